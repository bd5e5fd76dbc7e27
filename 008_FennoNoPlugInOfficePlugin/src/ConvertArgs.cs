/*
 * Carries one conversion request from the caller to the LibreOffice and MS Office converters. It
 * holds source and destination paths, PDF or printer output, a timeout and cancellation source,
 * and an Error text that the converters fill on failure. The public constructors pick the output
 * type from whether a printer name is given. The internal members carry temp paths, the source
 * extension and a log callback, all set by the calling code before the object is handed on.
 */
using System;
using System.Threading;
using FennoNo.PlugIn.OfficePlugin.Utils;

namespace FennoNo.PlugIn.OfficePlugin
{
    public class ConvertArgs
    {
        public ConvertArgs(string sourcePath, string destPath)
            : this(sourcePath, destPath, OutputTypeEnum.Pdf, null) { }

        public ConvertArgs(string sourcePath, string destPath, string printerName)
            : this(sourcePath, destPath, OutputTypeEnum.Prn, printerName) { }

        /// <summary>
        /// Both public constructors funnel here. The value passed replaces the Pdf initializer of
        /// OutputType, because property initializers run before the constructor body.
        /// </summary>
        protected ConvertArgs(string sourcePath, string destPath, OutputTypeEnum outputType, string printerName)
        {
            this.SourcePath = sourcePath;
            this.DestPath = destPath;
            this.OutputType = outputType;
            this.PrinterName = printerName;
        }        

        public string SourcePath { get; }
        public string DestPath { get; }

        public string PrinterName { get; }

        public string Error { get; set; }

        public OutputTypeEnum OutputType { get; set; } = OutputTypeEnum.Pdf;
        public int MillisecondsTimeout { get; set; } = 0;
        public CancellationTokenSource CancellationSource { get; set; } = default!;
        public ProcessControl ProcessControl { get; set; } = default!;

        #region Internal Properties

        internal Action<string, Log.ELogRecordType, string, int, string> LogCallBack { get; set; } = default!;

        internal string DstTempPath { get; set; } = default!;
        internal string SrcTempPath { get; set; } = default!;
        internal string DstFullPath { get; set; } = default!;
        internal string Ext { get; set; } = default!;
        #endregion

        public enum OutputTypeEnum
        {
            Pdf,
            Prn
        }
    }
}
