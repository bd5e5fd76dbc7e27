/*
 * Serves the plugin's entry point for converting Word, Excel and PowerPoint style documents to PDF
 * or printer output. Convert copies the source to a uniquely named temp file, asks
 * ConversionExecuteLogic which suite to use, runs it, and tries the other suite if the first
 * reports failure. Each suite writes into a temp destination that is then copied over the final
 * path. getConversions runs the same decision for one sample extension per document family to
 * advertise the supported pairs. Failures are logged through Log rather than thrown, and Convert
 * removes its temp files when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using FennoNo.PlugIn.OfficePlugin.MSOffice;

namespace FennoNo.PlugIn.OfficePlugin
{
    using LogRecordType = Log.ELogRecordType;

    [SupportedOSPlatform("windows")]
    public class ConverterCaller : Common.Service, IformatConverter
    {
        const int ConversionTimeOutMilliseconds = 300000; // 5 minutes

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public virtual void Convert(string srcFullPath, string dstFullPath, string srcFormat, string dstFormat,
            OptionsPrinter options)
        {
            // dstFormat may be a file name or a bare extension. "out.prn" yields extension "prn",
            // so print is true; "prn" is compared as is; "pdf" leaves print false.
            bool print = (dstFormat.IndexOf('.') > 0 ? Path.GetExtension(dstFormat).TrimStart('.') : dstFormat) == "prn";
            // Unlike the destination check, this keeps the leading dot, so "report.docx" gives
            // ".docx" while "docx" stays without one. The format probes receive whichever form
            // results.
            string srcExtension = srcFormat.IndexOf('.') > 0 ? Path.GetExtension(srcFormat) : srcFormat;

            // A missing source is only logged. The method returns without creating temp files and
            // without signalling failure to its caller.
            if (!File.Exists(srcFullPath))
            {
                this.Log($"File not found [path={srcFullPath}]");
                return;
            }

            // The source is copied under a fresh GUID name with srcFormat as its extension, so the
            // converters see the declared format rather than the real file's extension. The
            // destination gets only a path; a converter writes that file later.
            var srcTempPath = CopyToTempAndChangeExtension(srcFullPath, srcFormat);
            var dstTempPath = CopyToTempAndChangeExtension(dstFullPath, dstFormat, false);

            try
            {
                // The probes run once inside Calculate. After that, the logic object acts as a
                // fixed snapshot for the guards in ConvertLibre and ConvertOffice.
                var logic = new ConversionExecuteLogic(
                    () => LibreOffice.IsInstalled,
                    () => LibreOffice.IsMainFileFormat(srcExtension),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                    () => MSOfficeWord.IsSupportedFileFormat(srcExtension),
                    () => MSOfficeExcel.IsSupportedFileFormat(srcExtension),
                    () => MSOfficePowerPoint.IsSupportedFileFormat(srcExtension)
                );
                logic.Calculate();

                // Printer output is requested only when the destination asked for prn and a
                // printer name is present. A prn request without a printer name falls back to the
                // PDF constructor.
                var convertArgs = string.IsNullOrEmpty(options.PrinterName) || !print
                    ? new ConvertArgs(srcTempPath, dstTempPath)
                    : new ConvertArgs(srcTempPath, dstTempPath, options.PrinterName);

                // These fields tie the run together. The converters read the temp paths and
                // extension, and ConvertLibre and ConvertOffice copy DstTempPath over DstFullPath
                // on success.
                convertArgs.MillisecondsTimeout = ConversionTimeOutMilliseconds;
                convertArgs.LogCallBack = this.Log;
                convertArgs.DstFullPath = dstFullPath;
                convertArgs.SrcTempPath = srcTempPath;
                convertArgs.DstTempPath = dstTempPath;
                convertArgs.Ext = srcExtension;

                // These labels are used only for the debug log line that records what the logic
                // decided.
                var formats = new List<string>();

                if (logic.IsLibreOfficeMainFormat) formats.Add("Libre Office Document");
                if (logic.UseLibreOffice) formats.Add("Libre Office used for conversion");

                if (logic.IsWordSupportedFormat) formats.Add("Document MS Office Word");
                if (logic.IsExcelSupportedFormat) formats.Add("Document MS Office Excel");
                if (logic.IsPowerPointSupportedFormat) formats.Add("Document MS Office PowerPoint");
                if (logic.UseMsOffice) formats.Add("MS Office used for conversion");
                
                this.Log($"Convert/print document: {srcTempPath} [{string.Join(" | ", formats)}]", LogRecordType.Debug);

                bool convertedSucceed;
                // The chosen suite runs first, and the other is tried if it reports failure. Each
                // helper re-checks its own preconditions and returns false at once when its suite
                // cannot handle the file.
                if (logic.UseLibreOffice)
                {
                    convertedSucceed = ConvertLibre(logic, convertArgs);

                    if (!convertedSucceed)
                        convertedSucceed = ConvertOffice(logic, convertArgs);
                }
                else if (logic.UseMsOffice)
                {
                    convertedSucceed = ConvertOffice(logic, convertArgs);

                    if (!convertedSucceed)
                        convertedSucceed = ConvertLibre(logic, convertArgs);
                }
                else
                {
                    this.Log($"Unsupported file type [extension={srcExtension}].");
                }
            }
            catch (Exception e)
            {
                // Any exception from the logic, the argument setup or a converter ends up here as
                // a logged message. The finally block still removes the temp files.
                this.Log(e.Message);
            }
            finally
            {
                // Remove temp files created on Convert method

                Thread.Sleep(500);
                // File.Delete does nothing for a path that does not exist, so no error arises when
                // no converter produced the destination temp file.
                File.Delete(srcTempPath);
                File.Delete(dstTempPath);
            }
        }

        /// <summary>
        /// Runs LibreOffice into the temp destination and copies the result over the final path,
        /// overwriting any existing file. Returns true only when the conversion reported success
        /// and the final file exists afterwards. Failures are logged with the converter's Error
        /// text and returned as false, never thrown.
        /// </summary>
        private bool ConvertLibre(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            if (!cLogic.IsLibreOfficeInstalled)
                return false;

            bool success = LibreOffice.Convert(args);
            bool fileExists = File.Exists(args.DstTempPath);

            this.Log($"Copying temp path to final destination: [exists={fileExists}; temp={args.DstTempPath};origin={args.DstFullPath}]", LogRecordType.Debug);

            try
            {
                if (success)
                {
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    fileExists = File.Exists(args.DstFullPath);
                }

                if (success && fileExists)
                {
                    this.Log("File successfully converted by Libre Office: " + args.SrcTempPath, LogRecordType.Info);
                }
                else
                {
                    Log("LibreOffice Conversion: " + args.SrcTempPath, LogRecordType.Error, "Conversion failed: " + args.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                this.Log("Conversion process faild [file=" + args.SrcTempPath + "] with error: " + ex.Message, LogRecordType.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Selects the MS Office application matching the single format flag set by the logic, and
        /// returns false early when that application is missing. A file matching no format passes
        /// all three guards and reaches the else branch inside the using block, which logs it and
        /// returns false.
        /// </summary>
        public bool ConvertOffice(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            if (cLogic.IsWordSupportedFormat && !cLogic.IsWordInstalled)
                return false;

            if (cLogic.IsExcelSupportedFormat && !cLogic.IsExcelInstalled)
                return false;

            if (cLogic.IsPowerPointSupportedFormat && !cLogic.IsPowerPointInstalled)
                return false;

            try
            {                
                MsOffice.VerifyOrSetEnvinroment(args);

                bool success;
                // The CancellationTokenSource cancels itself after MillisecondsTimeout (300000 ms
                // when called from Convert). It is stored on args so the application converter can
                // reach it, and it is disposed when this block ends.
                using (var cSource = args.CancellationSource = new CancellationTokenSource(args.MillisecondsTimeout))
                {
                    if (cLogic.IsWordSupportedFormat)
                    {
                        success = MSOfficeWord.Convert(args);
                    }
                    else if (cLogic.IsExcelSupportedFormat)
                    {
                        success = MSOfficeExcel.Convert(args);
                    }
                    else if (cLogic.IsPowerPointSupportedFormat)
                    {
                        success = MSOfficePowerPoint.Convert(args);
                    }
                    else
                    {
                        this.Log($"Unsupported file type [extension={args.Ext}].");
                        return false;
                    }
                }

                // Success needs both the converter's result and an existing temp output file. Only
                // then is that file copied over DstFullPath.
                var fileExists = File.Exists(args.DstTempPath);

                if (success && fileExists)
                {
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    fileExists = File.Exists(args.DstFullPath);

                    this.Log("File successfully converted by MS Office.", LogRecordType.Info);
                }
                else
                {
                    this.Log($"File conversion failed [converter: MS Office; path={args.SrcTempPath}] with error: {args.Error}");

                    return false;
                }                
                
                return true;
            }
            catch (Exception ex)
            {
                this.Log($"Conversion process faild [file={args.SrcTempPath}] with error: {ex.Message}", LogRecordType.Error, ex.Message);

                return false;
            }
        }

        /// <summary>
        /// The default record type is Error. Line and file are filled by the compiler from the call
        /// site, and the fourth argument to PluginAPI.Log is always null.
        /// </summary>
        public virtual void Log(string message, Log.ELogRecordType logRecordType = LogRecordType.Error, string? data = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string? callerFilePath = null)
            => PluginAPI.Log(message, logRecordType, data, null, sourceLineNumber, callerFilePath);

        /// <summary>
        /// Advertises supported source/target pairs by running the decision once per family with a
        /// sample extension: doc for text documents, xls for spreadsheets and ppt for
        /// presentations. When a sample can be converted, every listed extension of that family is
        /// offered for both pdf and prn. No file is read.
        /// </summary>
        public ConversionAvailable[] getConversions()
        {
            var conversions = new List<ConversionAvailable>();

            var cLogicDoc = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("doc"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("doc"),
                () => MSOfficeExcel.IsSupportedFileFormat("doc"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("doc")
            );
            cLogicDoc.Calculate();

            if (cLogicDoc.CanBeConverted)
            {
                conversions.Add(new("doc", "pdf", false));
                conversions.Add(new("docx", "pdf", false));
                conversions.Add(new("odt", "pdf", false));
                                
                conversions.Add(new("doc", "prn", false));
                conversions.Add(new("docx", "prn", false));
                conversions.Add(new("odt", "prn", false));
            }

            var cLogicXls = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("xls"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("xls"),
                () => MSOfficeExcel.IsSupportedFileFormat("xls"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("xls")
            );
            cLogicXls.Calculate();

            if (cLogicXls.CanBeConverted)
            {
                conversions.Add(new("xls", "pdf", false));
                conversions.Add(new("xlsx", "pdf", false));
                conversions.Add(new("ods", "pdf", false));
                                
                conversions.Add(new("xls", "prn", false));
                conversions.Add(new("xlsx", "prn", false));
                conversions.Add(new("ods", "prn", false));
            }

            var cLogicPt = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("ppt"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("ppt"),
                () => MSOfficeExcel.IsSupportedFileFormat("ppt"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("ppt")
            );
            cLogicPt.Calculate();

            if (cLogicPt.CanBeConverted)
            {
                conversions.Add(new("ppt", "pdf", false));
                conversions.Add(new("pptx", "pdf", false));
                conversions.Add(new("ppsx", "pdf", false));
                conversions.Add(new("odp", "pdf", false));
                                
                conversions.Add(new("ppt", "prn", false));
                conversions.Add(new("pptx", "prn", false));
                conversions.Add(new("ppsx", "prn", false));
                conversions.Add(new("odp", "prn", false));
            }

            return conversions.ToArray();
        }

        #region Private and Protected methods and properties

        /// <summary>
        /// Builds a unique temp path from the file's base name, a new GUID and the given format
        /// with surrounding dots trimmed. The file is copied there only when copy is true. Example:
        /// C:\in\report.docx with ".pdf" gives &lt;temp&gt;\report_&lt;guid&gt;.pdf.
        /// </summary>
        private static string CopyToTempAndChangeExtension(string srcFullPath, string srcFormat, bool copy = true)
        {
            var fileId = Guid.NewGuid();
            srcFormat = srcFormat.Trim('.');

            var fileNameNoExt = Path.GetFileNameWithoutExtension(srcFullPath);
            var tempFullPath = Path.Combine(Path.GetTempPath(), $"{fileNameNoExt}_{fileId}.{srcFormat}");

            if (copy)
            {
                File.Copy(srcFullPath, tempFullPath);
            }

            return tempFullPath;
        }

        #endregion
    }
}
