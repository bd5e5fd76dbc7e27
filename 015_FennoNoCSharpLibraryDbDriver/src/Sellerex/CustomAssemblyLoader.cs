/*
 * Registers a fallback folder for loading: when the default load context cannot find a managed
 * assembly or a native library, the handlers try "<folder><name>.dll". On failure they return null
 * or IntPtr.Zero, so resolution then fails as it would without them.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace Sellerex;

public static class CustomAssemblyLoader
{
    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    internal static extern IntPtr LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)] string dllname);

    public static void AddResolveFolder(string path = @"shared.net\")
    {
        // The folder is relative to the calling assembly's directory. The name is appended without
        // a separator, so path must end in one, as the default does; each call adds another pair
        // of handlers.
        string libs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), path));
        AssemblyLoadContext.Default.Resolving += (AssemblyLoadContext context, AssemblyName assembly) =>
        {
            try
            {
                return context.LoadFromAssemblyPath(libs + assembly.Name + ".dll");
            }
            catch
            {
            }

            return null;
        };

        AssemblyLoadContext.Default.ResolvingUnmanagedDll += (Assembly asm, string name) =>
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
