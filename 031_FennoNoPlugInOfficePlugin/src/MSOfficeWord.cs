/*
 * Converts one document through Word automation into either a PDF or a print job. Convert blocks
 * on ConvertAsync, which rejects unsupported extensions at once and otherwise runs
 * ConvertInternalWithOleMessageFilter on an STAThreadTaskScheduler. That method registers the OLE
 * message filter around ConvertInternal. ConvertInternal claims a WINWORD.EXE process through
 * ProcessControl and starts Word with macros disabled. It then opens the file and exports or
 * prints it inside a BlockNetwork scope for the Word executable, and finally quits Word and kills
 * the captured process. The outcome comes back as a bool, with failure text in args.Error.
 */
using Microsoft.Office.Interop.Word;
using FennoNo.PlugIn.OfficePlugin.MSOffice;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using FennoNo.PlugIn.OfficePlugin.Utils.FirewallControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Application = Microsoft.Office.Interop.Word.Application;
using Document = Microsoft.Office.Interop.Word.Document;

namespace FennoNo.PlugIn.OfficePlugin
{
    namespace MSOffice
    {
        public static class MSOfficeWord
        {
            /// <summary>
            /// Passed with SimultaneouseProcessesLimit to
            /// ProcessControl.StartCaptureProcessByNameSync when a Word process is claimed.
            /// </summary>
            public const string WinWordProcessName = "WINWORD.EXE";
            public const int SimultaneouseProcessesLimit = 10;

            /// <summary>
            /// Extensions accepted for conversion, lowercase and without the dot.
            /// MainOfficeExtension is a subset of them, used by IsMainFileFormat.
            /// </summary>
            public static string[] SupportedExtensions = new[]{  "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf", "xps",
                                                                "mht", "mhtml", "htm", "html", "rtf", "txt", "xml", "odt"};
            public static string[] MainOfficeExtension = new[]{ "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf","rtf","txt"};

            /// <summary>
            /// Static field initializers run before this body, so both arrays are already filled
            /// when the sets are built. The sets copy the arrays, so later changes to the public
            /// arrays do not affect lookups.
            /// </summary>
            static MSOfficeWord()
            {
                _extensionsSetLocker = new object();
                lock (_extensionsSetLocker)
                {
                    if (_extensionsSetCache is null)
                    {
                        _extensionsSetCache = new HashSet<string>(SupportedExtensions);
                        _mainExtensionsSetCache = new HashSet<string>(MainOfficeExtension);
                    }
                }
            }


            private static readonly object _extensionsSetLocker;
            private static HashSet<string> _extensionsSetCache;
            private static HashSet<string> _mainExtensionsSetCache;


            public static bool IsSupportedFileFormat(string extension)
            {
                // Strips any leading dots and lowercases, so ".DOCX", "docx" and "..docx" all
                // match. An empty extension, which Path.GetExtension gives for a name without one,
                // returns false; a null argument throws.
                var extension2 = extension.TrimStart('.').ToLower();
                return _extensionsSetCache.Contains(extension2);
            }
            public static bool IsMainFileFormat(string extension)
            {
                var extension2 = extension.TrimStart('.').ToLower();
                return _mainExtensionsSetCache.Contains(extension2);
            }


            /// <summary>
            /// Waits through TimeoutBehavior.WaitOrTimeOut, then reads Result. Result blocks until
            /// the task ends if it is still running, and rethrows a faulted or cancelled task as an
            /// AggregateException.
            /// </summary>
            public static bool Convert(ConvertArgs args)
            {
                var task = ConvertAsync(args);

                TimeoutBehavior.WaitOrTimeOut(task, args);

                return task.Result;
            }

            /// <summary>
            /// Unsupported extensions never start Word: args.Error is set and an already completed
            /// task holding false is returned.
            /// </summary>
            public static Task<bool> ConvertAsync(ConvertArgs args)
            {
                string ext = Path.GetExtension(args.SourcePath);
                if (IsSupportedFileFormat(ext))
                {
                    var threadScheduler = new STAThreadTaskScheduler(1);
                    // If the token is cancelled before the task starts, the task ends cancelled
                    // and the conversion never runs.
                    var task = Task<bool>.Factory.StartNew(() => ConvertInternalWithOleMessageFilter(args, null, null), args.CancellationSource.Token, TaskCreationOptions.None, threadScheduler);
                    // The continuation has no options, so the scheduler is disposed after the task
                    // finishes, whether it succeeded, failed or was cancelled.
                    task.ContinueWith(_ => threadScheduler.Dispose(), TaskScheduler.Default);
                    return task;
                }
                else
                {
                    args.Error = "Not supported file format";
                    var result = new TaskCompletionSource<bool>();
                    result.SetResult(false);
                    return result.Task;
                }
            }

            /// <summary>
            /// Register and Revoke bracket the whole conversion on the same thread. Any exception
            /// escaping ConvertInternal is logged as a warning and turns into false.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
            public static bool ConvertInternalWithOleMessageFilter(ConvertArgs args, WordExportArgs exArgs = null, WordPrintArgs prArgs = null)
            {
                var result = false;
                try
                {
                    OleMessageFilter.Register();

                    result = ConvertInternal(args, exArgs, prArgs);
                }
                catch (Exception ex)
                {
                    Log(args, "Ole faild: " + ex.Message, Utils.Log.ELogRecordType.Warning);
                }
                finally
                {
                    OleMessageFilter.Revoke();
                }
                return result;
            }

