/*
 * Runs one office-document conversion for the plugin host. Convert copies the source to a uniquely
 * named temp file with the right extension, and lets ConversionExecuteLogic choose LibreOffice or
 * MS Office from the extension and the installed apps. It runs the chosen converter and, if that
 * returns false, the other one. Each converter writes to a temp destination that is copied to the
 * requested path on success, and both temp files are deleted whatever happens. getConversions runs
 * the same decision for one extension per document family to list the available source/target
 * pairs. All messages, including the converters' own through args.LogCallBack, reach
 * PluginAPI.Log.
 */
using FennoNo.PlugIn.OfficePlugin.MSOffice;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin
{
    using ELogRecordType = Log.ELogRecordType;

    public class ConverterCaller : Service, IformatConverter
    {
        #region Fields

        /// <summary>
        /// Five minutes (300000 ms). It becomes args.MillisecondsTimeout, which sets the
        /// cancellation delay on the MS Office path and is handed by LibreOffice.Convert to
        /// RunOffice as the process deadline.
        /// </summary>
        private const int ConversionTimeOutMilliseconds = 300000;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Converter
        /// </summary>
        /// <param name="srcFullPath">Source file path</param>
        /// <param name="dstFullPath">Destination file path</param>
        /// <param name="srcFormat">Source format</param>
        /// <param name="dstFormat">Destination format</param>
        /// <param name="options">Other parameters</param>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public virtual void Convert(string srcFullPath, string dstFullPath, string srcFormat, string dstFormat, OptionsPrinter options)
        {
            //process extension
            var dstExtension = dstFormat.IndexOf('.') > 0 ? Path.GetExtension(dstFormat) : dstFormat;
            // A format with a dot after its first character goes through Path.GetExtension, which
            // keeps the dot, so "out.prn" yields ".prn". Leading dots are ignored in the check, so
            // isPrintTo is true for "prn", ".prn" and "out.prn" alike.
            var isPrintTo = dstExtension.TrimStart('.') == "prn";

            // The source follows the same rule: "report.docx" becomes ".docx", while "docx" stays
            // as it is. IsMainFileFormat strips leading dots itself.
            var ext = srcFormat.IndexOf('.') > 0 ? Path.GetExtension(srcFormat) : srcFormat;
            // This return happens before any temp file exists, so nothing needs cleaning up.
            if (!File.Exists(srcFullPath))
            {
                Log($"File not found [path={srcFullPath}]");
                return;
            }

            //from original user temp command binary source to temp directory for libre and process
            var tempSrcFullPath = CopyToTempAndChangeExtension(srcFullPath, srcFormat);
            // With copy false, only a unique temp path carrying the destination extension is
            // built. The converters write there, and the result is copied to dstFullPath
            // afterwards.
            var tempDstFullPath = CopyToTempAndChangeExtension(dstFullPath, dstFormat, false);

            // Only exceptions from here on are logged and swallowed. The finally removes both temp
            // paths, and File.Delete on a path that was never created does not throw.
            try
            {
                //creates converter executor to fixed state with given values
                var conversionExecute = new ConversionExecuteLogic(
                    () => LibreOffice.IsInstalled,
                    () => LibreOffice.IsMainFileFormat(ext),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                    () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                    () => MSOfficeWord.IsSupportedFileFormat(ext),
                    () => MSOfficeExcel.IsSupportedFileFormat(ext),
                    () => MSOfficePowerPoint.IsSupportedFileFormat(ext));

                // This must run before any property is read; a fresh instance reports every flag
                // false, which falls through to the unsupported-type branch.
                conversionExecute.Calculate(); //calculate which converter will be used

                // The printer name is passed only for a "prn" target with a non-empty printer
                // name; every other case uses the two-path ConvertArgs.
                var args = (string.IsNullOrEmpty(options.PrinterName) || isPrintTo == false)
                    //not printprn
                    ? new ConvertArgs(tempSrcFullPath, tempDstFullPath)
                    //printprn
                    : new ConvertArgs(tempSrcFullPath, tempDstFullPath, options.PrinterName);

                // Timeout and logging travel on args to the static converters. LibreOffice reports
                // through LogCallBack only, and drops its messages when it is null.
                args.MillisecondsTimeout = ConversionTimeOutMilliseconds;
                args.LogCallBack = Log;

                //old value dstFullPath cannot be redefined in argument
                args.DstFullPath = dstFullPath;
                args.SrcTempPath = tempSrcFullPath; //both paths can change
                args.DstTempPath = tempDstFullPath;
                args.Ext = ext;

                // These entries make a readable summary of the decision for the debug log. For
                // example, a native file with LibreOffice chosen logs "Libre Office Document |
                // Libre Office used for conversion".
                var descriptionStatuses = new List<string>();
                if (conversionExecute.IsLibreOfficeMainFormat) descriptionStatuses.Add("Libre Office Document");
                if (conversionExecute.UseLibreOffice) descriptionStatuses.Add("Libre Office used for conversion");
                if (conversionExecute.IsWordSupportedFormat) descriptionStatuses.Add("Document MS Office Word");
                if (conversionExecute.IsExcelSupportedFormat) descriptionStatuses.Add("Document MS Office Excel");
                if (conversionExecute.IsPowerPointSupportedFormat) descriptionStatuses.Add("Document MS Office PowerPoint");
                if (conversionExecute.UseMsOffice) descriptionStatuses.Add("MS Office used for conversion");
                var executeMod = string.Join(" | ", descriptionStatuses);
                Log($"Convert/print document: {tempSrcFullPath} [{executeMod}]", ELogRecordType.DebugPlugin);

                // The || short-circuit makes the second converter a fallback that runs only when
                // the first returns false. When LibreOffice was chosen, the ConvertOffice fallback
                // still sees the MS format and installed flags, and returns false at once when the
                // matching Office app is not installed.
                if (conversionExecute.UseLibreOffice)
                {
                    var convOk = ConvertLibre(conversionExecute, args) ||
                                 ConvertOffice(conversionExecute, args);
                }
                else if (conversionExecute.UseMsOffice)
                {
                    // MS Office runs first; on false, ConvertLibre runs, and it returns false at
                    // once unless LibreOffice is installed.
                    var convKo = ConvertOffice(conversionExecute, args) ||
                                 ConvertLibre(conversionExecute, args);
                }
                else Log($"Unsupported file type [extension={ext}].");
            }
            catch (Exception ex)
            {
                // The converters catch their own exceptions, so this mostly sees failures in the
                // probe delegates or in building the arguments. Only the message is logged, and
                // the caller gets a normal return.
                Log(ex.Message);
            }
            finally
            {
                File.Delete(tempSrcFullPath);
                File.Delete(tempDstFullPath);
            }
        }

        /// <summary>
        /// This returns false without running anything when LibreOffice is not installed, so it
        /// costs nothing as a fallback after MS Office.
        /// </summary>
        private bool ConvertLibre(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            if (!cLogic.IsLibreOfficeInstalled) return false;

            // When this is false, LibreOffice.Convert has already put the reason into args.Error,
            // which the warning below reports.
            var ok = LibreOffice.Convert(args);
            var dstFileExists = File.Exists(args.DstTempPath);
            Log($"Copying temp path to final destination: [exists={dstFileExists}; temp={args.DstTempPath};origin={args.DstFullPath}]",
                    ELogRecordType.DebugPlugin);

            try
            {
                if (ok)
                {
                    // An earlier output at the destination, e.g. of the same job converted
                    // before, is overwritten.
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    dstFileExists = File.Exists(args.DstFullPath);
                }

                // Success needs both the converter's result and the file at the final path.
                if (ok && dstFileExists) Log($"File successfully converted by Libre Office: {args.SrcTempPath}", ELogRecordType.Debug);
                else
                {
                    Log($"LibreOffice Conversion: {args.SrcTempPath}", ELogRecordType.Warning, $"Conversion failed: {args.Error}");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log($"Conversion process faild [file={args.SrcTempPath}] with error: {ex.Message}", ELogRecordType.Warning, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// This returns false before doing any work when the detected format belongs to an Office
        /// app that isn't installed. With no format flag set, the guards pass and the
        /// unsupported-type branch below answers instead.
        /// </summary>
        public bool ConvertOffice(ConversionExecuteLogic cLogic, ConvertArgs args)
        {
            if (cLogic.IsWordSupportedFormat && !cLogic.IsWordInstalled) return false;
            if (cLogic.IsExcelSupportedFormat && !cLogic.IsExcelInstalled) return false;
            if (cLogic.IsPowerPointSupportedFormat && !cLogic.IsPowerPointInstalled) return false;

            try
            {
                MsOffice.VerifyOrSetEnvinroment(args);
                bool ok;

                // The source cancels itself after MillisecondsTimeout and is stored on args, where
                // the MS converters can reach it. It is disposed as soon as the chosen converter
                // returns.
                using (args.CancellationSource = new CancellationTokenSource(args.MillisecondsTimeout))
                {
                    // The order is Word, Excel, PowerPoint, as in Calculate, where at most one of
                    // these flags can be true.
                    if (cLogic.IsWordSupportedFormat) ok = MSOfficeWord.Convert(args);
                    else if (cLogic.IsExcelSupportedFormat) ok = MSOfficeExcel.Convert(args);
                    else if (cLogic.IsPowerPointSupportedFormat) ok = MSOfficePowerPoint.Convert(args);
                    else
                    {
                        Log($"Unsupported file type [extension={args.Ext}].");
                        return false;
                    }
                }
                
                // The converter's result alone is not enough; the temp output must also exist
                // before it is copied.
                var dstFileExists = File.Exists(args.DstTempPath);

                if (ok && dstFileExists)
                {
                    // As in ConvertLibre, an existing file at DstFullPath is overwritten.
                    File.Copy(args.DstTempPath, args.DstFullPath, true);
                    dstFileExists = File.Exists(args.DstFullPath);
                    Log("File successfully converted by MS Office.", ELogRecordType.Debug);
                }
                else
                {
                    Log($"File conversion faild [converter: MS Office; path={args.SrcTempPath}] with error: {args.Error}", ELogRecordType.Warning);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log($"Conversion process faild [file={args.SrcTempPath}] with error: {ex.Message}", ELogRecordType.Warning, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The default level is Warning. The caller-info parameters receive the calling member's
        /// source position, so PluginAPI.Log records where the message came from rather than this
        /// wrapper.
        /// </summary>
        public virtual void Log(
            string message,
            Log.ELogRecordType logRecordType = ELogRecordType.Warning,
            string data = null,
            [CallerLineNumber] int sourceLineNumber = -1,
            [CallerFilePath] string callerFilePath = null) => PluginAPI.Log(message, logRecordType, data, sourceLineNumber, callerFilePath);

        /// <summary>
        /// Gets conversions
        /// </summary>
        /// <returns>List of conversions</returns>
        public ConversionAvailable[] getConversions()
        {
            // Each document family is probed with one extension ("doc", "xls", "ppt"). A positive
            // answer lists a fixed set of related extensions for both pdf and prn.
            List<ConversionAvailable> availableConversions = new List<ConversionAvailable>();

            //doc
            var cLogic = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("doc"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("doc"),
                () => MSOfficeExcel.IsSupportedFileFormat("doc"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("doc"));

            // Calculate falls back to LibreOffice for any extension, so every family is listed
            // whenever LibreOffice is installed. Without it, "doc" depends on the Word probe and
            // on Word being installed.
            cLogic.Calculate();
            if (cLogic.CanBeConverted)
            {
                availableConversions.Add(new ConversionAvailable("doc", "pdf", false));
                availableConversions.Add(new ConversionAvailable("docx", "pdf", false));
                availableConversions.Add(new ConversionAvailable("odt", "pdf", false));
                availableConversions.Add(new ConversionAvailable("doc", "prn", false));
                availableConversions.Add(new ConversionAvailable("docx", "prn", false));
                availableConversions.Add(new ConversionAvailable("odt", "prn", false));
            }


            //xls
            cLogic = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("xls"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("xls"),
                () => MSOfficeExcel.IsSupportedFileFormat("xls"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("xls"));

            // Each probe builds a new instance and reruns all installation checks.
            cLogic.Calculate();
            if (cLogic.CanBeConverted)
            {
                availableConversions.Add(new ConversionAvailable("xls", "pdf", false));
                availableConversions.Add(new ConversionAvailable("xlsx", "pdf", false));
                availableConversions.Add(new ConversionAvailable("ods", "pdf", false));
                availableConversions.Add(new ConversionAvailable("xls", "prn", false));
                availableConversions.Add(new ConversionAvailable("xlsx", "prn", false));
                availableConversions.Add(new ConversionAvailable("ods", "prn", false));
            }


            //ppt
            cLogic = new ConversionExecuteLogic(
                () => LibreOffice.IsInstalled,
                () => LibreOffice.IsMainFileFormat("ppt"),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msWord),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msExcel),
                () => MsOffice.IsMsOfficeInstalled(MsOffice.MsOfficeInstalledPart.msPowerPoint),
                () => MSOfficeWord.IsSupportedFileFormat("ppt"),
                () => MSOfficeExcel.IsSupportedFileFormat("ppt"),
                () => MSOfficePowerPoint.IsSupportedFileFormat("ppt"));

            cLogic.Calculate();
            if (cLogic.CanBeConverted)
            {
                availableConversions.Add(new ConversionAvailable("ppt", "pdf", false));
                availableConversions.Add(new ConversionAvailable("pptx", "pdf", false));
                availableConversions.Add(new ConversionAvailable("ppsx", "pdf", false));
                availableConversions.Add(new ConversionAvailable("odp", "pdf", false));
                availableConversions.Add(new ConversionAvailable("ppt", "prn", false));
                availableConversions.Add(new ConversionAvailable("pptx", "prn", false));
                availableConversions.Add(new ConversionAvailable("ppsx", "prn", false));
                availableConversions.Add(new ConversionAvailable("odp", "prn", false));
            }

            return availableConversions.ToArray();
        }

        /// <summary>
        /// Builds "&lt;source name without extension&gt;_&lt;new GUID&gt;.&lt;format&gt;" in the
        /// temp directory; e.g. "job.prntmp" with format ".docx" gives "job_&lt;guid&gt;.docx". The
        /// GUID keeps concurrent jobs with the same file name apart.
        /// </summary>
        private static string CopyToTempAndChangeExtension(string srcFullPath, string srcFormat, bool copy = true)
        {
            var fileGuid = Guid.NewGuid();
            // Dots are trimmed from both ends, so ".docx" and "docx" give the same suffix.
            srcFormat = srcFormat.Trim('.');
            //temp filename if the original has not right extension (.prntmp for example)
            var ext = srcFormat;

            //rename temporary file (srcFullPath) to temporary file with right extension (tempSrcFullPath) for converter programs
            var tmpFile = Path.GetFileNameWithoutExtension(srcFullPath);
            var tempDir = Path.GetTempPath();
            var tempSrcFullPath = Path.Combine(tempDir, tmpFile + "_" + fileGuid + "." + srcFormat);
            // With copy false, only the path is returned and no file is created. File.Copy without
            // overwrite throws if the generated name already exists.
            if (copy) File.Copy(srcFullPath, tempSrcFullPath);
            return tempSrcFullPath;
        }
        #endregion Methods
    }
}
