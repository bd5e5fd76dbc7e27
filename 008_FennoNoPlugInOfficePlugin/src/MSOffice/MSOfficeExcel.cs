/*
 * Converts a workbook to PDF or sends it to a printer by driving Excel through COM on a thread of
 * its own. Convert waits on ConvertAsync, which checks the extension against a cached set and
 * schedules ConvertInternalWithOleMessageFilter on a one-thread scheduler; that wrapper registers
 * an OLE message filter around ConvertInternal and revokes it afterwards. ConvertInternal reserves
 * an Excel process slot through ProcessControl and opens the workbook while network access for
 * that process path is blocked, then exports or prints it. Each pass then closes the workbook,
 * quits Excel, forces garbage collection and frees the slot. A null workbook or the 0x800ac472
 * exception triggers another pass, up to five attempts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Office.Interop.Excel;

using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using static FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    /// <summary>
    /// Microsoft Excel tools class.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class MSOfficeExcel
    {
        #region Public constants

        /// <summary>
        /// Process name passed to ProcessControl.StartLimitByProcessName together with
        /// SimultaneouseProcessesLimit (10) and the caller's timeout.
        /// </summary>
        public const string WinWordProcessName = "EXCEL.EXE";
        public const Int32 SimultaneouseProcessesLimit = 10;
        /// <summary>
        /// Number of attempts ConvertInternal makes when Open fails with the 0x800ac472 exception
        /// or yields a null workbook; the fifth such failure ends the loop with args.Error set and
        /// result false.
        /// </summary>
        public const Int32 WorkAround0x800ac472MaxTryCount = 5;

        #endregion

        #region Public fields

        /// <summary>
        /// Supported file formats fr view as image.
        /// </summary>
        public static string[] SupportedExtensions =
        {
            "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv", "xml", "mht", "mhtml", "htm",
            "html", "rft", "txt", "xml", "odt", "ods"
        };

        /// <summary>
        /// Supported extensions cache locker.
        /// </summary>
        private static readonly object _extensionsSetLocker = new object();

        /// <summary>
        /// Supported extensions cache.
        /// </summary>
        private static HashSet<string> _extensionsSetCache;
        /// <summary>
        /// Lookup set for MainOfficeExtension, filled together with _extensionsSetCache in the
        /// static constructor.
        /// </summary>
        private static HashSet<string> _mainExtensionsSetCache;

        /// <summary>
        /// Extensions accepted by IsMainFileFormat; every entry also appears in
        /// SupportedExtensions, so a main format is always a supported one.
        /// </summary>
        public static string[] MainOfficeExtension = 
        {
            "xls", "xlsx", "xlsm", "xlsb", "xltx", "csv", "txt"
        };
        
        #endregion

        #region Static Methods

        /// <summary>
        /// Runs once before the type is first used, so both lookup sets exist before
        /// IsSupportedFileFormat or IsMainFileFormat can run; the hash sets copy the arrays, so
        /// later edits to the public arrays are not seen by the lookups.
        /// </summary>
        static MSOfficeExcel()
        {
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
        /// Accepts an extension with or without a leading dot and in any case: ".XLSX" trims to
        /// "XLSX", lowers to "xlsx" and matches. A path without extension gives "" from
        /// Path.GetExtension and returns false; a null argument throws.
        /// </summary>
        public static bool IsSupportedFileFormat(string extension)
        {
            string ext = extension.TrimStart('.').ToLower();
            return _extensionsSetCache.Contains(ext);
        }

        /// <summary>
        /// Same normalisation as IsSupportedFileFormat against the narrower list, so "ods" is
        /// supported but not main.
        /// </summary>
        public static bool IsMainFileFormat(string extension)
        {
            string ext = extension.TrimStart('.').ToLower();
            return _mainExtensionsSetCache.Contains(ext);
        }

        #endregion
        
        #region Private constants

        private const string ThreadAbortedString = "Thread aborted";
        /// <summary>
        /// Message of the NullReferenceException thrown when Open returns null; the catch compares
        /// against it to tell this case apart from any other null reference.
        /// </summary>
        private const string NullReferenceExceptionDocumentString = "Document";
        /// <summary>
        /// Text logged on each retry and stored in args.Error when the retries run out.
        /// </summary>
        private const string WorkAround0x800ac472ExceptionString = "Excel HRESULT: 0x800ac472";
        private const string NullRefMessage = "Excel failed when open document (NullReference).";

        #endregion

        #region Public methods

        /// <summary>
        /// Convert excel document (document.xlsx) to output format ("XPS", "PDF", "TIFF").
        /// </summary>
        /// <param name="args">Argumnts contains input file and desired output format and next values.</param>
        public static bool Convert(ConvertArgs args)
        {
            // Reading Result blocks until the task completes, and rethrows wrapped in
            // AggregateException if the task faulted or was canceled.
            var t = ConvertAsync(args);
            TimeoutBehavior.WaitOrTimeOut(t, args);
            return t.Result;
        }

        /// <summary>
        /// Unsupported extensions yield an already completed false task with args.Error set, so no
        /// Excel process is started.
        /// </summary>
        public static Task<bool> ConvertAsync(ConvertArgs args)
        {
            if (IsSupportedFileFormat(Path.GetExtension(args.SourcePath)))
            {
                // Each call gets its own scheduler created with one thread, and every COM call in
                // ConvertInternal runs on that thread.
                var sta = new Utils.STAThreadTaskScheduler(1);
                // Passing the token means a cancellation requested before the task starts leaves
                // it canceled without running; once running, ConvertInternal checks the token
                // itself.
                var task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args),
                    args.CancellationSource.Token, TaskCreationOptions.None, sta);
                // ContinueWith without options runs whether the task succeeds, faults or is
                // canceled, so the scheduler is disposed in every case; the continuation runs on
                // the default scheduler, not on the one being disposed.
                task.ContinueWith(_ => sta.Dispose(), TaskScheduler.Default);
                return task;
            }
            else
            {
                TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
                tcs.SetResult(false);
                args.Error = "Not supported file format";
                return tcs.Task;
            }
        }

        /// <summary>
        /// Brackets ConvertInternal with OleMessageFilter.Register and Revoke on the same thread;
        /// an exception escaping ConvertInternal is logged and becomes false, and Revoke runs in
        /// either case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternalWithOleMessageFilter(
            ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            bool result = false;

            try
            {
                OleMessageFilter.Register();

                result = ConvertInternal(args, exArgs, prArgs);
            }
            catch (Exception ex)
            {
                Log(args, @"Ole faild: " + ex.Message, global::Log.ELogRecordType.Error); ;
            }
            finally
            {
                OleMessageFilter.Revoke();
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Runs the open, convert and close cycle in a loop where each pass reserves a slot, starts
        /// Excel, opens and converts, and its finally tears everything down before the next pass.
        /// The loop ends by break on success, on cancellation after Open, or when tryNr reaches
        /// five; any other exception returns false at once with args.Error set to its message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static bool ConvertInternal(
            ConvertArgs args, ExcelExportArgs exArgs = null, ExcelPrintArgs prArgs = null)
        {
            // A cancellation already requested means no Excel process is started at all.
            if (args.CancellationSource.Token.IsCancellationRequested)
            {
                args.Error = ThreadAbortedString;
                return false;
            }

            // Default argument objects are built once here and reused by every retry pass.
            exArgs = exArgs ?? new ExcelExportArgs();
            prArgs = prArgs ?? new ExcelPrintArgs();

            Microsoft.Office.Interop.Excel.Workbook document = null;
            Microsoft.Office.Interop.Excel.Application officeApplication = null;
            ProcessControl pc = null;

            Object o = new Object();
            Int32 tryNr = 0;
            // retryNr only supplies the denominator in log text such as "Conversion try 2/5"; the
            // stop test compares tryNr with the constant directly.
            Int32 retryNr = WorkAround0x800ac472MaxTryCount;
            bool result = false;

            while (true)
            {
                // The timer covers one pass including its finally, but its log line is reached
                // only on passes that loop again, because break and return skip it.
                Stopwatch sw = new Stopwatch();
                sw.Start();
                try
                {
                    // A null result from ProcessControl becomes a TimeoutException naming the
                    // source path, which the general catch turns into false with that message in
                    // args.Error.
                    pc = ProcessControl.StartLimitByProcessName(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficeExcel [" + args.SourcePath + "]");
                    // Stored on args for the duration of the pass; it is disposed and cleared
                    // locally in finally.
                    args.ProcessControl = pc;

                    Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                    app.Visible = exArgs.Visibility;

                    // Screen updating, alerts and interaction are switched off and macros
                    // force-disabled before any workbook is opened, so Open runs without prompts
                    // or macro code.
                    app.ScreenUpdating = false;
                    app.DisplayAlerts = false;
                    app.Interactive = false;
                    app.AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable;
   
                    officeApplication = app;

                    // The Excel window handle is used to capture the started process and to look
                    // up its executable path, which the network block needs.
                    string processPath = ProcessControl.ProcessPathById(pc.CapterByHwnd(new IntPtr(officeApplication.Hwnd)));

                    // Network access for that executable path is blocked only for opening and
                    // converting; closing and quitting in finally happen after the block is
                    // disposed.
                    using (new Utils.FirewallControl.BlockNetwork(new[] { processPath }))
                    {
                        lock (o)
                        {
                            // Open the Workbook
                            document = MSOfficeComCallBase.CallOfficeCOM(() =>
                                officeApplication.Workbooks.Open(args.SourcePath,
                                    false,//UpdateLinks:       
                                    exArgs.ReadOnly, //ReadOnly
                                    OfficeArgs.ParamMissing, //Format 
                                    OfficeArgs.ParamMissing, //Password
                                    OfficeArgs.ParamMissing, //WriteResPassword
                                    exArgs.ReadOnly, //IgnoreReadOnlyRecommended
                                    OfficeArgs.ParamMissing, //Origin
                                    OfficeArgs.ParamMissing, //Delimiter
                                    !exArgs.ReadOnly, //Editable
                                    false, //Notify
                                    OfficeArgs.ParamMissing, //Converter
                                    false, //AddToMru
                                    true, //Local
                                    exArgs.SupresEncodingDialog)); //CorruptLoad
                        }

                        // A cancellation seen after Open breaks out; finally still closes the
                        // workbook and quits Excel, and the method returns false because result is
                        // still false.
                        if (args.CancellationSource.IsCancellationRequested)
                        {
                            args.Error = ThreadAbortedString;
                            break;
                        }

                        // Open can return null without throwing; throwing a NullReferenceException
                        // with the marker message sends this case to the retry branch below.
                        if (document == null)
                        {
                            //Workaround 0x800ac472 ("What do you expect?").
                            throw new NullReferenceException(NullReferenceExceptionDocumentString);
                        }

                        //There is an error where the call never returns, so use a thread and kill it later.

                        switch (args.OutputType)
                        {
                            // Export type and quality come from exArgs; From and To are left
                            // missing, so all pages are exported, subject to IgnorePrintAreas.
                            case ConvertArgs.OutputTypeEnum.Pdf:

                                lock (o)
                                {
                                    MSOfficeComCallBase.CallOfficeCOM(() =>
                                        document.ExportAsFixedFormat(exArgs.XlFixedFormatType, args.DestPath,
                                            exArgs.XlFixedFormatQuality, //Default Excel quality
                                            exArgs.IncludeDocProps, //The Document Properties must be included in the exported file, when the Document Properties are required in the exported file.
                                            prArgs.IgnorePrintAreas, //no print areas will be used, when the argument is set to True.
                                            OfficeArgs.ParamMissing, //xlfrom,
                                            OfficeArgs.ParamMissing, //xlTo,
                                            exArgs.OpenAfterExport, // OpenAfterPublish 
                                            OfficeArgs.ParamMissing //Excel 2010: Perserve Accessibility 
                                            ));
                                }


                                break;
                            // Prints to args.PrinterName; with PrintToFile set, args.DestPath
                            // names the output file.
                            case ConvertArgs.OutputTypeEnum.Prn:
                                lock (o)
                                {
                                    MSOfficeComCallBase.CallOfficeCOM(() => document.PrintOutEx(
                                        OfficeArgs.ParamMissing, //From
                                        OfficeArgs.ParamMissing, //To
                                        prArgs.Copies, //Copies
                                        prArgs.PrintPreview, //Preview
                                        args.PrinterName, //ActivePrinter
                                        prArgs.PrintToFile, //PrintToFile
                                        prArgs.Collate, //Collate
                                        args.DestPath, //PrToFileName
                                        prArgs.IgnorePrintAreas // Ignore print areas
                                    ));
                                }
                                break;
                        }

                        // An output type other than Pdf or Prn skips the switch and still counts
                        // as success.
                        result = true;
                        break;
                    }
                }
                catch (WellKnownExcel0x800ac472Exception)
                {
                    // Each 0x800ac472 exception costs one attempt; below the limit the loop runs
                    // again after finally has quit Excel and freed the process slot.
                    tryNr++;
                    Log(args, $"{WorkAround0x800ac472ExceptionString}. Conversion try {tryNr}/{retryNr}.", global::Log.ELogRecordType.Error);
                    if (tryNr >= WorkAround0x800ac472MaxTryCount)
                    {
                        args.Error = WorkAround0x800ac472ExceptionString;
                        break;
                    }
                }
                catch (NullReferenceException ex)
                {
                    // Only the null-workbook marker is retried: tryNr goes 1 to 5, and at 5
                    // args.Error becomes NullRefMessage and the loop breaks with result false. Any
                    // other null reference ends the conversion with its own message.
                    if (ex.Message == NullReferenceExceptionDocumentString)
                    {
                        //Workaround 0x800ac472 ("What do you expect?").
                        tryNr++;
                        Log(args, $"{NullRefMessage}. Conversion try {tryNr}/{retryNr}.", global::Log.ELogRecordType.Error);
                        if (tryNr >= WorkAround0x800ac472MaxTryCount)
                        {
                            args.Error = NullRefMessage;
                            break;
                        }
                        // After try ...finaly will be call Excel.Close()
                    }
                    else
                    {
                        args.Error = ex.Message;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Other failures, including the TimeoutException for a missing process slot,
                    // return false at once; finally still runs before the method returns.
                    args.Error = ex.Message;
                    return false;
                }
                finally
                {
                    try
                    {
                        // Close passes exArgs.SaveChanges; document is cleared so the next pass
                        // starts from null.
                        if (document != null)
                        {
                            lock (o)
                            {
                                MSOfficeComCallBase.CallOfficeCOM(() => document.Close(exArgs.SaveChanges, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing));
                            }
                            document = null;
                        }

                        if (officeApplication != null)
                        {
                            lock (o)
                            {
                                MSOfficeComCallBase.CallOfficeCOM(() => officeApplication.Quit());
                            }
                            officeApplication = null;
                        }

                        // Не паникую, а делаю ТАК!
                        GC.Collect();
                        // Two collect-and-wait rounds run the finalizers of the COM wrappers that
                        // became unreachable above, including those freed only by the first
                        // round's finalizers.
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (WellKnownExcel0x800ac472Exception)
                    {
                        //Swallow...
                    }
                    finally
                    {
                        // Cleared again here since the cleanup above may throw before reaching its
                        // own assignments.
                        document = null;
                        officeApplication = null;

                        // On every pass, whether it succeeded, retried or failed, the slot is
                        // released, KillCapturedProcesses is called with 5000 and pc is disposed
                        // and cleared for the next pass.
                        if (pc != null)
                        {
                            pc.ReleaseSemaphore();
                            pc.KillCapturedProcesses(5000);
                            pc.Dispose();
                            pc = null;
                        }
                    }
                }

                sw.Stop();
                // Reached only on passes that retry, so each logged time belongs to a failed
                // attempt.
                Log(args, $"Excel conversion time: {sw.ElapsedMilliseconds} [ms]", global::Log.ELogRecordType.Info);
            }

            return result;
        }

        #region Private static method

        /// <summary>
        /// Prefixes the message with the current local time in round-trip "o" format and forwards
        /// it to args.LogCallBack; the compiler fills in the caller's line and file path, so call
        /// sites pass only message and level.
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
