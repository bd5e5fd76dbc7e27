/*
 * Runs a headless LibreOffice process to convert a file to PDF or print it to a file, and reports
 * which extensions are LibreOffice's own formats. Type initialisation reads the install path from
 * the registry, which also sets IsInstalled, and builds the extension set. Convert builds the
 * command line, runs it through RunOffice into a scratch directory and moves the result to the
 * destination. RunOffice allows one concurrent process per processor by lending each one a
 * user-profile directory from a semaphore-guarded pool.
 */
using Microsoft.Win32;
using fennono;
using FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin
{
    public static class LibreOffice
    {
        /// <summary>
        /// Set only by RegistryKeyOpenLibreKey, so it reflects the registry alone. Finding
        /// soffice.exe on PATH in RunOffice does not make it true, and Convert refuses while it is
        /// false.
        /// </summary>
        public static bool IsInstalled { get; private set; } = false;

        /// <summary>
        /// The lookup set is copied from this array once in the static constructor, so later
        /// changes to the array are not seen.
        /// </summary>
        public static string[] _mainLibreExtensions = new string[]
        {
            "odt",
            "ott",
            "odm",
            "oth",
            "ods",
            "ots",
            "odg",
            "otg",
            "odp",
            "otp",
            "odf",
            "odb",
            "oxt",
        };

        static private readonly HashSet<string> _mainExtensionsSetCache;

        static private ConcurrentStack<string> userPool = new ConcurrentStack<string>(
            Enumerable.Range(1, Environment.ProcessorCount)
                .Select(i => Path.Combine(Path.GetTempPath(), "OfficePluginUserProfiles", i.ToString()).Replace("\\", "/")));

        /// <summary>
        /// Counts free profiles in userPool. A successful Wait leaves at least one to pop, and
        /// RunOffice pushes the profile back before releasing.
        /// </summary>
        static private SemaphoreSlim userPoolSemaphore =
           new SemaphoreSlim(userPool.Count, userPool.Count);

        static LibreOffice()
        {
            PathToExecutable = GetOfficeInstallationPathInternal();
            _mainExtensionsSetCache = new HashSet<string>(_mainLibreExtensions);
        }

        public static string PathToExecutable { get; private set; }

        public static bool IsMainFileFormat(string extension)
        {
            // Leading dots are removed and case is ignored, so ".ODT" matches "odt".
            var ext = extension.TrimStart(new char[] { '.' }).ToLower();
            return _mainExtensionsSetCache.Contains(ext);
        }

        public static bool Convert(ConvertArgs cfg)
        {
            if (!IsInstalled)
            {
                cfg.Error = "LibreOffice is not installed";
                return false;
            }

            try
            {
                string outputType;
                if (!string.IsNullOrEmpty(cfg.PrinterName))
                {
                    var printerSettings = new PrinterSettings() { PrinterName = cfg.PrinterName };
                    var supportsColor = printerSettings.SupportsColor;
                }

                // For Prn, any double quotes are removed from the printer name so the quoted
                // argument stays intact. Any other output type adds no conversion switch.
                if (cfg.OutputType == ConvertArgs.OutputTypeEnum.Pdf)
                    outputType = "--convert-to pdf ";
                else if (cfg.OutputType == ConvertArgs.OutputTypeEnum.Prn)
                    outputType = $@"--print-to-file --printer-name ""{cfg.PrinterName?.Replace("\"", string.Empty)}"" ";
                else
                    outputType = "";

                // Each run writes into a fresh GUID directory, so First picks the produced file.
                // If nothing was produced, First throws and the catch reports it through
                // cfg.Error. The directory is deleted even on failure.
                var outputPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                var outdir = $@" --outdir ""{outputPath}""";
                var path = $@" ""{cfg.SourcePath}""";
                outputType = outputType + outdir + path;
                try
                {
                    Directory.CreateDirectory(outputPath);
                    // A zero timeout becomes 60 seconds, so RunOffice always waits for the process
                    // here.
                    RunOffice(cfg, outputType, cfg.MillisecondsTimeout == 0 ? 60000 : cfg.MillisecondsTimeout);
                    var file = Directory.EnumerateFiles(outputPath).First();

                    File.Move(file, cfg.DestPath);
                }
                finally
                {
                    Directory.Delete(outputPath, true);
                }

                return true;
            }
            catch (Exception ex)
            {
                cfg.Error = ex.Message;
                return false;
            }
        }

        public static void RunOffice(ConvertArgs cfg, string args, int timeout = 0)
        {
            // Absolute deadline shared by the profile wait and the process wait; timeout 0 means
            // no deadline.
            DateTime maxEndTime = timeout == 0 ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(timeout);
            // The registry is read again on every run. Without a registered path, the PATH entries
            // are searched for soffice.exe; if that fails too, the bare name is started with an
            // empty working directory.
            var officeBaseDir = GetOfficeInstallationPathInternal();
            var lOfficeExecute = "soffice.exe";

            if (string.IsNullOrEmpty(officeBaseDir))
            {
                //Application can be installed to path but installer may not set path in registry.
                var paths = Environment.GetEnvironmentVariable("PATH").Split(';');
                var path = paths.Select(p => Path.Combine(p, lOfficeExecute)).FirstOrDefault(x => File.Exists(x));
                if (path != null)
                {
                    lOfficeExecute = path;
                    officeBaseDir = Path.GetDirectoryName(path);
                }
            }
            else
            {
                lOfficeExecute = Path.Combine(officeBaseDir, lOfficeExecute);
            }

            var startInfo = new ProcessStartInfo
            {
                FileName = lOfficeExecute,
                WorkingDirectory = officeBaseDir
            };

            using (new BlockNetwork(lOfficeExecute))
            {
                // With timeout 0 this does not block, and it fails at once when every profile is
                // in use.
                if (!userPoolSemaphore.Wait(timeout))
                    throw new Exception("No free LibreOffice user profile within given timeout");

                userPool.TryPop(out var userPath);
                try
                {
                    startInfo.Arguments = $"\"-env:UserInstallation=file:///{userPath}\" -headless -nofirststartwizard {args}";

                    using (var process = Process.Start(startInfo))
                    {
                        // With timeout 0 the method returns right after starting the process,
                        // without waiting for it.
                        if (timeout == 0) return;

                        // Remaining budget after the profile wait, e.g. a 300000 ms timeout with
                        // 2000 ms spent waiting leaves about 298000 ms.
                        timeout = (int)(maxEndTime - DateTime.Now).TotalMilliseconds;
                        // On timeout the process is killed and waited for. Failures while killing
                        // are only logged, and the timeout exception is thrown either way; Convert
                        // turns it into cfg.Error.
                        if ((timeout <= 0 && !process.HasExited) || !process.WaitForExit(timeout))
                        {
                            try
                            {
                                process.Kill();
                                process.WaitForExit();
                                process.Dispose();
                            }
                            catch (Exception)
                            {
                                Log(cfg, $"Libre office conversion exception: ", fennono.Log.ELogRecordType.Error);
                            }
                            throw new Exception("Conversion did not proceed in given timeout");
                        }
                    }
                }
                finally
                {
                    // Runs even when the start or the wait throws, so the profile and the
                    // semaphore slot are handed back.
                    userPool.Push(userPath);
                    userPoolSemaphore.Release();
                }
            }
        }

        static private void Log(ConvertArgs args, string message, Log.ELogRecordType type = fennono.Log.ELogRecordType.Info,
            [CallerLineNumber] int line = -1, [CallerFilePath] string sourcePath = null)
        {
            if (args.LogCallBack == null) return;
            args.LogCallBack(message, type, null, line, sourcePath);
        }

        /// <summary>
        /// Returns the value whose name sorts last in the install-path key if that value is a
        /// string. It returns null when no key opened or that value is not a string.
        /// </summary>
        static private string GetOfficeInstallationPathInternal()
        {
            using (var libreReg = RegistryKeyOpenLibreKey())
            {
                if (libreReg == null) return null;
                return libreReg.GetValueNames().OrderBy(x => x)
                    .Reverse().FirstOrDefault() is string key &&
                    libreReg.GetValue(key) is string @value
                    ? @value
                    : null;
            }
        }

        /// <summary>
        /// Tries the LibreOffice install-path key through the default, 32-bit and 64-bit registry
        /// views, then the OpenOffice.org equivalents. The first key that opens wins, and whether
        /// any opened sets IsInstalled.
        /// </summary>
        private static RegistryKey RegistryKeyOpenLibreKey()
        {
            var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath", false);
            key = key ??
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                ?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            key = key ??
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                ?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            key = key ??
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default)
                ?.OpenSubKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\LibreOffice\UNO\InstallPath");

            key = key ??
                Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath", false);
            key = key ??
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                ?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            key = key ??
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                ?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            key = key ??
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default)
                ?.OpenSubKey(@"HKEY_LOCAL_MACHINE\OpenOffice.org\LibreOffice\UNO\InstallPath");
            IsInstalled = key != null;
            return key;
        }
    }
}
