/*
 * Converts spreadsheet-type files to PDF, or prints them, through Excel COM automation.
 * ConvertAsync checks the extension against a cached set. It then runs
 * ConvertInternalWithOleMessageFilter on a single-thread STA scheduler, and that method registers
 * an OLE message filter around ConvertInternal; Convert is the blocking wrapper. ConvertInternal
 * reserves a slot through ProcessControl and starts a hidden, non-interactive Excel. It blocks
 * that process's outbound network while the workbook is opened and exported, and it retries on the
 * 0x800ac472 error or on a null workbook. Success, failure text and the ProcessControl in use go
 * back through the shared ConvertArgs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using FirewallControl = FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl.BlockNetwork;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    public class MSOfficeExcel
    {
        public const string WinWordProcessName = "EXCEL.EXE";
        /// <summary>
        /// Passed as the limit to ProcessControl.StartLimitByProcessName together with the
        /// EXCEL.EXE name and the caller's timeout.
        /// </summary>
        public const int SimultaneouseProcessesLimit = 10;

        /// <summary>
        /// Lookups use the set built from this array in the static constructor, so changing the
        /// array later has no effect, and the repeated entry becomes a single set member.
        /// </summary>
        public static string[] SupportedExtensions = { "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv", "xml", "mht", "mhtml", "htm", "html", "rft", "txt", "xml", "odt", "ods" };

        private static readonly object _extensionsSetLocker = new object();
        private static HashSet<string> _extensionsSetCache;
        private static HashSet<string> _mainExtensionsSetCache;
        /// <summary>
        /// Ceiling for one counter that both retryable failures share. The first failure makes i 1
        /// and logs "try 1/5"; the fifth makes i 5 and returns false, so at most five attempts run.
        /// </summary>
        public const int WorkAround0x800ac472MaxTryCount = 5;
        /// <summary>
        /// Subset checked only by IsMainFileFormat; ConvertAsync accepts the wider
        /// SupportedExtensions.
        /// </summary>
        public static string[] MainOfficeExtension = { "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv","txt" };
        private const string ThreadAbortedString = "Thread aborted";
        private const string NullReferenceExceptionDocumentString = "Document";
        /// <summary>
        /// Used both in the retry log line and as the final Error text when retries run out.
        /// </summary>
        private const string WorkAround0x800ac472ExceptionString = "Excel HRESULT: 0x800ac472";
        private const string NullRefMessage = "Excel failed when open document (NullReference).";

        /// <summary>
        /// Builds both lookup sets once, before any static member is used.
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
        /// Strips every leading dot and lowercases before the lookup, so ".XLSX" becomes "xlsx" and
        /// matches, and "..csv" matches too.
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
        /// Waits through TimeoutBehavior.WaitOrTimeOut with the same args, then reads task.Result,
        /// which blocks until the task has finished.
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
                // A one-thread STA scheduler gives COM automation and the OLE message filter a
                // single apartment thread for the whole conversion.
                var scheduler = new STAThreadTaskScheduler(1);
                var task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args), args.CancellationSource.Token, TaskCreationOptions.None, scheduler);
                // The scheduler is disposed after the task ends, and this continuation runs on the
                // default scheduler rather than on the STA thread being disposed.
                task.ContinueWith(_ => scheduler.Dispose(), TaskScheduler.Default);
                return task;
            }
            // Unsupported files get an already-completed false task, so Convert and callers of
            // ConvertAsync need no separate path.
            var tsc = new TaskCompletionSource<bool>();
            tsc.SetResult(false);
            args.Error = "Not supported file format";
            return tsc.Task;
        }

        /// <summary>
        /// Actual converting on the thread. This method is intended to be in STAThread. 
        /// That is the reason why the method is extracted to the separate method from the ConvertAsync.
        /// Solves 0x800ac472 on the Virtual OS when print list of files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public static bool ConvertInternalWithOleMessageFilter(ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            var result = false;
            try
            {
                // Registered on the current STA thread before any Excel COM call and revoked in
                // finally, so the filter covers exactly one ConvertInternal run.
                OleMessageFilter.Register();
                result = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception e)
            {
                // Exceptions that escape ConvertInternal are only logged; result stays false and
                // args.Error is not set here.
                Log(args, "Ole faild: " + e.Message, Utils.Log.ELogRecordType.Warning);
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return result;
        }
        /// <summary>
        /// Actuall converting. This method should be invoked in STAThread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public static bool ConvertInternal(ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            // A cancellation requested before the task starts returns false before any Excel
            // process is reserved.
            if (args.CancellationSource.Token.IsCancellationRequested)
            {
                args.Error = ThreadAbortedString;
                return false;
            }
            exArgs = exArgs ?? new ExcelExportArgs();
            prArgs = prArgs ?? new ExcelPrintArgs();

            Microsoft.Office.Interop.Excel.Workbook document = null;
            Microsoft.Office.Interop.Excel.Application officeApplication = null;

            ProcessControl processControl = null;

            var lockObject = new object();
            // Runs until a return. i changes only in the two retry catches, and every other path
            // returns, so each pass through the loop is one full attempt with fresh
            // ProcessControl, Application and workbook.
            for (int i = 0; true; )
            {
                var sw = new Stopwatch();
                sw.Start();
                try
                {
                    // A null result from ProcessControl becomes a TimeoutException, and the
                    // general catch turns it into args.Error and false.
                    processControl = ProcessControl.StartLimitByProcessName(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficeExcel [" + args.SourcePath + "]");
                    args.ProcessControl = processControl;

                    // Alerts, interactivity and screen updates are off so no dialog can block the
                    // automation thread, and ForceDisable keeps macros in the opened file from
                    // running.
                    officeApplication = new Microsoft.Office.Interop.Excel.ApplicationClass()
                    {
                        Visible = exArgs.Visibility,
                        ScreenUpdating = false,
                        DisplayAlerts = false,
                        Interactive = false,
                        AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable
                    };

                    // The Excel window handle is used to find the process id and from it the
                    // executable path, which then scopes the firewall rule.
                    var processId = processControl.CapterByHwnd(new IntPtr(officeApplication.Hwnd));
                    var processName = ProcessControl.ProcessPathById(processId);
                    // Outbound traffic for that executable stays blocked only while the workbook
                    // is opened and exported; the rule is removed when the using block ends,
                    // including on return or exception.
                    using (new FirewallControl(processName))
                    {
                        lock (lockObject)
                        {
                            // Opens with UpdateLinks, Notify and AddToMru false and Local true;
                            // ReadOnly also sets IgnoreReadOnlyRecommended and Editable is its
                            // inverse; SupresEncodingDialog is passed as CorruptLoad.
                            document = MSOfficeComCallBase.CallOfficeCOM(() => officeApplication.Workbooks.Open(args.SourcePath, false, exArgs.ReadOnly, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing, exArgs.ReadOnly, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing, !exArgs.ReadOnly, false, OfficeArgs.ParamMissing, false, true, exArgs.SupresEncodingDialog));
                        }
                        // Cancellation during Open returns false, and finally still closes the
                        // workbook and ends the process.
                        if (args.CancellationSource.IsCancellationRequested)
                        {
                            args.Error = ThreadAbortedString;
                            return false;
                        }
                        if (document == null)
                        {
                            // Thrown with the marker message "Document" so the
                            // NullReferenceException catch can tell this retryable case apart from
                            // other null references.
                            throw new NullReferenceException(NullReferenceExceptionDocumentString);
                        }
                        switch (args.OutputType)
                        {
                            case ConvertArgs.OutputTypeEnum.Pdf:
                                lock (lockObject)
                                {
                                    // IgnorePrintAreas comes from the print args even for PDF, and
                                    // the From and To pages are left missing, so the whole
                                    // workbook is exported.
                                    MSOfficeComCallBase.CallOfficeCOM(() => document.ExportAsFixedFormat(exArgs.XlFixedFormatType, args.DestPath, exArgs.XlFixedFormatQuality, exArgs.IncludeDocProps, prArgs.IgnorePrintAreas, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing, exArgs.OpenAfterExport, OfficeArgs.ParamMissing));
                                }
                                break;
                            case ConvertArgs.OutputTypeEnum.Prn:
                                lock (lockObject)
                                {
                                    // PrintOutEx prints all pages to the named printer; DestPath
                                    // is the print-to-file name, used when PrintToFile is set.
                                    MSOfficeComCallBase.CallOfficeCOM(() => document.PrintOutEx(OfficeArgs.ParamMissing, OfficeArgs.ParamMissing, prArgs.Copies, prArgs.PrintPreview, args.PrinterName, prArgs.PrintToFile, prArgs.Collate, args.DestPath, prArgs.IgnorePrintAreas));
                                }
                                break;
                        }

                        // The return value is fixed here, and finally then closes Excel and
                        // releases the process before the method exits.
                        return true;
                    }
                }
                catch (WellKnownExcel0x800ac472Exception)
                {
                    // Falls through to finally and then back to the top of the loop, where a new
                    // Excel process is started.
                    i++;
                    Log(args, $"{WorkAround0x800ac472ExceptionString}. Conversion try {i}/{WorkAround0x800ac472MaxTryCount}.", Utils.Log.ELogRecordType.Warning);
                    if (i >= WorkAround0x800ac472MaxTryCount)
                    {
                        args.Error = WorkAround0x800ac472ExceptionString;
                        return false;
                    }
                }
                catch (NullReferenceException e)
                {
                    // Only the marker message retries; any other null reference ends the
                    // conversion with its message as Error.
                    if (e.Message == NullReferenceExceptionDocumentString)
                    {
                        i++;
                        Log(args, $"{NullRefMessage}. Conversion try {i}/{WorkAround0x800ac472MaxTryCount}.", Utils.Log.ELogRecordType.Warning);
                        if (i >= WorkAround0x800ac472MaxTryCount)
                        {
                            args.Error = NullRefMessage;
                            return false;
                        }
                    }
                    else
                    {
                        args.Error = e.Message;
                        return false;
                    }
                }
                catch (Exception e)
                {
                    // Any other failure, including the timeout and cancellation paths, ends the
                    // conversion without a retry.
                    args.Error = e.Message;
                    return false;
                }
                finally
                {
                    try
                    {
                        // Closes the workbook before quitting Excel; SaveChanges comes from the
                        // export args.
                        if (document != null)
                        {
                            lock (lockObject)
                            {
                                MSOfficeComCallBase.CallOfficeCOM(() => document.Close(exArgs.SaveChanges, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing));
                            }
                            document = null;
                        }
                        if (officeApplication != null)
                        {
                            lock (lockObject)
                            {
                                MSOfficeComCallBase.CallOfficeCOM(() => officeApplication.Quit());
                            }
                            officeApplication = null;
                        }
                        // Two collect-and-finalize rounds release the COM wrappers of the workbook
                        // and application that have just gone out of scope.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (WellKnownExcel0x800ac472Exception)
                    {
                        // just ignoring.
                    }
                    finally
                    {
                        // Cleared again here because the try above may have thrown before it
                        // cleared them itself.
                        document = null;
                        officeApplication = null;

                        // Runs even when Close or Quit threw, so this attempt's process
                        // reservation is given up before the next attempt or the return.
                        if (processControl != null)
                        {
                            processControl.ReleaseSemaphore();
                            processControl.KillByPids();
                            processControl.Dispose();
                            processControl = null;
                        }
                    }
                }
                // Reached only after a retryable failure, because every other path returns from
                // inside the try.
                sw.Stop();
                Log(args, $"Excel conversion time: {sw.ElapsedMilliseconds} [ms]", Utils.Log.ELogRecordType.Info);
            }
        }

        /// <summary>
        /// Prefixes an ISO 8601 round-trip timestamp and passes the caller's line and file to
        /// args.LogCallBack.
        /// </summary>
        static void Log(ConvertArgs args, string message, Log.ELogRecordType type = Utils.Log.ELogRecordType.Debug, [CallerLineNumber]int line = -1, [CallerFilePath]string sourcePath = null)
            => args.LogCallBack(DateTime.Now.ToString("o") + " " + message, type, null, line, sourcePath);
    }
}
