/*
 * Converts a Word-readable document to PDF or to printer output by running Word on its own
 * single-threaded apartment (STA) thread. Convert blocks on ConvertAsync. ConvertAsync checks the
 * extension and schedules ConvertInternalWithOleMessageFilter, which wraps ConvertInternal in OLE
 * message filter registration. ConvertInternal takes one of a limited number of Word process
 * slots, opens the file, then exports or prints it. Its finally block always closes the document,
 * quits Word, forces garbage collection, releases the slot and kills the recorded processes.
 * Failures are reported as false plus args.Error; only exceptions escaping ConvertInternal are
 * logged.
 */
using Microsoft.Office.Interop.Word;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    using ELogRecordType = Log.ELogRecordType;

    public static class MSOfficeWord
    {
        /// <summary>
        /// Image name that ProcessControl uses to count and track Word processes.
        /// </summary>
        public const string WinWordProcessName = "WINWORD.EXE";
        /// <summary>
        /// Upper bound on concurrent Word processes, passed to StartCaptureProcessByNameSync as the
        /// slot count.
        /// </summary>
        public const int SimultaneouseProcessesLimit = 10;

        /// <summary>
        /// Lowercase extensions without a dot accepted for conversion; lookups use the set built
        /// from this array in the static constructor, so later changes to the array are not seen.
        /// </summary>
        public static string[] SupportedExtensions = { "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf", "xps", "mht", "mhtml", "htm", "html", "rtf", "txt", "xml", "odt" };
        /// <summary>
        /// Subset of the supported extensions; for example "htm" is supported but not main.
        /// </summary>
        public static string[] MainOfficeExtension = { "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf", "rtf", "txt" };
        private static readonly object _extensionsSetLocker = new object();
        private static HashSet<string> _extensionsSetCache;
        private static HashSet<string> _mainExtensionsSetCache;
        /// <summary>
        /// Runs once per type before first use, building both lookup sets; the sets compare
        /// case-sensitively, which is why callers lowercase first.
        /// </summary>
        static MSOfficeWord()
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
        /// Leading dots are stripped and the text lowercased, so ".DOCX", "docx" and "..docx" all
        /// match "docx"; an empty extension (a file with none) gives false, and null throws.
        /// </summary>
        public static bool IsSupportedFileFormat(string extension)
        {
            string updatedExtension = extension.TrimStart('.').ToLower();
            return _extensionsSetCache.Contains(updatedExtension);
        }

        /// <summary>
        /// Same normalisation as IsSupportedFileFormat, checked against the main-format set.
        /// </summary>
        public static bool IsMainFileFormat(string extension)
        {
            string updatedExtension = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(updatedExtension);
        }

        /// <summary>
        /// WaitOrTimeOut bounds the wait using args; reading Result then blocks until the task ends
        /// and rethrows a faulted or cancelled task as an AggregateException.
        /// </summary>
        public static bool Convert(ConvertArgs args)
        {
            Task<bool> task = ConvertAsync(args);
            TimeoutBehavior.WaitOrTimeOut(task, args);
            return task.Result;
        }

        public static Task<bool> ConvertAsync(ConvertArgs args)
        {
            // Path.GetExtension returns the dot form, e.g. ".docx", which IsSupportedFileFormat
            // strips.
            string ext = Path.GetExtension(args.SourcePath);
            if (IsSupportedFileFormat(ext))
            {
                // Each conversion gets its own one-thread STA scheduler, because Word COM
                // automation is driven from a single-threaded apartment.
                var staTaskScheduler = new STAThreadTaskScheduler(1);
                // If the token is already cancelled before the task starts, the task is cancelled
                // without running and Convert's Result throws.
                Task<bool> task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args), args.CancellationSource.Token, TaskCreationOptions.None, staTaskScheduler);
                task.ContinueWith(_ => staTaskScheduler.Dispose(), TaskScheduler.Default);
                return task;
            }
            // Unsupported types finish at once with false and never start Word.
            args.Error = "Not supported file format";
            var falseTask = new TaskCompletionSource<bool>();
            falseTask.SetResult(false);
            return falseTask.Task;
        }

        /// <summary>
        /// The filter is registered on the scheduler's STA thread and always revoked in finally; an
        /// exception escaping ConvertInternal, including one thrown from its cleanup, is logged and
        /// yields false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternalWithOleMessageFilter(ConvertArgs args, WordExportArgs exArgs = null, WordPrintArgs prArgs = null)
        {
            bool ret = false;
            try
            {
                OleMessageFilter.Register();
                ret = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception ex)
            {
                Log(args, "Ole faild: " + ex.Message, ELogRecordType.Error);
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return ret;
        }

        private static bool ConvertInternal(ConvertArgs args, WordExportArgs exArgs = null, WordPrintArgs prArgs = null)
        {

            // Checked before any process is started, so a conversion cancelled while queued costs
            // nothing.
            if (args.CancellationSource.IsCancellationRequested)
            {
                args.Error = "Thread aborted";
                return false;
            }

            var document = default(global::Microsoft.Office.Interop.Word.Document);
            var officeApplication = default(global::Microsoft.Office.Interop.Word.Application);
            var procCtrl = default(ProcessControl);
            // ConvertAsync passes neither argument set, so the defaults are built here.
            prArgs = prArgs ?? new WordPrintArgs();
            exArgs = exArgs ?? new WordExportArgs();
            // Word is shown only when printing and stays hidden for PDF export; this overrides any
            // Visibility set by the caller.
            exArgs.Visibility = args.OutputType == ConvertArgs.OutputTypeEnum.Prn;

            try
            {
                // Waits up to MillisecondsTimeout for a free slot and returns null if none frees
                // in time; the TimeoutException thrown below reaches the catch and becomes
                // args.Error.
                procCtrl = ProcessControl.StartCaptureProcessByNameSync(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit);

                if (procCtrl == null)
                    throw new TimeoutException("MSOfficeWord [" + args.SourcePath + "]");

                // Stored on args so code holding args can reach the process control of this run.
                args.ProcessControl = procCtrl;
                
                // Word is created between starting the capture and StopCaptureAndGetPID, so the
                // order of these three calls decides which process gets recorded.
                officeApplication = new global::Microsoft.Office.Interop.Word.ApplicationClass();

                procCtrl?.StopCaptureAndGetPID();

                officeApplication.Visible = exArgs.Visibility;
                officeApplication.DisplayAlerts = exArgs.DisplayAlerts;

                // Positional arguments: 3rd ReadOnly, 4th AddToRecentFiles, 12th Visible, 15th
                // NoEncodingDialog; ParamMissing leaves the rest at Word's defaults.
                document = officeApplication.Documents.OpenNoRepairDialog(
                    args.SourcePath,
                    OfficeArgs.ParamMissing,
                    exArgs.ReadOnly,
                    exArgs.AddToRecent,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    exArgs.Visibility,
                    OfficeArgs.ParamMissing,
                    OfficeArgs.ParamMissing,
                    exArgs.SupresEncodingDialog,
                    OfficeArgs.ParamMissing);

                // Cancellation after the open throws OperationCanceledException; the catch reports
                // it, and finally still closes the document.
                args.CancellationSource.Token.ThrowIfCancellationRequested();

                if (document == null) return true;

                switch (args.OutputType)
                {
                    case ConvertArgs.OutputTypeEnum.Pdf:
                        document.ExportAsFixedFormat(args.DestPath,
                            exArgs.ExportFormat,
                            exArgs.OpenAfterExport,
                            exArgs.ExportOptimizeFor,
                            exArgs.ExportRange,
                            exArgs.StartPage,
                            exArgs.EndPage,
                            exArgs.ExportItem,
                            exArgs.IncludeDocProps,
                            exArgs.KeepIRM,
                            exArgs.CreateBookmarks,
                            exArgs.DocStructureTargs,
                            exArgs.BitmapMissingFonts,
                            exArgs.UseISO19005_1,
                            OfficeArgs.ParamMissing);
                        break;
                    case ConvertArgs.OutputTypeEnum.Prn:
                        // Wrapped in an action so PrinterControl can run it with args.PrinterName
                        // as the default printer, within the same timeout; DestPath is the fourth
                        // argument, OutputFileName.
                        Action a = () => document.PrintOut(
                            prArgs.PrintOnBackground,
                            prArgs.Append,
                            prArgs.PrintOutRange,
                            args.DestPath,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing,
                            prArgs.PrintOutItem,
                            prArgs.Copies,
                            OfficeArgs.ParamMissing,
                            prArgs.PrintOutPages,
                            prArgs.PrintToFile,
                            prArgs.Collate,
                            OfficeArgs.ParamMissing,
                            prArgs.ManualDuplex,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing);
                        PrinterControl.SetDefaultPrinterAndRun(args.PrinterName, args.MillisecondsTimeout, a);
                        break;
                    default:
                        // Any other output type throws, and the catch turns it into args.Error and
                        // false.
                        throw new InvalidEnumArgumentException(string.Format("ToPdfArgs:{0}", args.OutputType));
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure ends here, including timeout and cancellation: the message goes to
                // args.Error and nothing is rethrown.
                args.Error = ex.Message;
                return false;
            }
            finally
            {
                // The document is closed before Word quits; the two collect-and-wait passes
                // finalize objects freed by the first pass so COM references are dropped before
                // the process is killed.
                try
                {
                    if (document != null)
                    {
                        document.Close(
                            exArgs.SaveChanges,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing);
                        document = null;
                    }

                    if (officeApplication != null)
                    {
                        officeApplication.Quit(
                            exArgs.SaveChanges,
                            OfficeArgs.ParamMissing,
                            OfficeArgs.ParamMissing);
                        officeApplication = null;
                    }
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                finally
                {
                    // The inner finally runs even if Close or Quit throws, so the slot is always
                    // released and the recorded processes killed; that exception then escapes to
                    // ConvertInternalWithOleMessageFilter.
                    if (procCtrl != null)
                    {
                        // The slot is released first so another conversion can start, then the
                        // processes recorded for this run are killed.
                        procCtrl.ReleaseSemaphore();
                        procCtrl.KillByPids();
                        procCtrl.Dispose();
                    }
                }
            }
        }

        #region Utils
        /// <summary>
        /// Prefixes the message with a round-trip ("o") timestamp and forwards the caller's line
        /// and file, filled in by the compiler attributes, to args.LogCallBack.
        /// </summary>
        private static void Log(ConvertArgs args, string message, ELogRecordType type = ELogRecordType.Info, [System.Runtime.CompilerServices.CallerLineNumber] int line = -1, [System.Runtime.CompilerServices.CallerFilePath] string sourcePath = null)
            => args.LogCallBack(DateTime.Now.ToString("o") + " " + message, type, null, line, sourcePath);
        #endregion //Utils
    }
}
