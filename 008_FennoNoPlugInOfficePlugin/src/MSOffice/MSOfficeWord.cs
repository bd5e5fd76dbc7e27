/*
 * Converts one source file to PDF, or prints it to a file, by driving a Word automation instance.
 * Convert blocks on ConvertAsync under TimeoutBehavior. ConvertAsync checks the extension and
 * starts ConvertInternalWithOleMessageFilter on a one-thread scheduler, which registers an OLE
 * message filter around ConvertInternal. ConvertInternal captures the WINWORD.EXE process it
 * launches, under a shared limit of 10. It opens the document with macros disabled and network
 * access blocked for the captured executables, exports or prints, then closes Word and kills the
 * process if a single captured one remains. Failures go to args.Error and give false.
 */
using Microsoft.Office.Interop.Word;
using FennoNo.PlugIn.OfficePlugin.MSOffice.Data;
using FennoNo.PlugIn.OfficePlugin.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;

#pragma warning disable IDE1006

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
	[SupportedOSPlatform( "windows" )]
	public static class MSOfficeWord
	{
		public const string  WinWordProcessName = "WINWORD.EXE";
		/// <summary>
		/// Passed to StartCaptureProcessByNameSync as the limit on concurrent captures; each
		/// capture is paired with ReleaseSemaphore in ConvertInternal's finally block.
		/// </summary>
		public const int     SimultaneouseProcessesLimit = 10;

		public static string[] SupportedExtensions   = new [] { "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf", "xps", "mht", "mhtml", "htm", "html", "rtf", "txt", "xml", "odt" };
		/// <summary>
		/// Only IsMainFileFormat consults this list; it plays no part in whether ConvertAsync
		/// accepts a file.
		/// </summary>
		public static string[] MainOfficeExtension   = new [] { "doc", "docx", "docm", "dotx", "dotm", "dot", "pdf", "rtf", "txt" };

		public static bool IsSupportedFileFormat( string extension )
		{
			// Both '.DOCX' and 'docx' become 'docx', the dotless lower-case form the arrays use.
			string cKey = extension.TrimStart('.').ToLower();
			return _extensionsSetCache.Contains( cKey );
		}

		public static bool IsMainFileFormat( string extension )
		{
			string cKey = extension.TrimStart('.').ToLower();
			return _mainExtensionsSetCache.Contains( cKey );
		}

		private static readonly object _extensionsSetLocker = new object();
		private static          HashSet<string> _extensionsSetCache;
		private static          HashSet<string> _mainExtensionsSetCache;

		/// <summary>
		/// Builds both lookup sets once from the arrays, so later edits to the public arrays do not
		/// reach the sets. The sets use the default case-sensitive comparer, which is why callers
		/// lower-case the key.
		/// </summary>
		static MSOfficeWord()
		{
			lock ( _extensionsSetLocker )
			{
				if ( _extensionsSetCache == null )
				{
					_extensionsSetCache = new HashSet<string>(SupportedExtensions);
					_mainExtensionsSetCache = new HashSet<string>(MainOfficeExtension);
				}
			}
		}

		/// <summary>
		/// Blocks the caller. TimeoutBehavior waits up to args.MillisecondsTimeout, cancels and
		/// cleans up on expiry, and then the task's result is read.
		/// </summary>
		public static bool Convert( ConvertArgs args )
		{
			Task<bool> cTask = ConvertAsync( args );
			TimeoutBehavior.WaitOrTimeOut( cTask , args );
			return cTask.Result;
		}

		public static Task<bool> ConvertAsync( ConvertArgs args )
		{
			// Path.GetExtension keeps the leading dot, which IsSupportedFileFormat strips.
			string cExtension = Path.GetExtension( args.SourcePath );
			if ( IsSupportedFileFormat( cExtension ) )
			{

				// A new single-thread scheduler is created per call, so every Word automation
				// object in this job is created and used on that one thread.
				var sta = new STAThreadTaskScheduler( numberOfThreads: 1 );

				var cTask = Task<bool>.Factory.StartNew(
					() => ConvertInternalWithOleMessageFilter(args),
					args.CancellationSource.Token,
					TaskCreationOptions.None,
					sta
				);
				cTask.ContinueWith( _ => sta.Dispose() , TaskScheduler.Default );
				return cTask;
			}
			else
			{
				// Unsupported input never starts Word: the caller gets an already completed false
				// task, with the reason in args.Error.
				args.Error = "Not supported file format";
				var cTaskCompletion = new TaskCompletionSource<bool>();
				cTaskCompletion.SetResult( false );
				return cTaskCompletion.Task;
			}
		}

		[MethodImplAttribute( MethodImplOptions.NoInlining|MethodImplOptions.NoOptimization )]
		public static bool ConvertInternalWithOleMessageFilter( ConvertArgs args , WordExportArgs exArgs = null , WordPrintArgs prArgs = null )
		{
			bool cResult = false;
			try
			{
				// The filter is registered on the thread that runs the job. Revoke in finally runs
				// even if Register or the conversion throws, and any exception is logged and
				// becomes a false result.
				OleMessageFilter.Register();
				cResult = ConvertInternal(args, exArgs, prArgs);
			}
			catch ( Exception cEx )
			{
				Log(args , $"Ole faild: {cEx.Message}" , global::Log.ELogRecordType.Error);
			}
			finally
			{
				OleMessageFilter.Revoke();
			}
			return cResult;
		}

		private static bool ConvertInternal( ConvertArgs args , WordExportArgs exArgs = null , WordPrintArgs prArgs = null )
		{
			// A job cancelled before it reaches the thread returns without starting Word.
			if ( args.CancellationSource.IsCancellationRequested )
			{
				args.Error = "Thread aborted";
				return false;
			}

			Document          cDocument         = null;
			Application       cWordApplication  = null;
			ProcessControl    cProcessControl   = null;

			prArgs = prArgs ?? new WordPrintArgs();
			exArgs = exArgs ?? new WordExportArgs();

			// Overrides any caller setting. Pdf and Prn are the only outputs handled below, and
			// both run Word visible with screen updating on.
			exArgs.Visibility = args.OutputType == ConvertArgs.OutputTypeEnum.Prn || 
								args.OutputType == ConvertArgs.OutputTypeEnum.Pdf;

			try
			{
				// Capture starts before the Application is constructed so the WINWORD.EXE that COM
				// launches is recorded; a null result is reported as a timeout.
				cProcessControl = ProcessControl.StartCaptureProcessByNameSync( WinWordProcessName , args.MillisecondsTimeout , SimultaneouseProcessesLimit );

				if ( cProcessControl == null )
					throw new TimeoutException( $"MSOfficeWord [{args.SourcePath}]" );

				// Stored on args so TimeoutBehavior can kill the captured process if this thread
				// hangs.
				args.ProcessControl = cProcessControl;

				// ForceDisable automation security stops macros in the opened document, and
				// DisableAutoMacros below also suppresses auto macros; any failure of that
				// late-bound call is ignored.
				cWordApplication = new Application()
				{
					Visible             = exArgs.Visibility,
					ScreenUpdating      = exArgs.Visibility,
					DisplayAlerts       = exArgs.DisplayAlerts,
					AutomationSecurity  = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable
				};

				try
				{
					dynamic cWordBasic = cWordApplication.WordBasic;
					cWordBasic.DisableAutoMacros();
				}
				catch
				{
				}


				// Ends capture once Word is running; only -3 and -1 are treated as failures.
				// Returning here still runs the finally block, which quits Word and releases the
				// capture.
				int cPidStopResult = cProcessControl.StopCaptureAndGetPID();
				if ( cPidStopResult == ProcessControl.DisposedObject )
				{
					args.Error = "Disposed object";
					return false;
				}
				else if ( cPidStopResult == ProcessControl.NotFoundPID )
				{
					args.Error = "Process not found";
					return false;
				}

				// Network blocking covers only the open and the export or print. Paths are
				// deduplicated because several captured processes can share one executable path.
				using ( var cDisable = new FirewallControl.BlockNetwork( cProcessControl.CapturedProcessesPaths.Distinct().ToArray()) )
				{
					cDocument = cWordApplication.Documents.OpenNoRepairDialog(
						                FileName            : args.SourcePath,
						                ConfirmConversions  : Missing.Value,
						                ReadOnly            : exArgs.ReadOnly,
						                AddToRecentFiles    : exArgs.AddToRecent,
						                PasswordDocument    : "123456",
						                PasswordTemplate    : Missing.Value,
						                Revert              : Missing.Value,
						                WritePasswordDocument   : Missing.Value,
						                WritePasswordTemplate   : Missing.Value,
						                Format              : Missing.Value,
						                Encoding            : Missing.Value,
						                Visible             : exArgs.Visibility,
						                OpenAndRepair       : Missing.Value,
						                DocumentDirection   : Missing.Value,
						                NoEncodingDialog    : exArgs.SupresEncodingDialog,
						                XMLTransform        : Missing.Value
					                );

					// A timeout that fired during the open surfaces here as
					// OperationCanceledException, which the catch below turns into args.Error.
					args.CancellationSource.Token.ThrowIfCancellationRequested();

					// If Word returns no document, nothing is written, yet the method still
					// returns true.
					if ( cDocument != null )
					{
						switch ( args.OutputType )
						{
							case ConvertArgs.OutputTypeEnum.Pdf:
								PrepareDocumentForFixedFormatExport(cDocument, cWordApplication);
								cDocument.ExportAsFixedFormat( 
									OutputFileName          : args.DestPath,
									ExportFormat            : exArgs.ExportFormat,
									OpenAfterExport         : exArgs.OpenAfterExport,
									OptimizeFor             : exArgs.ExportOptimizeFor,
									Range                   : exArgs.ExportRange,
									From                    : exArgs.StartPage,
									To                      : exArgs.EndPage,
									Item                    : exArgs.ExportItem,
									IncludeDocProps         : exArgs.IncludeDocProps,
									KeepIRM                 : exArgs.KeepIRM,
									CreateBookmarks         : exArgs.CreateBookmarks,
									DocStructureTags        : exArgs.DocStructureTargs,
									BitmapMissingFonts      : exArgs.BitmapMissingFonts,
									UseISO19005_1           : exArgs.UseISO19005_1,
									FixedFormatExtClassPtr  : OfficeArgs.ParamMissing );
								break;

							case ConvertArgs.OutputTypeEnum.Prn:

								// The print call is wrapped in an Action so PrinterControl can run
								// it with args.PrinterName as the default printer and
								// args.DestPath as the output file. From, To and Pages are passed
								// as missing, so PrintArgs.From and To are not used here.
								Action cPrintAction       = () =>
									cDocument.PrintOut( 
										Background              : prArgs.PrintOnBackground,
										Append                  : prArgs.Append,
										Range                   : prArgs.PrintOutRange, 
										OutputFileName          : args.DestPath, 
										From                    : OfficeArgs.ParamMissing, 
										To                      : OfficeArgs.ParamMissing,
										Item                    : prArgs.PrintOutItem, 
										Copies                  : prArgs.Copies, 
										Pages                   : OfficeArgs.ParamMissing,
										PageType                : prArgs.PrintOutPages,
										PrintToFile             : prArgs.PrintToFile, 
										Collate                 : prArgs.Collate,
										ActivePrinterMacGX      : OfficeArgs.ParamMissing, 
										ManualDuplexPrint       : prArgs.ManualDuplex, 
										PrintZoomColumn         : OfficeArgs.ParamMissing, 
										PrintZoomRow            : OfficeArgs.ParamMissing, 
										PrintZoomPaperWidth     : OfficeArgs.ParamMissing, 
										PrintZoomPaperHeight    : OfficeArgs.ParamMissing );

								PrinterControl.SetDefaultPrinterAndRun( args.PrinterName, args.MillisecondsTimeout, cPrintAction );
								break;

							default:
								throw new InvalidEnumArgumentException($"ToPdfArgs:{args.OutputType}");
						}

					}
				}
			}
			catch ( Exception cEx )
			{
				args.Error = cEx.Message;
				return false;
			}
			finally
			{
				// Counted before closing so the kill decision below has a value even when Word
				// never started; it is recounted just before Quit when an Application exists.
				int cWindowsCount = cProcessControl?.CapturedProcessesStillRunning.Count() ?? 0;

				try
				{
					if ( cDocument != null )
					{
						cDocument.Close( 
							SaveChanges          : exArgs.SaveChanges, 
							OriginalFormat       : OfficeArgs.ParamMissing,
							RouteDocument        : OfficeArgs.ParamMissing 
						);
						cDocument = null;
					}

					if ( cWordApplication != null )
					{
						cWindowsCount = cProcessControl?.CapturedProcessesStillRunning.Count() ?? 0;
						cWordApplication.Quit( 
							SaveChanges              : exArgs.SaveChanges,
							OriginalFormat           : OfficeArgs.ParamMissing, 
							RouteDocument            : OfficeArgs.ParamMissing
						);
						cWordApplication = null;
					}

					// Two collect-and-finalize passes let the finalizers of released COM wrappers
					// run, so their references to Word are dropped.
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
				finally
				{
					if ( cProcessControl != null )
					{
						// The capture slot is released before any kill. Processes are killed only
						// when exactly one captured process was still running; a count of 0, or of
						// 2 or more, leaves them alone.
						cProcessControl.ReleaseSemaphore();

						if ( cWindowsCount == 1 )
							cProcessControl.KillCapturedProcesses(5000);

						cProcessControl.Dispose();
					}
				}
			}


			return true;
		}

		/// <summary>
		/// Activates the document, switches its window to print layout and repaginates before
		/// export; any failure is swallowed so the export still runs.
		/// </summary>
		private static void PrepareDocumentForFixedFormatExport( Document document , Application application )
		{
			try
			{
				document.Activate();
				application.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
				document.Repaginate();
			}
			catch
			{
				//cannot repaginate document
			}
		}

		/// <summary>
		/// Prefixes the message with the local time in round-trip 'o' format. It passes the
		/// caller's line and file, filled in by the caller-info attributes, to args.LogCallBack
		/// with null as the third argument.
		/// </summary>
		private static void Log( ConvertArgs args , string message , global::Log.ELogRecordType type = global::Log.ELogRecordType.Info , [CallerLineNumber]int line = -1 , [CallerFilePath]string sourcePath = null )
		{
			args.LogCallBack(
				$"{DateTime.Now:o} {message}" ,
				type,
				null ,
				line ,
				sourcePath
			);
		}
	}

	/// <summary>
	/// Exception type with only the standard constructors, including the serialization one, and no
	/// state of its own.
	/// </summary>
	public class WellKnownExcel0x800ac472Exception : System.Exception
	{
		public WellKnownExcel0x800ac472Exception() { }
		public WellKnownExcel0x800ac472Exception( string message ) : base(message) { }
		public WellKnownExcel0x800ac472Exception( string message , System.Exception innerException ) : base(message , innerException) { }

		public WellKnownExcel0x800ac472Exception( System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context ) : base(info , context)
		{
		}
	}
}
