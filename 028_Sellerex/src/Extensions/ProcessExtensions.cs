using System.ComponentModel;
using System.Diagnostics;

namespace Sellerex.Extensions;

public static class ProcessExtensions
{
    /// <summary>Executable path of the process; null for no process, or when its path can't be read (exited, access denied).</summary>
    public static string Path(this Process process)
    {
        try
        {
            return process?.MainModule?.FileName;
        }
        catch (Exception e) when (e is Win32Exception or InvalidOperationException or NotSupportedException)
        {
            return null;
        }
    }
}
