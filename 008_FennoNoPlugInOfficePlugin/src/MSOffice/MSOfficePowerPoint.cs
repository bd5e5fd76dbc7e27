/*
 * Converts a presentation to PDF or prints it by driving PowerPoint through COM, along the same
 * path as the Excel converter but with a single attempt and no retry loop. Convert waits on
 * ConvertAsync, which checks the extension against a cached set and runs
 * ConvertInternalWithOleMessageFilter on a one-thread scheduler; that wrapper registers an OLE
 * message filter for the span of ConvertInternal. ConvertInternal reserves a PowerPoint process
 * slot, opens the presentation while network access for that executable is blocked, and exports or
 * prints it. Its finally closes, quits, forces garbage collection and frees the slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using static FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl;
using Mso = Microsoft.Office.Interop.PowerPoint;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    /// <summary>
    /// Microsoft Office Power Point Convert tools class.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class MSOfficePowerPoint
    {
        #region Public constants

        /// <summary>
        /// Process name passed with SimultaneouseProcessesLimit (10) to
        /// ProcessControl.StartLimitByProcessName.
        /// </summary>
        public const string WinWordProcessName = "POWERPNT.EXE";
        public const Int32 SimultaneouseProcessesLimit = 10;

        #endregion

        #region Public fields

        /// <summary>
        /// Supported file formats fr view as image.
        /// </summary>
        public static string[] SupportedExtensions =
        {
            "ppt", "pptx", "pptm", "xps",
            "potx", "potm", "pot",
            "ppsm", "pps", "ppsx",
            "ppam", "ppa", "thmx", "xml",
            "gif", "jpg", "png", "tif", "bmp", "rtf", "odp"
        };

        /// <summary>
        /// Narrower list checked by IsMainFileFormat; every entry also appears in
        /// SupportedExtensions, so a main format is always a supported one.
        /// </summary>
        public static string[] MainOfficeExtension = 
        {
            "ppt", "pptx", "pptm", "xps",
            "potx", "potm", "pot",
            "ppsm", "pps", "ppsx",
            "ppam", "ppa",
            "gif", "jpg", "png", "tif", "bmp"
        };
        
        #endregion
        
        #region Static Methods

        /// <summary>
        /// Assigned in the static constructor before the lock that uses it; until then it is null.
        /// </summary>
        static readonly object _extensionsSetLocker;
        static HashSet<string> _extensionsSetCache;
        static HashSet<string> _mainExtensionsSetCache;

        /// <summary>
        /// Builds both lookup sets once before the type is first used; the sets copy the arrays, so
        /// later edits to the public arrays are not seen by the lookups.
        /// </summary>
        static MSOfficePowerPoint()
        {
            //Supported extensions cache locker.
            _extensionsSetLocker = new object();

            lock (_extensionsSetLocker)
            {
                //We need thread excluse access for first assign only
                if (_extensionsSetCache == null)
                {
                    _extensionsSetCache = new HashSet<string>(SupportedExtensions);
                    _mainExtensionsSetCache = new HashSet<string>(MainOfficeExtension);
                }
            }
        }

        /// <summary>
        /// ".PPTX" trims and lowers to "pptx" and matches; "" from a path without extension returns
        /// false, and a null argument throws.
        /// </summary>
        public static bool IsSupportedFileFormat(string extension)
        {
            string ext = extension.TrimStart('.').ToLower();
            return _extensionsSetCache.Contains(ext);
        }

        /// <summary>
        /// Same normalisation against the main list, so "thmx" is supported but not main.
        /// </summary>
        public static bool IsMainFileFormat(string extension)
        {
            string ext = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(ext);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Convert powerpoint document (document.ppt) to output format ("XPS", "PDF", "TIFF"),
        /// </summary>
        /// <param name="args">Argumnets contains input file and desired output format and next values.</param>
        public static bool Convert(ConvertArgs args)
        {
            // Blocks on the task; a faulted or canceled task makes Result throw
            // AggregateException.
            var t = ConvertAsync(args);
            TimeoutBehavior.WaitOrTimeOut(t, args);
            return t.Result;
        }

        public static System.Threading.Tasks.Task<bool> ConvertAsync(ConvertArgs args)
        {
            // Unsupported extensions set args.Error and return a completed false task without
            // creating a scheduler or starting PowerPoint.
            if (IsSupportedFileFormat(System.IO.Path.GetExtension(args.SourcePath)))
            {
                var sta = new Utils.STAThreadTaskScheduler(1);
                var task = System.Threading.Tasks.Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args),
                    args.CancellationSource.Token, System.Threading.Tasks.TaskCreationOptions.None, sta);
                // Disposes the per-call scheduler once the task ends in any state, running the
                // continuation on the default scheduler.
                task.ContinueWith(_ => sta.Dispose(), System.Threading.Tasks.TaskScheduler.Default);
                return task;
            }
            else
            {
                args.Error = "Not supported file format";
                var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
                tcs.SetResult(false);
                return tcs.Task;
            }
        }

        /// <summary>
        /// Wraps ConvertInternal with OleMessageFilter.Register and Revoke on the scheduler's
        /// thread; anything escaping, including an exception from cleanup, is logged and becomes
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternalWithOleMessageFilter(
            ConvertArgs args, PowerPointArgs exArgs = null, PowerPointPrintArgs prArgs = null)
        {
            bool result = false;

            try
            {
                OleMessageFilter.Register();

                result = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception ex)
            {
                Log(args, @"Ole faild: " + ex.Message, global::Log.ELogRecordType.Error);
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return result;
        }

        #endregion


        /// <summary>
        /// One attempt only: success returns true from inside try, any exception sets args.Error to
        /// its message and returns false, and finally tears down PowerPoint and the slot either
        /// way. A null presentation skips the switch and still returns true.
        /// </summary>
        private static bool ConvertInternal(
            ConvertArgs args, PowerPointArgs exArgs = null, PowerPointPrintArgs prArgs = null)
        {
            if (args.CancellationSource.Token.IsCancellationRequested)
            {
                args.Error = "Thread aborted";
                return false;
            }
            
            exArgs = exArgs ?? new PowerPointArgs();
            prArgs = prArgs ?? new PowerPointPrintArgs();

            Mso.Presentation document = null;
            Mso.Application officeApplication = null;
            ProcessControl pc = null;

            try
            {
                // The throw happens before assignment, so pc stays null and finally skips the slot
                // cleanup; the catch puts the message naming the source path in args.Error.
                pc = ProcessControl.StartLimitByProcessName(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficePowerPoint [" + args.SourcePath + "]");
                args.ProcessControl = pc;

                // Macros are force-disabled on the application before any presentation is opened;
                // DisplayAlerts is taken from exArgs.
                Mso.Application app = new Mso.Application {
                    DisplayAlerts = exArgs.DisplayAlerts, 
                    AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable};
                officeApplication = app;

                try
                {
                    // Runs the Stop Recording control of the Macro command bar; any exception here
                    // is ignored, so conversion continues without it.
                    app.CommandBars["Macro"].Controls["Stop Recording"].Execute();
                }
                catch { }

                // The window handle identifies the started process for capture and yields its
                // executable path for the network block.
                string processPath = ProcessControl.ProcessPathById(pc.CapterByHwnd(new IntPtr(officeApplication.HWND)));
                using (new Utils.FirewallControl.BlockNetwork(new[] { processPath }))
                {
                    // The fourth argument, exArgs.Visibility, fills Open's WithWindow parameter.
                    document = app.Presentations.Open(args.SourcePath,
                        exArgs.ReadOnly, exArgs.Untitled, exArgs.Visibility);
                    // Cancellation after Open throws OperationCanceledException, which the catch
                    // turns into false with its message; finally still closes the presentation.
                    args.CancellationSource.Token.ThrowIfCancellationRequested();

                    if (document != null)
                    {
                        switch (args.OutputType)
                        {
                            case ConvertArgs.OutputTypeEnum.Pdf:
                                // Output path is args.DestPath; export settings come from exArgs,
                                // while handout order, output type, hidden slides and range come
                                // from prArgs.
                                document.ExportAsFixedFormat(args.DestPath, exArgs.FixedFormatType,
                                    exArgs.FixedFormatIntentScreen, exArgs.FrameSlides, prArgs.HandoutOrder,
                                    prArgs.PrintOutputType, prArgs.PrintHiddenSlides,
                                    prArgs.PrintRange, prArgs.PrintRangeType, exArgs.SlideShowName,
                                    exArgs.IncludeDocProps, exArgs.KeepIRM,
                                    exArgs.DocStructureTargs, exArgs.BitmapMissingFonts,
                                    exArgs.UseISO19005_1, OfficeArgs.ParamMissing);

                                break;
                            case ConvertArgs.OutputTypeEnum.Prn:
                                // Printer and background printing are set on PrintOptions before
                                // PrintOut, which takes the range, output file, copies and
                                // collate.
                                document.PrintOptions.ActivePrinter = args.PrinterName;
                                document.PrintOptions.PrintInBackground = prArgs.PrintOnBackground;

                                document.PrintOut(prArgs.From, prArgs.To, args.DestPath, prArgs.Copies, prArgs.Collate);
                                break;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                args.Error = ex.Message;
                return false;
            }
            finally
            {
                try
                {
                    // Close and Quit have no catch here, so an exception from them leaves the
                    // method and is logged by ConvertInternalWithOleMessageFilter, while the inner
                    // finally still frees the slot.
                    if (document != null)
                    {
                        document.Close();
                        document = null;
                    }

                    if (officeApplication != null)
                    {
                        officeApplication.Quit();
                        officeApplication = null;
                    }

                    // ...and again.
                    GC.Collect();
                    // Two collect-and-wait rounds run the finalizers of COM wrappers released
                    // above, including those freed only by the first round.
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                finally
                {
                    // Release, KillCapturedProcesses with 5000 and Dispose run in that order
                    // whenever a slot was obtained, whatever the outcome.
                    if (pc != null)
                    {
                        pc.ReleaseSemaphore();
                        pc.KillCapturedProcesses(5000);
                        pc.Dispose();
                    }
                }
            }
        }

        #region Private static method

        /// <summary>
        /// Prefixes the message with the current local time in round-trip "o" format and forwards
        /// it to args.LogCallBack; the caller's line and file come from the compiler attributes.
        /// </summary>
        private static void Log(
            ConvertArgs args, string message, Log.ELogRecordType type = global::Log.ELogRecordType.Debug,
            [CallerLineNumber] int line = -1, [CallerFilePath] string sourcePath = null)
        {
            args.LogCallBack(
                $"{DateTime.Now:o} {message}", 
                type, 
                null, 
                line, 
                sourcePath);
        }
        #endregion
    }
}
