/*
 * Converts presentation and image files to PDF, or prints them, through PowerPoint COM automation,
 * with the same entry points as the Excel converter. ConvertAsync checks the extension and runs
 * the work on a single-thread STA scheduler with an OLE message filter registered. ConvertInternal
 * makes one attempt with no retry. It reserves a process through ProcessControl, starts PowerPoint
 * with macros disabled and blocks the process's outbound network while the file is opened and
 * exported. Any exception becomes args.Error and false, and cleanup always quits the application
 * and ends the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO;
using System.Threading.Tasks;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using FirewallControl = FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl.BlockNetwork;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    public class MSOfficePowerPoint
    {
        public const string WinWordProcessName = "POWERPNT.EXE";
        public const int SimultaneouseProcessesLimit = 10;
		
		/// <summary>
		/// Lookups use the set built from this array in the static constructor; editing the array
		/// later changes nothing.
		/// </summary>
		public static string[] SupportedExtensions = { "ppt", "pptx", "pptm", "xps", "potx", "potm", "pot", "ppsm", "pps", "ppsx", "ppam", "ppa", "thmx", "xml", "gif", "jpg", "png", "tif", "bmp", "rtf", "odp" };
        /// <summary>
        /// Subset checked only by IsMainFileFormat; ConvertAsync accepts the wider
        /// SupportedExtensions.
        /// </summary>
        public static string[] MainOfficeExtension = { "ppt", "pptx", "pptm", "xps", "potx", "potm", "pot", "ppsm", "pps", "ppsx", "ppam", "ppa", "gif", "jpg", "png", "tif", "bmp" };
        private static readonly object _extensionsSetLocker = new object();
        private static HashSet<string> _extensionsSetCache;
        private static HashSet<string> _mainExtensionsSetCache;

        /// <summary>
        /// Builds both lookup sets once, before any static member is used.
        /// </summary>
        static MSOfficePowerPoint()
        {
            lock (_extensionsSetLocker)
            {
                if (_extensionsSetCache == null)
                {
                    _extensionsSetCache = new HashSet<string>(SupportedExtensions);
                    _mainExtensionsSetCache = new HashSet<string>(MainOfficeExtension);
                }
            }
        }

        /// <summary>
        /// Leading dots are stripped and the text is lowercased, so ".PPTX" becomes "pptx" and
        /// matches.
        /// </summary>
        public static bool IsSupportedFileFormat(string extension)
        {
            var cleanExtension = extension.TrimStart('.').ToLower();
            return _extensionsSetCache.Contains(cleanExtension);
        }
        public static bool IsMainFileFormat(string extension)
        {
            var cleanExtension = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(cleanExtension);
        }

        /// <summary>
        /// Blocks on the task after TimeoutBehavior.WaitOrTimeOut and returns its result.
        /// </summary>
        public static bool Convert(ConvertArgs args)
        {
            var task = ConvertAsync(args);
            TimeoutBehavior.WaitOrTimeOut(task, args);
            return task.Result;
        }

        public static Task<bool> ConvertAsync(ConvertArgs args)
        {
            var ext = Path.GetExtension(args.SourcePath);
            if (IsSupportedFileFormat(ext))
            {
                // One STA thread per conversion; the scheduler is disposed by a continuation on
                // the default scheduler once the task ends.
                var scheduler = new STAThreadTaskScheduler(1);
                var task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args), args.CancellationSource.Token, TaskCreationOptions.None, scheduler);
                task.ContinueWith(_ => scheduler.Dispose(), TaskScheduler.Default);
                return task;
            }
            // Unsupported files get an already-completed false task together with the error text.
            args.Error = "Not supported file format";
            var tsc = new TaskCompletionSource<bool>();
            tsc.SetResult(false);
            return tsc.Task;
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public static bool ConvertInternalWithOleMessageFilter(ConvertArgs args, PowerPointArgs exArgs = null, PowerPointPrintArgs prArgs = null)
        {
            var result = false;
            try
            {
                // The filter is registered on the STA thread before any COM call and revoked in
                // finally; escaping exceptions are only logged and leave result false.
                OleMessageFilter.Register();
                result = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception e)
            {
                Log(args, "Ole faild: " + e.Message, Utils.Log.ELogRecordType.Warning);
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return result;
        }

        static bool ConvertInternal(ConvertArgs args, PowerPointArgs exArgs = null, PowerPointPrintArgs prArgs = null)
        {
            // A cancellation requested before the start returns false before any PowerPoint
            // process is reserved.
            if (args.CancellationSource.Token.IsCancellationRequested)
            {
                args.Error = "Thread aborted";
                return false;
            }
            exArgs = exArgs ?? new PowerPointArgs();
            prArgs = prArgs ?? new PowerPointPrintArgs();

            Microsoft.Office.Interop.PowerPoint.Presentation document = null;
            Microsoft.Office.Interop.PowerPoint.Application officeApplication = null;
            ProcessControl processControl = null;
            try
            {
                // A null reservation becomes a TimeoutException, which the outer catch turns into
                // args.Error.
                processControl = ProcessControl.StartLimitByProcessName(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficePowerPoint [" + args.SourcePath + "]");
                args.ProcessControl = processControl;

                // ForceDisable keeps macros in the opened file from running; alerts follow the
                // export args.
                officeApplication = new Microsoft.Office.Interop.PowerPoint.ApplicationClass()
                {
                    DisplayAlerts = exArgs.DisplayAlerts,
                    AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable
                };
                try
                {
                    // Runs the "Stop Recording" control of the "Macro" command bar, and any
                    // failure, such as a missing bar or control, is swallowed.
                    officeApplication.CommandBars["Macro"].Controls["Stop Recording"].Execute();
                }
                catch { }
                // The window handle gives the process id and executable path that scope the
                // firewall rule.
                var processId = processControl.CapterByHwnd(new IntPtr(officeApplication.HWND));
                var processName = ProcessControl.ProcessPathById(processId);
                using (new FirewallControl(processName))
                {
                    // Opens with ReadOnly, Untitled and WithWindow taken from the export args;
                    // Visibility is used as WithWindow.
                    document = officeApplication.Presentations.Open(args.SourcePath, exArgs.ReadOnly, exArgs.Untitled, exArgs.Visibility);
                    // Cancellation here throws OperationCanceledException, which the outer catch
                    // records as Error before returning false.
                    args.CancellationSource.Token.ThrowIfCancellationRequested();
                    // When Open returns null, neither output branch runs and the method still
                    // reaches return true.
                    if (document != null)
                    {
                        switch (args.OutputType)
                        {
                            case ConvertArgs.OutputTypeEnum.Pdf:
                                // All export options come from the two args objects, so PDF range,
                                // handout order and hidden-slide settings follow
                                // PowerPointPrintArgs.
                                document.ExportAsFixedFormat(args.DestPath, exArgs.FixedFormatType, exArgs.FixedFormatIntentScreen, exArgs.FrameSlides, prArgs.HandoutOrder, prArgs.PrintOutputType, prArgs.PrintHiddenSlides, prArgs.PrintRange, prArgs.PrintRangeType, exArgs.SlideShowName, exArgs.IncludeDocProps, exArgs.KeepIRM, exArgs.DocStructureTargs, exArgs.BitmapMissingFonts, exArgs.UseISO19005_1, OfficeArgs.ParamMissing);
                                break;
                            case ConvertArgs.OutputTypeEnum.Prn:
                                // The printer and background printing are set on the
                                // presentation's PrintOptions before PrintOut, which prints the
                                // From–To range with DestPath as the print-to-file name.
                                document.PrintOptions.ActivePrinter = args.PrinterName;
                                document.PrintOptions.PrintInBackground = prArgs.PrintOnBackground;
                                document.PrintOut(prArgs.From, prArgs.To, args.DestPath, prArgs.Copies, prArgs.Collate);
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including timeout and cancellation, ends here without a retry.
                args.Error = e.Message;
                return false;
            }
            finally
            {
                try
                {
                    if (document != null)
                    {
                        // Close and Quit run before the forced collections so the COM wrappers can
                        // be released.
                        document.Close();
                        document = null;
                    }
                    if (officeApplication != null)
                    {
                        officeApplication.Quit();
                        officeApplication = null;
                    }
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                finally
                {
                    // Runs even if Close or Quit threw, so the process reservation is given up.
                    if (processControl != null)
                    {
                        processControl.ReleaseSemaphore();
                        processControl.KillByPids();
                        processControl.Dispose();
                    }
                }
            }
            // Reached only after the try completed without an exception.
            return true;
        }

        /// <summary>
        /// Prefixes an ISO 8601 round-trip timestamp and passes the caller's line and file to
        /// args.LogCallBack.
        /// </summary>
        static void Log(ConvertArgs args, string message, Log.ELogRecordType type = Utils.Log.ELogRecordType.Debug, [CallerLineNumber]int line = -1, [CallerFilePath]string sourcePath = null)
          => args.LogCallBack(DateTime.Now.ToString("o") + " " + message, type, null, line, sourcePath);
    }
}
