using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

using Microsoft.Exchange.WebServices.Data;

namespace Sellerex;

/// <summary>
/// This class provides the `AddResolveFolder` static method that allows torvatixPlugIn projects
/// to automatically use the shared .NET dependencies placed in the shared.net folder
/// </summary>
public static class CustomAssemblyLoader
{
  [DllImport( "kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true
            , CallingConvention = CallingConvention.StdCall)]
        internal static extern nint LoadLibraryW([MarshalAs(UnmanagedType.LPWStr)] string dllname);

  /// <summary>
  /// Allows the use of shared .NET dependencies by loading them from a shared folder
  /// </summary>
  /// <param name="path">path of folder, where shared .NET dependencies are stored, defaults to "shared.net\"</param>
  
  public static void AddResolveFolder(string path = "shared.net\\")
  {
    string libs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location)
                                                , path));

    var loadContext = AssemblyLoadContext.Default;

    loadContext.Resolving += (context, assembly) =>
    {
      try
      {
        return context.LoadFromAssemblyPath($"{libs}{assembly.Name}.dll");
      }
      catch { }

      return null;
    };
    loadContext.ResolvingUnmanagedDll += (asm, name) =>
    {
      try
      {
        return LoadLibraryW($"{libs}{name}.dll");
      }
      catch { }

      return nint.Zero;

    };

  }
}
