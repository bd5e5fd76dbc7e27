/*
 * Hooks the default AssemblyLoadContext so that managed assemblies and native libraries the
 * runtime cannot find are looked up in a folder relative to the calling assembly. AddResolveFolder
 * resolves that folder once and registers two handlers, so each call adds another pair. Managed
 * names map to "<folder><name>.dll", and native names are loaded through the Windows LoadLibraryW
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Runtime.Loader;

namespace Sellerex
{
    public static class CustomAssemblyLoader
    {
        [DllImport("kernel32.dll",
        EntryPoint = "LoadLibraryW",
        ExactSpelling = true,
        SetLastError = true,
        CharSet = CharSet.Unicode,
        CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)] string dllname);
    
        /// <summary>
        /// The path must end with a separator, because the handlers append the file name directly
        /// to it.
        /// </summary>
        public static void AddResolveFolder(string path = @"shared.net\")
        {
            // This uses the directory of the assembly that called this method, not the directory
            // of this class's own assembly.
            var executingDirectory = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            var libs = Path.GetFullPath(Path.Combine(executingDirectory, path));
            var loadContext = AssemblyLoadContext.Default;

            loadContext.Resolving += (context, assembly) =>
            {
                try
                {
                    // Any load failure is swallowed, and returning null lets the runtime report
                    // the assembly as not found.
                    return context.LoadFromAssemblyPath($"{libs}{assembly.Name}.dll");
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
                    // IntPtr.Zero, from a failed load or the catch, tells the runtime that this
                    // handler did not resolve the library.
                    return LoadLibraryW($"{libs}{name}.dll");
                }
                catch
                {
                }
                return IntPtr.Zero;
            };
        }
    }
}
