/*
 * Adds fallback resolvers to the default load context so that managed assemblies and native
 * libraries normal probing cannot find load as name.dll from a folder relative to the calling
 * assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace Sellerex
{
    public static class CustomAssemblyLoader
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern nint LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)] string dllname);

        public static void AddResolveFolder(string path = "shared.net\\")
        {
            // Names are appended straight to this path, so it needs its trailing separator: with
            // the default, Foo resolves to …\shared.net\Foo.dll.
            string libs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), path));
            var loadContext = AssemblyLoadContext.Default;
            loadContext.Resolving += (context, assembly) =>
            {
                try
                {
                    // A failed load is swallowed and null returned, so resolution fails as it
                    // would without this handler.
                    return context.LoadFromAssemblyPath(libs + assembly.Name + ".dll");
                }
                catch
                {
                }
                return null;
            };
            loadContext.ResolvingUnmanagedDll += (asm, name) =>
            {
                try
                {
                    return LoadLibraryW(libs + name + ".dll");
                }
                catch
                {
                }
                return IntPtr.Zero;
            };
        }
    }
}
