/*
 * Unpacks an options dictionary into the arguments of ReportToPDF.GetReportFilePdf, using a static
 * engine that each constructor replaces.
 */
using System.Collections.Generic;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class ConvertReport : Common.Service, IConvertReport
    {
        static ReportToPDF reportoToPdfEngine;

        public ConvertReport()
        {
            reportoToPdfEngine = new ReportToPDF();
        }

        public bool ReportFileToPdf(Dictionary<string, object> options)
        {
            // All eight keys must be present with exactly these types. A missing key throws
            // KeyNotFoundException, and a long stored under orientation throws
            // InvalidCastException when it is unboxed to int.
            reportoToPdfEngine.GetReportFilePdf((string)options["srcFullPath"], (string)options["dstFullPath"],
                                                    (string)options["paperSize"], (int)options["orientation"],
                                                    (int)options["browserres"], (string)options["header"], (string)options["footer"], (int)options["waitJavaScript"]);

            return true;
        }
    }
}
