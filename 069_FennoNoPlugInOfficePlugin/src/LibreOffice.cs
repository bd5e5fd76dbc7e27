/*
 * Drives a locally installed LibreOffice (soffice.exe) in headless mode. The static constructor
 * reads the install location from the registry, which also sets IsInstalled, so both are known as
 * soon as the class is first touched. Convert builds the command line for a PDF or print-to-file
 * job and has RunOffice start the process into a fresh output directory. It then moves the
 * produced file to the destination. RunOffice limits how many processes run at once with a
 * semaphore-guarded pool of per-processor profile directories, so no two processes share a
 * profile. It also enforces a deadline by killing the process.
 */
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin
{
    using ELogRecordType = Log.ELogRecordType;

    public static class LibreOffice
    {
        /// <summary>
        /// Determine if Libre Office is installed
        /// </summary>
        public static bool IsInstalled { get; private set; } = false;

        #region Validate file extension support
        /// <summary>
        /// All extensions that LibreOffice supports (not only main formats, which is first in one group) and can be converted and printed
        /// </summary>
        public static string[] _mainLibreExtensions =
            {
            //text, word document
            "odt",  // .txt .doc .rtf .pdf .docx
            "ott",
            "odm",
            "oth",
            //spreadsheet, table
            "ods",  // .xls .xlsx .ods
            "ots",
            //draw, images, graphs
            "odg",
            "otg",
            //presentations
            "odp",  // .ppt .pptx .pps .ppsx .pdf
            "otp",
            //formulas
            "odf",
            //database
            "odb",
            //extensions
            "oxt",
            };

        /// <summary>
        /// Gets hash set of all extensions, which LibreOffice supports (not only main formats, which is first in one group)
        /// </summary>
        private static readonly HashSet<string> _mainExtensionsSetCache = new HashSet<string>(_mainLibreExtensions);

        /// <summary>
        /// Gets a value indicating whether true if parameter is native extension for libre office, else false
        /// </summary>
        /// <param name="extension">
        /// scheck_extension
        /// </param>
        /// <returns>
        /// True if parameter is libre native extension
        /// </returns>
        public static bool IsMainFileFormat(string extension)
        {
            // Leading dots are stripped and the text is lower-cased, so ".ODT" matches "odt",
            // while "docx" returns false. A null extension throws. The lookup set is a copy made
            // at type initialization, so later edits to the public array don't change the result.
            var trimmedExtenstion = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(trimmedExtenstion);
        }
        #endregion

        #region Users Pool

        /// <summary>
        /// Gets or sets user pool
        /// </summary>
        private static ConcurrentStack<string> userPool =
            new ConcurrentStack<string>(Enumerable.Range(1, Environment.ProcessorCount).Select(i => Path.Combine(Path.GetTempPath(), "OfficePluginUserProfiles", i.ToString()).Replace("\\", "/")));

        /// <summary>
        /// Gets or sets user pool semaphore
        /// </summary>
        private static SemaphoreSlim userPoolSemaphore = new SemaphoreSlim(userPool.Count, userPool.Count);
        #endregion

        /// <summary>
        /// Gets office installation path
        /// </summary>
        public static string PathToExecutable { get; private set; }


        #region Libre -> PDF/PRN Convert Methods


        /// <summary>
        /// Static constructor for LibreOffice class
        /// </summary>
        static LibreOffice()
        {
            // The registry lookup runs once here; RunOffice repeats it on every call, which also
            // refreshes IsInstalled.
            PathToExecutable = GetOfficeInstallationPathInternal();
        }


        /// <summary>
        /// Converts files to PDF/PRN format
        /// </summary>
        /// <param name="cfg">Base config of file</param>
        /// <returns>True if successfully converter, false if not</returns>
        public static bool Convert(ConvertArgs cfg)
        {
            // This fails fast with a message in cfg.Error, and every later failure is reported the
            // same way through the catch.
            if (!IsInstalled)
            {
                cfg.Error = "LibreOffice is not installed";
                return false;
            }

            try
            {
                if (!string.IsNullOrEmpty(cfg.PrinterName))
                {
                    var printerSettings = new System.Drawing.Printing.PrinterSettings();
                    printerSettings.PrinterName = cfg.PrinterName;
                    var support = printerSettings.SupportsColor;
                }

                // Pdf gives "--convert-to pdf". Prn gives "--print-to-file --printer-name" with
                // the quoted name, escaping inner quotes with a backslash. Any other output type
                // adds no mode switch, leaving only the output directory and the source file.
                string switchOutputType = cfg.OutputType == ConvertArgs.OutputTypeEnum.Pdf ?
                                        "--convert-to pdf " : cfg.OutputType == ConvertArgs.OutputTypeEnum.Prn ? "--print-to-file --printer-name \"" + cfg.PrinterName?.Replace("\"", "\\\"") + "\" "
                                        : "";

                // A new GUID-named directory per call keeps parallel conversions apart, so the
                // first file found belongs to this job.
                string outputDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                switchOutputType += " --outdir \"" + outputDir + "\" \"" + cfg.SourcePath + "\"";

                try
                {
                    Directory.CreateDirectory(outputDir);
                    // A zero timeout is replaced by 60000 ms, so RunOffice always gets a deadline
                    // from here.
                    RunOffice(cfg, switchOutputType, cfg.MillisecondsTimeout == 0 ? 60000 : cfg.MillisecondsTimeout);
                    //4. Get only file the converter is able to convert (filter empty files).
                    string file = Directory.EnumerateFiles(outputDir).First();
                    // First throws when no file was produced, and File.Move throws if DestPath
                    // already exists. Both end in the catch, with the message in cfg.Error, as do
                    // the exceptions RunOffice throws.
                    File.Move(file, cfg.DestPath);
                }
                finally
                {
                    // The directory and anything left in it are removed whether or not the
                    // conversion succeeded.
                    Directory.Delete(outputDir, true);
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
        /// Run office with given arguments
        /// </summary>
        /// <param name="cfg">Config with setup of program</param>
        /// <param name="args">Arguments for execution</param>
        /// <param name="timeout">Max timestamp to start office. 0 if is not</param>
        public static void RunOffice(ConvertArgs cfg, string args, int timeout = 0)
        {
            // The deadline is fixed before waiting for a profile slot, so time spent queued counts
            // against it. With 300000 ms and a 100000 ms wait, the process gets about 200000 ms.
            DateTime endTime = timeout == 0 ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(timeout);

            // soffice.exe is started from the registry path when one is found, and by bare name
            // otherwise.
            string officePath = GetOfficeInstallationPathInternal();
            ProcessStartInfo psi = null;
            if (string.IsNullOrEmpty(officePath))
                psi = new ProcessStartInfo() { FileName = "soffice.exe" };
            else
            {
                string sofficePath = Path.Combine(officePath, "soffice.exe");
                psi = new ProcessStartInfo() { FileName = sofficePath, WorkingDirectory = officePath };
            }

            // The semaphore has as many slots as there are profile directories, one per processor
            // under the temp folder's OfficePluginUserProfiles with slashes for the file URL. So a
            // successful Wait always leaves a profile to pop. If no slot frees within timeout, the
            // method throws without starting anything.
            if (!userPoolSemaphore.Wait(timeout)) throw new Exception("No free LibreOffice user profile within given timeout");

            string userPath;
            userPool.TryPop(out userPath);
            try
            {
                // -env:UserInstallation points soffice at this job's own profile directory, and
                // -headless runs it without a user interface.
                psi.Arguments = "\"-env:UserInstallation=file:///" + userPath + "\" -headless -nofirststartwizard " + args;
                using var p = Process.Start(psi);
                // With no timeout, the method returns right after starting the process, without
                // waiting for it.
                if (timeout == 0) return;

                // This is the time left to the deadline. If it is used up and the process still
                // runs, or the process doesn't exit within the remainder, it is killed and an
                // exception is thrown, which Convert turns into a false result.
                timeout = (int)(endTime - DateTime.Now).TotalMilliseconds;
                if (timeout <= 0 && !p.HasExited || !p.WaitForExit(timeout))
                {
                    try
                    {
                        p.Kill();
                        p.WaitForExit();
                        p.Dispose();
                    }
                    catch (Exception)
                    {
                        // Failures while killing are only logged; the timeout exception below is
                        // thrown either way.
                        Log(cfg, "Libre office conversion exception: ", ELogRecordType.Warning);
                    }

                    throw new Exception("Conversion did not proceed in given timeout");
                }
            }
            finally
            {
                // Profile and slot are returned on every exit path, including the timeout throw,
                // which keeps the pool size and the semaphore count equal.
                userPool.Push(userPath);
                userPoolSemaphore.Release();
            }
        }

        /// <summary>
        /// Forwards to the callback on the args with the caller's source position and no data;
        /// without a callback the message is dropped.
        /// </summary>
        private static void Log(ConvertArgs args, string message, Log.ELogRecordType type = ELogRecordType.Debug,
            [CallerLineNumber] int line = -1, [CallerFilePath] string sourcePath = null)
        {
            //because libre office thread needs to be locked by semaphoreSlim, and that is can't acces *super* logging
            if (args.LogCallBack == null) return;

            var dtNow = DateTime.Now;
            var dtText = dtNow.ToString("f");

            args.LogCallBack(message, type, null, line, sourcePath);
        }
        #endregion

        #region Usefull tools for office functionalities

        /// <summary>
        /// Get installation path for both 64 and 32 bit 
        /// </summary>
        /// <returns>Directory path of installation</returns>
        static string GetOfficeInstallationPathInternal()
        {
            // The key is disposed after reading. The method returns null when no key exists or the
            // key has no values.
            using (var localKey = RegistryKeyOpenLibreKey())
            {
                if (localKey == null)
                    return null;

                // Takes the value whose name sorts last and reads it as a string; a non-string
                // value also yields null.
                var valueName = localKey.GetValueNames()
                    .OrderBy(x => x)
                    .Reverse()
                    .FirstOrDefault();

                if (valueName == null)
                    return null;

                return localKey.GetValue(valueName) as string;
            }
        }

        /// <summary>
        /// Open libre reg key
        /// </summary>
        /// <returns>Registry key entry</returns>
        static RegistryKey RegistryKeyOpenLibreKey()
        {
            // IsInstalled is set only at the end, so it reflects the latest lookup and never
            // reads false in between.
            // The search tries the LibreOffice key in the process's own registry view, then in the
            // 32-bit, 64-bit and default views, then a similar sequence for the OpenOffice.org
            // key. The first key that opens wins.
            var localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath", false);
            if (localKey == null)
            {
                //try 32bit view
                RegistryKey regKeyLocalMachine32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                localKey = regKeyLocalMachine32?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            }
            if (localKey == null)
            {
                //try 64bit view
                RegistryKey regKeyLocalMachine64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                localKey = regKeyLocalMachine64?.OpenSubKey(@"SOFTWARE\LibreOffice\UNO\InstallPath");
            }
            if (localKey == null)
            {
                RegistryKey regKeyLocalMachineDefault = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
                //try two part architecture
                localKey = regKeyLocalMachineDefault.OpenSubKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\LibreOffice\UNO\InstallPath");
            }

            if (localKey is null)
                localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath", false);
            if (localKey == null)
            {
                //try 32bit view
                RegistryKey regKeyLocalMachine32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                localKey = regKeyLocalMachine32?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            }
            if (localKey == null)
            {
                //try 64bit view
                RegistryKey regKeyLocalMachine64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                localKey = regKeyLocalMachine64?.OpenSubKey(@"SOFTWARE\OpenOffice.org\UNO\InstallPath");
            }
            if (localKey == null)
            {
                RegistryKey regKeyLocalMachineDefault = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
                //try two part architecture
                localKey = regKeyLocalMachineDefault.OpenSubKey(@"HKEY_LOCAL_MACHINE\OpenOffice.org\LibreOffice\UNO\InstallPath");
            }

            // Installed means some key was found, even if it holds no usable path. In that case
            // GetOfficeInstallationPathInternal returns null and RunOffice starts soffice.exe by
            // bare name.
            IsInstalled = localKey != null;

            // The caller owns the returned key and disposes it.
            return localKey;
        }
        #endregion
    }
}
