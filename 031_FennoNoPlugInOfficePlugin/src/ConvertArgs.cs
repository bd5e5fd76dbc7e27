/*
 * Carries one document conversion request and its outcome. The caller supplies the source and
 * destination paths, PDF or printer output, an optional printer name, a timeout and a cancellation
 * source; the converters write Error and ProcessControl back while they run.
 */
using System;
using System.Threading;
using FennoNo.PlugIn.OfficePlugin.Utils;

namespace FennoNo.PlugIn.OfficePlugin
{
    public class ConvertArgs
    {
        public enum OutputTypeEnum
        {
            Pdf,
            Prn,
        }

        /// <summary>
        /// Without a printer name the output type is Pdf and PrinterName stays null.
        /// </summary>
        public ConvertArgs(string sourcePath, string destPath) : this (sourcePath, destPath, OutputTypeEnum.Pdf, null)
        {
        }

        /// <summary>
        /// Giving a printer name selects Prn, and both converters then pass DestPath as the
        /// print-to-file target.
        /// </summary>
        public ConvertArgs(string sourcePath, string destPath, string printerName) : this(sourcePath, destPath, OutputTypeEnum.Prn, printerName)
        {
        }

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

        public OutputTypeEnum OutputType { get; set; }

        /// <summary>
        /// Passed to ProcessControl.StartLimitByProcessName when a converter reserves an Office
        /// process.
        /// </summary>
        public int MillisecondsTimeout { get; set; }

        public CancellationTokenSource CancellationSource { get; set; }
        public ProcessControl ProcessControl { get; set; }
        internal Action<string, Log.ELogRecordType, string, int, string> LogCallBack { get; set; }
        internal string DstTempPath { get; set; }
        internal string SrcTempPath { get; set; }
        internal string DstFullPath { get; set; }
        internal string Ext { get; set; }
    }
}
