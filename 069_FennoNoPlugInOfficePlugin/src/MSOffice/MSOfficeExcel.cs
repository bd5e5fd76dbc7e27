/*
 * Converts spreadsheets to PDF or printer output by driving Excel on its own STA thread, through
 * the same Convert, ConvertAsync and message-filter chain as the Word converter. ConvertInternal
 * runs a retry loop. Each pass takes a process slot, starts Excel with macros and user interface
 * off, opens the workbook through MSOfficeComCallBase.CallOfficeCOM, then exports or prints it.
 * The finally block closes the workbook, quits Excel, releases the slot and kills the recorded
 * processes. WellKnownExcel0x800ac472Exception and a null workbook start a new pass, up to
 * WorkAround0x800ac472MaxTryCount passes in total; any other failure ends the loop with false and
 * args.Error.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Action = System.Action;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    using ELogRecordType = Log.ELogRecordType;

    public class MSOfficeExcel
    {
        /// <summary>
        /// Holds Excel's image name despite the field name, and is used to count Excel processes
        /// against the slot limit.
        /// </summary>
        public const string WinWordProcessName = "EXCEL.EXE";
        /// <summary>
        /// Upper bound on concurrent Excel processes, passed to StartLimitByProcessName.
        /// </summary>
        public const int SimultaneouseProcessesLimit = 10;
        /// <summary>
        /// One budget shared by both retried failures: tryCount grows for each, so three 0x800ac472
        /// failures plus two null workbooks also stop at 5.
        /// </summary>
        public const int WorkAround0x800ac472MaxTryCount = 5;
        /// <summary>
        /// Lowercase extensions without a dot; "xml" appears twice, and the duplicate collapses in
        /// the set.
        /// </summary>
        public static string[] SupportedExtensions = { "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv", "xml", "mht", "mhtml", "htm", "html", "rft", "txt", "xml", "odt", "ods" };

        private static readonly object _extensionsSetLocker = new object();
        private static HashSet<string> _extensionsSetCache;
        private static HashSet<string> _mainExtensionsSetCache;
        /// <summary>
        /// Subset used by IsMainFileFormat; for example "ods" is supported but not main.
        /// </summary>
        public static string[] MainOfficeExtension = { "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv", "txt" };
        /// <summary>
        /// Runs once per type and builds both case-sensitive sets from the arrays as they are at
        /// that moment.
        /// </summary>
        static MSOfficeExcel()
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
        /// Strips leading dots and lowercases, so ".XLSX" matches "xlsx"; an empty extension gives
        /// false and null throws.
        /// </summary>
        public static bool IsSupportedFileFormat(string extension)
        {
            string updatedExtension = extension.TrimStart('.').ToLower();
            return _extensionsSetCache.Contains(updatedExtension);
        }
        /// <summary>
        /// Same normalisation, checked against the main-format set.
        /// </summary>
        public static bool IsMainFileFormat(string extension)
        {
            string updatedExtension = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(updatedExtension);
        }

        /// <summary>
        /// Waits via WaitOrTimeOut; Result then blocks and rethrows a faulted or cancelled task as
        /// an AggregateException.
        /// </summary>
        public static bool Convert(ConvertArgs args)
        {
            Task<bool> task = ConvertAsync(args);
            TimeoutBehavior.WaitOrTimeOut(task, args);
            return task.Result;
        }

        public static Task<bool> ConvertAsync(ConvertArgs args)
        {
            string ext = Path.GetExtension(args.SourcePath);
            if (IsSupportedFileFormat(ext))
            {
                // Each call gets its own one-thread STA scheduler for Excel automation; an
                // already-cancelled token cancels the task before it runs.
                var staTaskScheduler = new STAThreadTaskScheduler(1);
                Task<bool> task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args), args.CancellationSource.Token, TaskCreationOptions.None, staTaskScheduler);
                task.ContinueWith(_ => staTaskScheduler.Dispose(), TaskScheduler.Default);
                return task;
            }
            // Unsupported types finish at once with false and never start Excel.
            var falseTask = new TaskCompletionSource<bool>();
            falseTask.SetResult(false);
            args.Error = "Not supported file format";
            return falseTask.Task;
        }

        #region Convert
        /// <summary>
        /// Registers the filter for the whole retry loop and always revokes it; an exception
        /// escaping ConvertInternal, including one thrown from its cleanup, is logged and yields
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternalWithOleMessageFilter(ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            bool result = false;
            try
            {
                OleMessageFilter.Register();
                result = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception ex)
            {
                Log(args, "Ole faild: " + ex.Message, ELogRecordType.Error);
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternal(ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            // Checked once before the loop, so a conversion cancelled while queued starts no
            // Excel.
            if (args.CancellationSource.Token.IsCancellationRequested)
            {
                args.Error = ThreadAbortedString;
                return false;
            }

            // Unlike the Word converter, the caller's Visibility is used as given.
            exArgs = exArgs ?? new ExcelExportArgs();
            prArgs = prArgs ?? new ExcelPrintArgs();

            var document = default(Workbook);
            var officeApplication = default(Microsoft.Office.Interop.Excel.Application);
            var procCtrl = default(ProcessControl);
            var syncObj = new object();

            // Each delegate is built on the first pass and reused on retries; lambdas capture the
            // variables document and officeApplication, not their values, so on a retry they act
            // on that pass's new Excel and workbook.
            Func<Workbook> openDocumentfunc = null;
            Action a = null;
            Action printFunc = null;
            Action b = null;
            Action c = null;

            // Counts failed passes across the loop and is never reset.
            int tryCount = 0;
            while (true)
            {
                // Timed per pass; the time is logged only when a pass falls through to a retry,
                // because every return leaves the loop before the log line.
                var sw = new Stopwatch();
                sw.Start();
                try
                {
                    procCtrl = ProcessControl.StartLimitByProcessName(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficeExcel [" + args.SourcePath + "]");

                    args.ProcessControl = procCtrl;

                    // A new Excel instance is created on every pass, so a retry never reuses the
                    // instance that failed.
                    officeApplication = new global::Microsoft.Office.Interop.Excel.ApplicationClass();

                    // Forces macros off for every file this instance opens.
                    officeApplication.AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable;

                    // Records Excel's process from its main window handle right after creation, so
                    // KillByPids in cleanup can end it.
                    procCtrl.CapterByHwnd((IntPtr)officeApplication.Hwnd);

                    officeApplication.Visible = exArgs.Visibility;
                    // Alerts, screen updating and interactive mode are all turned off so no dialog
                    // or user prompt blocks the automation.
                    officeApplication.DisplayAlerts = false;
                    officeApplication.ScreenUpdating = false;
                    officeApplication.Interactive = false;

                    lock (syncObj)
                    {
                        // Workbooks.Open positional arguments: UpdateLinks false, ReadOnly,
                        // IgnoreReadOnlyRecommended set to ReadOnly, Editable as its opposite,
                        // Notify false, AddToMru false, Local true, with SupresEncodingDialog as
                        // the last one.
                        openDocumentfunc = openDocumentfunc ?? new Func<Workbook>(() => officeApplication.Workbooks.Open(
                       args.SourcePath,
                       false,
                       exArgs.ReadOnly,
                       OfficeArgs.ParamMissing,
                       OfficeArgs.ParamMissing,
                       OfficeArgs.ParamMissing,
                       exArgs.ReadOnly,
                       OfficeArgs.ParamMissing,
                       OfficeArgs.ParamMissing,
                       !exArgs.ReadOnly,
                       false,
                       OfficeArgs.ParamMissing,
                       false,
                       true,
                       exArgs.SupresEncodingDialog));
                    }
                    document = MSOfficeComCallBase.CallOfficeCOM<Workbook>(openDocumentfunc);

                    // Returning here still runs finally, so the workbook is closed and Excel quit
                    // and killed.
                    if (args.CancellationSource.IsCancellationRequested)
                    {
                        args.Error = ThreadAbortedString;
                        return false;
                    }

                    // A null workbook is thrown as a NullReferenceException tagged with a marker
                    // message, so the catch below can tell it from other null references and
                    // retry.
                    if (document == null) throw new NullReferenceException(NullReferenceExceptionDocumentString);

                    switch (args.OutputType)
                    {
                        case ConvertArgs.OutputTypeEnum.Pdf:
                            {
                                lock (syncObj)
                                {
                                    // Arguments: format type, destination, quality, include
                                    // document properties, ignore print areas, From and To left
                                    // missing, open after publish.
                                    a = a ?? new Action(() => document.ExportAsFixedFormat(
                                         exArgs.XlFixedFormatType,
                                         args.DestPath,
                                         exArgs.XlFixedFormatQuality,
                                         exArgs.IncludeDocProps,
                                         prArgs.IgnorePrintAreas,
                                         OfficeArgs.ParamMissing,
                                         OfficeArgs.ParamMissing,
                                         exArgs.OpenAfterExport,
                                         OfficeArgs.ParamMissing));
                                    MSOfficeComCallBase.CallOfficeCOM(a);
                                }
                                break;
                            }
                        case ConvertArgs.OutputTypeEnum.Prn:
                            {
                                lock (syncObj)
                                {
                                    // The printer is chosen by passing args.PrinterName as
                                    // ActivePrinter, with no default-printer swap as in Word;
                                    // DestPath is the print-to-file name.
                                    printFunc = printFunc ?? new Action(() => document.PrintOutEx(
                                        OfficeArgs.ParamMissing,
                                        OfficeArgs.ParamMissing,
                                        prArgs.Copies,
                                        prArgs.PrintPreview,
                                        args.PrinterName,
                                        prArgs.PrintToFile,
                                        prArgs.Collate,
                                        args.DestPath,
                                        prArgs.IgnorePrintAreas));
                                }
                                MSOfficeComCallBase.CallOfficeCOM(printFunc);
                                break;
                            }
                    }
                    // Success leaves the loop; finally still cleans up this pass.
                    return true;
                }
                catch (WellKnownExcel0x800ac472Exception ex)
                {
                    // Below the limit the catch ends normally, finally cleans up, and the loop
                    // starts a fresh Excel; on the fifth failure tryCount reaches 5 and the method
                    // returns false.
                    tryCount++;
                    Log(args, string.Format("{0}. Conversion try {1}/{2}.", WorkAround0x800ac472ExceptionString, tryCount, WorkAround0x800ac472MaxTryCount), ELogRecordType.Error);
                    if (tryCount >= WorkAround0x800ac472MaxTryCount)
                    {
                        args.Error = WorkAround0x800ac472ExceptionString;
                        return false;
                    }
                }
                catch (NullReferenceException ex)
                {
                    // Only the marker message from the null-workbook check is retried; any other
                    // null reference fails at once.
                    if (ex.Message == NullReferenceExceptionDocumentString)
                    {
                        tryCount++;
                        Log(args, string.Format("{0}. Conversion try {1}/{2}.", NullRefMessage, tryCount, WorkAround0x800ac472MaxTryCount), ELogRecordType.Error);
                        if (tryCount >= WorkAround0x800ac472MaxTryCount)
                        {
                            args.Error = NullRefMessage;
                            return false;
                        }
                    }
                    else
                    {
                        args.Error = ex.Message;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any other error, including a slot timeout, ends the loop without retry.
                    args.Error = ex.Message;
                    return false;
                }
                finally
                {
                    // Runs after every pass, whether it succeeded, returned or will retry, so each
                    // Excel instance is torn down before the next is created.
                    try
                        {
                        if (document != null)
                        {
                            lock (syncObj)
                            {
                                b = b ?? new Action(() => document.Close(
                               exArgs.SaveChanges,
                               OfficeArgs.ParamMissing,
                               OfficeArgs.ParamMissing));
                            }
                            // Close and Quit go through CallOfficeCOM like the other COM calls.
                            MSOfficeComCallBase.CallOfficeCOM(b);
                            document = null;
                        }

                        if (officeApplication != null)
                        {
                            lock (syncObj)
                            {
                                c = c ?? new Action(() => officeApplication.Quit());
                            }
                            MSOfficeComCallBase.CallOfficeCOM(c);
                            officeApplication = null;
                        }
                        // The two collect-and-wait passes finalize objects freed by the first pass
                        // so COM references are dropped before the process is killed.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (WellKnownExcel0x800ac472Exception)
                    {
                        //ignore this exception
                    }
                    finally
                    {
                        // Cleared again because an exception may skip the earlier assignments;
                        // without this, a failed open on the next pass would close this pass's
                        // workbook.
                        document = null;
                        officeApplication = null;
                        // Always runs: the slot is released for other conversions, the recorded
                        // processes are killed and the control disposed.
                        if (procCtrl != null)
                        {
                            procCtrl.ReleaseSemaphore();
                            procCtrl.KillByPids();
                            procCtrl.Dispose();
                            procCtrl = null;
                        }
                    }
                }
                // Reached only when a pass failed with a retried error and the loop continues.
                sw.Stop();
                Log(args, $"Excel conversion time: {sw.ElapsedMilliseconds} [ms]", ELogRecordType.Debug);
            }
        }
        #endregion Convert

        #region Utils
        /// <summary>
        /// Prefixes a round-trip ("o") timestamp and forwards the caller's line and file, filled in
        /// by the compiler attributes, to args.LogCallBack.
        /// </summary>
        private static void Log(ConvertArgs args, string message, ELogRecordType type = ELogRecordType.Info, [System.Runtime.CompilerServices.CallerLineNumber] int line = -1, [System.Runtime.CompilerServices.CallerFilePath] string sourcePath = null)
            => args.LogCallBack(DateTime.Now.ToString("o") + " " + message, type, null, line, sourcePath);
        #endregion //Utils

        private const string ThreadAbortedString = "Thread aborted";
        /// <summary>
        /// Marker message that ties the throw for a null workbook to the retry branch; both places
        /// must use this same constant.
        /// </summary>
        private const string NullReferenceExceptionDocumentString = "Document";
        /// <summary>
        /// Logged on each retry and placed in args.Error once the retry budget is used up.
        /// </summary>
        private const string WorkAround0x800ac472ExceptionString = "Excel HRESULT: 0x800ac472";
        /// <summary>
        /// Logged on each null-workbook retry and placed in args.Error when the budget runs out.
        /// </summary>
        private const string NullRefMessage = "Excel failed when open document (NullReference).";
    }
}
