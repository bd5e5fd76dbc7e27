/*
 * Converts or prints documents by launching LibreOffice or OpenOffice headless as a separate
 * process. Type initialisation locates the installation through the registry, or through PATH
 * outside Windows, which also sets IsInstalled. It also creates a pool of user profile directories
 * guarded by a semaphore. Convert builds the command line, runs it through RunOffice into a
 * private output folder and moves the result to the destination. RunOffice takes a pooled profile
 * for each process, so concurrent runs each get their own.
 */
using Microsoft.Win32;
using FennoNo.PlugIn.OfficePlugin.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin
{
    using LogRecordType = Log.ELogRecordType;

    [SupportedOSPlatform("windows")]
    public static class LibreOffice
    {
        /// <summary>
        /// These are lowercase extensions without dots. The HashSet below copies them at type
        /// initialisation, and lookups use that copy.
        /// </summary>
        public static string[] _mainLibreExtensions = new[]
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
            "oxt"
        };

        private static readonly HashSet<string> _mainExtensionsSetCache = new(_mainLibreExtensions);

        public static bool IsInstalled { get; private set; } = false;

        public static string PathToExecutable { get; private set; }

        static LibreOffice()
        {
            userPool = new ConcurrentStack<string>(Enumerable.Range(1, Environment.ProcessorCount)
                .Select((i) => Path.Combine(Path.GetTempPath(), "OfficePluginUserProfiles", i.ToString()).Replace("\\", "/")));
            userPoolSemaphore = new SemaphoreSlim(userPool.Count, userPool.Count);

            PathToExecutable = GetOfficeInstallationPathInternal();
        }

        /// <summary>
        /// Accepts the extension with or without leading dots and in any case: ".ODT" becomes "odt"
        /// and matches.
        /// </summary>
        public static bool IsMainFileFormat(string extension)
        {
            var ext = extension.TrimStart('.').ToLower();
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
                if (!string.IsNullOrEmpty(cfg.PrinterName))
                {
                    var ps = new PrinterSettings();
                    ps.PrinterName = cfg.PrinterName;
                    var canPrintColor = ps.SupportsColor;
                }

                // PDF output uses --convert-to pdf. Printer output prints to a file on the named
                // printer, with quotes in the name escaped so it stays one quoted argument.
                var argsConv = cfg.OutputType == ConvertArgs.OutputTypeEnum.Pdf ? "--convert-to pdf " :
                    cfg.OutputType == ConvertArgs.OutputTypeEnum.Prn ? "--print-to-file --printer-name \"" + cfg.PrinterName?.Replace("\"", "\\\"") + "\" " : "";
                // A fresh folder per call means the only file in it is this run's output, which is
                // why the first enumerated file is taken as the result. The folder is deleted in
                // finally either way.
                var tempOutputDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                argsConv += $" --outdir \"{tempOutputDir}\" \"{cfg.SourcePath}\"";
                try
                {
                    Directory.CreateDirectory(tempOutputDir);

                    // A zero timeout is replaced with 60 seconds here, so this path always waits
                    // for the process.
                    RunOffice(cfg, argsConv, cfg.MillisecondsTimeout == 0 ? 60000 : cfg.MillisecondsTimeout);

                    // If LibreOffice wrote nothing, First throws and the catch records the message
                    // in cfg.Error.
                    File.Move(Directory.EnumerateFiles(tempOutputDir).First(), cfg.DestPath);
                }
                finally
                {
                    Directory.Delete(tempOutputDir, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                cfg.Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Starts soffice with a pooled user profile, the headless flags and the given arguments.
        /// With timeout 0 it returns right after starting the process. Otherwise it waits for the
        /// remaining time, and if the process is still running it kills it and throws.
        /// </summary>
        public static void RunOffice(ConvertArgs cfg, string args, int timeout = 0)
        {
            // The deadline is fixed before waiting for a profile, so time spent queuing on the
            // semaphore reduces the time left for the process.
            var maxEndTime = timeout == 0 ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(timeout);

            // Reading the registry again also refreshes IsInstalled. When no path is found, the
            // first PATH directory containing soffice is used; if none has it, the bare name is
            // left for Process.Start to resolve.
            var oOfficePath = GetOfficeInstallationPathInternal();
            var exePath = OperatingSystem.IsWindows() ? "soffice.exe" : "soffice";

            if (String.IsNullOrEmpty(oOfficePath))
            {
                string? exeFullPath = Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Select(x => Path.Combine(x, exePath)).Where(x => File.Exists(x)).FirstOrDefault();
                if (exeFullPath != null)
                {
                    exePath = exeFullPath;
                    oOfficePath = Path.GetDirectoryName(exeFullPath);
                }
            }
            else
            {
                exePath = Path.Combine(oOfficePath, exePath);
            }

            var psi = new ProcessStartInfo
            {
                FileName = exePath,
                WorkingDirectory = oOfficePath
            };
            // The using declaration keeps this object until the method exits, so it spans the
            // whole process run and is disposed on every exit path.
            using var firewall = new FirewallControl.BlockNetwork(new[] { exePath });

            if (!userPoolSemaphore.Wait(timeout))
                throw new Exception("No free LibreOffice user profile within given timeout");

            userPool.TryPop(out string? availableUserProfilePath);
            try
            {
                psi.Arguments = "\"-env:UserInstallation=file:///" + availableUserProfilePath + "\" -headless -nofirststartwizard " + args;

                using var process = Process.Start(psi);

                if (timeout == 0)
                    return;

                var delta = (int)(maxEndTime - DateTime.Now).TotalMilliseconds;
                if ((delta <= 0 && !process.HasExited) || !process.WaitForExit(delta))
                {
                    // If timeout expired but process is still running, kill process
                    try
                    {
                        process.Kill();
                        process.WaitForExit();
                        process.Dispose();
                    }
                    catch (Exception)
                    {
                        // Ignore exceptions during destroying task
                        Log(cfg, "Libre office conversion exception: ", LogRecordType.Error);
                    }

                    throw new Exception("Conversion did not proceed in given timeout");
                }
            }
            finally
            {
                // The profile and semaphore slot are returned in finally, so a timeout or a start
                // failure does not shrink the pool.
                userPool.Push(availableUserProfilePath);
                userPoolSemaphore.Release();
            }
        }

        private static void Log(ConvertArgs args, string message, Log.ELogRecordType type = LogRecordType.Info, [CallerLineNumber] int line = -1, [CallerFilePath] string sourcePath = null)
        {
            if (args.LogCallBack == null)
                return;

            args.LogCallBack(message, type, null, line, sourcePath);
        }

        /// <summary>
        /// Returns the path stored under the value name that sorts last as text, or null when no
        /// key or no values exist.
        /// </summary>
        private static string GetOfficeInstallationPathInternal()
        {
            RegistryKey soKey = RegistryKeyOpenLibreKey();
            if (soKey is null)
                return null;

            using var _ = soKey;

            var highVersionKey = soKey.GetValueNames().OrderBy(x => x).Reverse().FirstOrDefault();
            if (highVersionKey is null)
                return null;

            return soKey.GetValue(highVersionKey) as string;
        }

        static ConcurrentStack<string> userPool;
        static SemaphoreSlim userPoolSemaphore;

        /// <summary>
        /// On Windows, tries the LibreOffice UNO InstallPath key in several registry views, then
        /// the same for OpenOffice, stopping at the first key that opens. IsInstalled is true
        /// exactly when one was found.
        /// </summary>
        private static RegistryKey RegistryKeyOpenLibreKey()
        {
            if (!OperatingSystem.IsWindows()) // no registry here: installed when soffice is on PATH, where RunOffice finds it
            {
                IsInstalled = Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Any(x => File.Exists(Path.Combine(x, "soffice")));
                return null;
            }

            RegistryKey soKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath", false);
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default).OpenSubKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\LibreOffice\UNO\InstallPath");
            // OpenOffice
            if (soKey is null)
                soKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath", false);
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            if (soKey is null)
                soKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default).OpenSubKey(@"HKEY_LOCAL_MACHINE\OpenOffice.org\LibreOffice\UNO\InstallPath");

            IsInstalled = soKey is not null;
            return soKey;
        }
    }
}