            /// <summary>
            /// Returns true once the document was opened and exported or printed. Any exception,
            /// including the timeout from process capture or a cancellation, becomes false with its
            /// message in args.Error.
            /// </summary>
            private static bool ConvertInternal(ConvertArgs args, WordExportArgs exArgs = null, WordPrintArgs prArgs = null)
            {
                // Checked before any Word process is claimed, so a cancellation already requested
                // costs no Word start.
                if (args.CancellationSource.IsCancellationRequested)
                {
                    args.Error = "Thread aborted";
                    return false;
                }


                Document document = null;
                Application wordApp = null;
                ProcessControl processControl = null;

                // Missing option objects get defaults. Visibility is overwritten in every case, so
                // Word is visible only when printing.
                prArgs = prArgs ?? new WordPrintArgs();
                exArgs = exArgs ?? new WordExportArgs();
                exArgs.Visibility = args.OutputType == ConvertArgs.OutputTypeEnum.Prn;


                try
                {
                    // A null result throws a TimeoutException, which the outer catch turns into
                    // args.Error. The ProcessControl is also stored on args, so other code holding
                    // args can reach it.
                    processControl = ProcessControl.StartCaptureProcessByNameSync(WinWordProcessName, args.MillisecondsTimeout, SimultaneouseProcessesLimit) ?? throw new TimeoutException("MSOfficeWord [" + args.SourcePath + "]");
                    args.ProcessControl = processControl;

                    // Screen updating is off, and the force-disable automation security keeps
                    // macros in opened files from running.
                    wordApp = new Application()
                    {
                        Visible = exArgs.Visibility,
                        ScreenUpdating = false,
                        DisplayAlerts = exArgs.DisplayAlerts,
                        AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable,
                    };

                    // A failure here is ignored; the automation security set above still applies.
                    try { wordApp.WordBasic.DisableAutoMacros(); } catch { }

                    // Capture is stopped only after the Application exists. The PID it yields
                    // gives the executable path that BlockNetwork is scoped to while opening and
                    // exporting.
                    int wordPid = processControl.StopCaptureAndGetPID();
                    var processFile = ProcessControl.ProcessPathById(wordPid);
                    using (new BlockNetwork(processFile))
                    {
                        try
                        {
                            #region Open

                            // Opened without Word's repair dialog. Read-only mode, recent-files
                            // entry, visibility and the encoding dialog all follow exArgs.
                            document = wordApp.Documents.OpenNoRepairDialog(
                                    args.SourcePath,
                                    Type.Missing,
                                    ReadOnly: exArgs.ReadOnly,
                                    AddToRecentFiles: exArgs.AddToRecent,
                                    PasswordDocument: "123456",
                                    Visible: exArgs.Visibility,
                                    NoEncodingDialog: exArgs.SupresEncodingDialog);

                            #endregion

                            // A cancellation that arrives while the file opens throws here. The
                            // inner finally still closes the document, and the outer catch records
                            // the message.
                            args.CancellationSource.Token.ThrowIfCancellationRequested();

                            #region Export
                            // The switch runs only when the open call returned a document.
                            if (document != null)
                                switch (args.OutputType)
                                {
                                    case ConvertArgs.OutputTypeEnum.Pdf:
                                        // Every export setting comes from exArgs; the trailing
                                        // optional argument is OfficeArgs.ParamMissing.
                                        document.ExportAsFixedFormat(
                                            args.DestPath,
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
                                            OfficeArgs.ParamMissing
                                            );
                                        break;

                                    case ConvertArgs.OutputTypeEnum.Prn:
                                        // Printing is wrapped in an action so
                                        // PrinterControl.SetDefaultPrinterAndRun can run it with
                                        // args.PrinterName and args.MillisecondsTimeout.
                                        // args.DestPath is passed as the output file name.
                                        var printAction = new Action(() =>
                                        {
                                            document.PrintOut(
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
                                                        OfficeArgs.ParamMissing
                                                        );
                                        });
                                        PrinterControl.SetDefaultPrinterAndRun(args.PrinterName, args.MillisecondsTimeout, printAction);
                                        break;

                                    default:
                                        // Output types other than Pdf and Prn throw here and end
                                        // up in args.Error through the outer catch.
                                        throw new InvalidEnumArgumentException($"ToPdfArgs:{args.OutputType}");
                                }


                            #endregion
                        }
                        finally
                        {
                            if (document != null)
                            {
                                // Closed while still inside the BlockNetwork scope, and
                                // exArgs.SaveChanges decides whether edits are saved.
                                document.Close(exArgs.SaveChanges, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing);
                                document = null;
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
                        //Quit
                        if (wordApp != null)
                        {
                            // Quit runs before the process is killed, so Word first gets a chance
                            // to shut down on its own.
                            wordApp.Quit(exArgs.SaveChanges, OfficeArgs.ParamMissing, OfficeArgs.ParamMissing);
                            wordApp = null;
                        }

                        // Collecting twice with finalizer waits lets the runtime finalize
                        // unreferenced COM wrappers for Word objects, so their references are
                        // released before the process is cleaned up.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    finally
                    {
                        // Runs even when Quit or the collections throw. The slot is released
                        // first, then the tracked processes are killed by PID and the control is
                        // disposed.
                        if (processControl != null)
                        {
                            processControl.ReleaseSemaphore();
                            processControl.KillByPids();
                            processControl.Dispose();
                        }
                    }
                }
            }

            /// <summary>
            /// Accepts null args or a null callback and then logs nothing. Otherwise it prefixes
            /// the message with the local time in round-trip "o" format.
            /// </summary>
            private static void Log(ConvertArgs args, string message, Log.ELogRecordType type = Utils.Log.ELogRecordType.Debug, [CallerLineNumber] int line = -1, [CallerFilePath] string sourcePath = null)
            {
                if (args != null && args.LogCallBack != null)
                {
                    var date = DateTime.Now.ToString("o");
                    args.LogCallBack($"{date} {message}", type, logId:null, lineInSource:line, sourceFullFileName:sourcePath);
                }
            }
        }
    }
}
