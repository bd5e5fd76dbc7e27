using System.Diagnostics;

namespace FennoNo.BaseControllers.Network
{
    public partial class PortChecker
    {
        /// <summary>Executable path of the process; throws when it can't be read (LookupProcess turns that into " - ").</summary>
        private static string ProcessExecutablePath(Process process)
        {
            return process.MainModule?.FileName ?? process.ProcessName;
        }
    }
}
