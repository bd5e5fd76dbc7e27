/*
 * Converts or prints one office document. It copies the document to a uniquely named temp file,
 * asks ConversionExecuteLogic which suite suits its extension, and runs LibreOffice and MS Office
 * in the chosen order, with the other as fallback. Both converters write to a temp destination and
 * copy it to the real path only on success, and Convert's finally block removes both temp files.
 * getConversions runs the same decision for three representative extensions to advertise the
 * source/target pairs this host can handle. Outcomes, failures included, surface only through Log.
 */
using fennono;
using FennoNo.PlugIn.OfficePlugin.MSOffice;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin
{
    public class ConverterCaller : Service, IformatConverter
    {
        /// <summary>
        /// Passed on as ConvertArgs.MillisecondsTimeout. LibreOffice.RunOffice and the MS Office
        /// cancellation source both measure from it.
        /// </summary>
        private const int ConversionTimeOutMilliseconds = 300000; // 5 Min
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public virtual void Convert(string srcFullPath, string dstFullPath, string srcFormat, string dstFormat,
            OptionsPrinter options)
        {
            // Accepts either a bare extension or a file name. "report.docx" has a dot past index 0
            // and becomes ".docx" through Path.GetExtension, while "docx" or ".docx" is used as
            // given, so ext may or may not carry a leading dot.
            var ext = srcFormat.IndexOf('.') > 0 ? Path.GetExtension(srcFormat) : srcFormat;
            var dstExt = dstFormat.IndexOf('.') > 0 ? Path.GetExtension(dstFormat) : dstFormat;
            // Only a "prn" target counts as printing, with or without leading dots.
            var isPrint = dstExt.TrimStart('.') == "prn";

            // A missing source is only logged: no temp files are created and nothing is thrown to
            // the caller.
            if (!File.Exists(srcFullPath))
            {
                Log($"File not found [path={srcFullPath}]");
                return;
            }
            // rename the file extension since the converter expects correct extension from src file

            var tmpSrcFullPath = CopyToTempAndChangeExtension(srcFullPath, srcFormat);
            // With copy: false only a path is reserved; the converter creates the file.
            var tmpDstFullPath = CopyToTempAndChangeExtension(dstFullPath, dstFormat, copy: false);

            try
            {
                // The probes capture ext, and none of them runs until Calculate is called.
                var conversionCommands = new ConversionExecuteLogic(
                    isLibreOfficeInstalled: () => LibreOffice.IsInstalled,
                    isLibreOfficeNativeExtension: () => LibreOffice.IsMainFileFormat(ext),
                    isMsWordInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                    isMsExcelInstallled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                    isMsPowerPointInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                    isWordSupportedExtension: () => MSOfficeWord.IsSupportedFileFormat(ext),
                    isExcelSupportedExtension: () => MSOfficeExcel.IsSupportedFileFormat(ext),
                    isPowerPointSupportedExtension: () => MSOfficePowerPoint.IsSupportedFileFormat(ext));
                conversionCommands.Calculate();

                // A printer name is passed on only when printing and one is set. Otherwise the
                // two-path form is used, even for "prn" targets.
                var convertArgs = string.IsNullOrEmpty(options.PrinterName) || isPrint == false
                    ? new ConvertArgs(tmpSrcFullPath, tmpDstFullPath)
                    : new ConvertArgs(tmpSrcFullPath, tmpDstFullPath, options.PrinterName);

                convertArgs.MillisecondsTimeout = ConversionTimeOutMilliseconds;
                convertArgs.LogCallBack = Log;
                // DstFullPath keeps the caller's real target. ConvertLibre and ConvertOffice copy
                // DstTempPath there only after a successful run.
                convertArgs.DstFullPath = dstFullPath;
                convertArgs.SrcTempPath = tmpSrcFullPath;
                convertArgs.DstTempPath = tmpDstFullPath;
                convertArgs.Ext = ext;

                // Builds a readable summary of the decision for the debug log, e.g. "Document MS
                // Office Word | MS Office used for conversion".
                var commands = new List<string>();
                if (conversionCommands.IsLibreOfficeMainFormat) commands.Add($"Libre Office Document");
                if (conversionCommands.UseLibreOffice) commands.Add($"Libre Office used for conversion");
                if (conversionCommands.IsWordSupportedFormat) commands.Add($"Document MS Office Word");
                if (conversionCommands.IsExcelSupportedFormat) commands.Add($"Document MS Office Excel");
                if (conversionCommands.IsPowerPointSupportedFormat) commands.Add($"Document MS Office PowerPoint");
                if (conversionCommands.UseMsOffice) commands.Add($"MS Office used for conversion");

                var message = string.Join(" | ", commands);

                Log($"Convert/print document: {tmpSrcFullPath} [{message}]", fennono.Log.ELogRecordType.Debug);

                // Each branch tries the preferred converter first. Because || short-circuits, the
                // other converter is called only when the first returns false. The combined result
                // is neither returned nor logged here.
                if (conversionCommands.UseLibreOffice)
                {
                    bool result = ConvertLibre(conversionCommands, convertArgs) ||
                                        ConvertOffice(conversionCommands, convertArgs);
                }
                else if (conversionCommands.UseMsOffice)
                {
                    // First - Microsoft, then LibreOffice
                    var result = ConvertOffice(conversionCommands, convertArgs) || ConvertLibre(conversionCommands, convertArgs);
                }
                else
                {
                    // Reached when there is no installed MS Office application for this extension
                    // and no LibreOffice installation.
                    Log($"Unsupported file type [extension={ext}].");
                }
                return;
            }
            catch (Exception ex)
            {
                // Exceptions are logged, not rethrown, and the finally block still removes the
                // temp files.
                Log(ex.Message, fennono.Log.ELogRecordType.Error);
                return;
            }
            finally
            {
                // File.Delete does not throw for a file that was never created, such as the
                // destination temp file after a failed conversion.
                File.Delete(tmpSrcFullPath);
                File.Delete(tmpDstFullPath);
            }
        }

        /// <summary>
        /// Runs LibreOffice.Convert, then copies the temp destination over the final path,
        /// overwriting any existing file. It returns true only when the converter reported success
        /// and the final file exists afterwards. A copy failure is logged and turned into false, so
        /// Convert can try MS Office next.
        /// </summary>
        private bool ConvertLibre(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            if (cLogic.IsLibreOfficeInstalled == false) return false;

            var result = LibreOffice.Convert(args);

            var fileExists = File.Exists(args.DstTempPath);
            Log($"Copying temp path to final destination: [exists={fileExists}; temp={args.DstTempPath};origin={args.DstFullPath}]", fennono.Log.ELogRecordType.Debug);
            try
            {
                if (result)
                {
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    fileExists = File.Exists(args.DstFullPath);
                }

                if (result && fileExists)
                {
                    Log($"File successfully converted by Libre Office: {args.SrcTempPath}", fennono.Log.ELogRecordType.Info);
                }
                else
                {
                    Log($"LibreOffice Conversion: {args.SrcTempPath}", fennono.Log.ELogRecordType.Error, $"Conversion failed: {args.Error}");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log($"Conversion process faild [file={args.SrcTempPath}] with error: {ex.Message}",
                    fennono.Log.ELogRecordType.Error, ex.Message);
                return false;
            }
        }

        public bool ConvertOffice(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            // Refuses when the detected format's application is absent, so the LibreOffice-first
            // branch in Convert falls back only to an installed application. A format that none of
            // the three recognise passes these checks and is rejected below.
            if (cLogic.IsWordSupportedFormat && !cLogic.IsWordInstalled) return false;
            if (cLogic.IsExcelSupportedFormat && !cLogic.IsExcelInstalled) return false;
            if (cLogic.IsPowerPointSupportedFormat && !cLogic.IsPowerPointInstalled) return false;
            try
            {
                MsOffice.VerifyOrSetEnvinroment(args);

                bool result;
                // The timeout source is stored on args for the Word, Excel or PowerPoint converter
                // to observe. It is disposed as soon as that converter returns.
                using (var ctsTimeout = args.CancellationSource = new CancellationTokenSource(args.MillisecondsTimeout))
                {
                    // At most one of these flags is true, because ConversionExecuteLogic sets them
                    // exclusively in Word, Excel, PowerPoint order.
                    if (cLogic.IsWordSupportedFormat)
                    {
                        result = MSOfficeWord.Convert(args);
                    } else if (cLogic.IsExcelSupportedFormat)
                    {
                        result = MSOfficeExcel.Convert(args);
                    } else if (cLogic.IsPowerPointSupportedFormat)
                    {
                        result = MSOfficePowerPoint.Convert(args);
                    } else
                    {
                        Log($"Unsupported file type [extension={args.Ext}].");
                        return false;
                    }
                }

                // Success needs both the converter's result and an actual output file at the temp
                // path. The copy then overwrites any existing file at the final path.
                var fileExists = File.Exists(args.DstTempPath);
                if (result && fileExists)
                {
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    fileExists = File.Exists(args.DstFullPath);
                    Log($"File successfully converted by MS Office.", fennono.Log.ELogRecordType.Info);
                }
                else
                {
                    Log($"File conversion faild [converter: MS Office; path={args.SrcTempPath}] with error: {args.Error}",
                        fennono.Log.ELogRecordType.Error);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log($"Conversion process faild [file={args.SrcTempPath}] with error: {ex.Message}",
                    fennono.Log.ELogRecordType.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards to PluginAPI.Log. The compiler fills sourceLineNumber and callerFilePath with
        /// the call site, so records point at the line that called Log.
        /// </summary>
        public virtual void Log(string message, Log.ELogRecordType logRecordType = fennono.Log.ELogRecordType.Error, string data = null,
            [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            PluginAPI.Log(message, logRecordType, data, sourceLineNumber, callerFilePath);
        }

        /// <summary>
        /// Probes one representative extension per family ("doc", "xls", "ppt"). When it can be
        /// converted, the whole family is advertised to both pdf and prn. None of the three is a
        /// LibreOffice native format, so a family is listed when LibreOffice is installed or an
        /// installed MS Office application supports that extension. The result holds 0 to 20
        /// entries.
        /// </summary>
        public ConversionAvailable[] getConversions()
        {
            var result = new List<ConversionAvailable>();

            // doc to pdf
            var execute = new ConversionExecuteLogic(
                isLibreOfficeInstalled: () => LibreOffice.IsInstalled,
                isLibreOfficeNativeExtension: () => LibreOffice.IsMainFileFormat("doc"),
                isMsWordInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                isMsExcelInstallled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                isMsPowerPointInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                isWordSupportedExtension: () => MSOfficeWord.IsSupportedFileFormat("doc"),
                isExcelSupportedExtension: () => MSOfficeExcel.IsSupportedFileFormat("doc"),
                isPowerPointSupportedExtension: () => MSOfficePowerPoint.IsSupportedFileFormat("doc"));
            execute.Calculate();
            if (execute.CanBeConverted)
            {
                result.Add(new ConversionAvailable("doc", "pdf", false));
                result.Add(new ConversionAvailable("docx", "pdf", false));
                result.Add(new ConversionAvailable("odt", "pdf", false));
                result.Add(new ConversionAvailable("doc", "prn", false));
                result.Add(new ConversionAvailable("docx", "prn", false));
                result.Add(new ConversionAvailable("odt", "prn", false));
            }

            execute = new ConversionExecuteLogic(
                isLibreOfficeInstalled: () => LibreOffice.IsInstalled,
                isLibreOfficeNativeExtension: () => LibreOffice.IsMainFileFormat("xls"),
                isMsWordInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                isMsExcelInstallled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                isMsPowerPointInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                isWordSupportedExtension: () => MSOfficeWord.IsSupportedFileFormat("xls"),
                isExcelSupportedExtension: () => MSOfficeExcel.IsSupportedFileFormat("xls"),
                isPowerPointSupportedExtension: () => MSOfficePowerPoint.IsSupportedFileFormat("xls"));
            execute.Calculate();
            if (execute.CanBeConverted)
            {
                result.Add(new ConversionAvailable("xls", "pdf", false));
                result.Add(new ConversionAvailable("xlsx", "pdf", false));
                result.Add(new ConversionAvailable("ods", "pdf", false));
                result.Add(new ConversionAvailable("xls", "prn", false));
                result.Add(new ConversionAvailable("xlsx", "prn", false));
                result.Add(new ConversionAvailable("ods", "prn", false));
            }

            execute = new ConversionExecuteLogic(
                isLibreOfficeInstalled: () => LibreOffice.IsInstalled,
                isLibreOfficeNativeExtension: () => LibreOffice.IsMainFileFormat("ppt"),
                isMsWordInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                isMsExcelInstallled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                isMsPowerPointInstalled: () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                isWordSupportedExtension: () => MSOfficeWord.IsSupportedFileFormat("ppt"),
                isExcelSupportedExtension: () => MSOfficeExcel.IsSupportedFileFormat("ppt"),
                isPowerPointSupportedExtension: () => MSOfficePowerPoint.IsSupportedFileFormat("ppt"));
            execute.Calculate();
            if (execute.CanBeConverted)
            {
                result.Add(new ConversionAvailable("ppt", "pdf", false));
                result.Add(new ConversionAvailable("pptx", "pdf", false));
                result.Add(new ConversionAvailable("ppsx", "pdf", false));
                result.Add(new ConversionAvailable("odp", "pdf", false));
                result.Add(new ConversionAvailable("ppt", "prn", false));
                result.Add(new ConversionAvailable("pptx", "prn", false));
                result.Add(new ConversionAvailable("ppsx", "prn", false));
                result.Add(new ConversionAvailable("odp", "prn", false));
            }

            return result.ToArray();
        }


        /// <summary>
        /// Builds a unique temp path that keeps the base name but takes the requested extension,
        /// with dots trimmed from both ends of the format. For example, "report.bin" with ".docx"
        /// gives "&lt;temp&gt;\report_&lt;guid&gt;.docx". The file is copied there, without
        /// overwrite, only when copy is set.
        /// </summary>
        private static string CopyToTempAndChangeExtension(string srcFullPath, string srcFormat, bool copy = true)
        {
            var guid = Guid.NewGuid();
            srcFormat = srcFormat.Trim(new char[] { '.' });
            var fileName = Path.GetFileNameWithoutExtension(srcFullPath);

            var tempPath = Path.GetTempPath();
            var source = Path.Combine(tempPath, fileName + "_" + guid.ToString() + "." + srcFormat);
            if (copy) File.Copy(srcFullPath, source);

            return source;
        }
    }
}
