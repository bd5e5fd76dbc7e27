/*
 * Wraps a ReportToPDF engine behind IConvertReport and turns an options dictionary into positional
 * arguments for GetReportFilePdf. The engine is held in a static field that each constructor call
 * replaces.
 */
using System;
using System.Collections.Generic;
using FennoNo.PlugIn;



namespace FennoNo.PlugIn.Convert2PDF
{
    public class ConvertReport : Service, IConvertReport
    {
        private static ReportToPDF reportoToPdfEngine;

        public ConvertReport()
        {
            reportoToPdfEngine = new ReportToPDF();
        }


        public Boolean ReportFileToPdf(Dictionary<string, object> options)
        {
            try {

                // Every key must be present and hold exactly the cast type. A missing key throws
                // KeyNotFoundException, and a boxed long where an int is expected throws
                // InvalidCastException.
                reportoToPdfEngine.GetReportFilePdf
                (
                    (string) options["srcFullPath"], 
                    (string) options["dstFullPath"], 
                    (string) options["paperSize"],
                    (int) options["orientation"],
                    (int) options["browserres"],
                    (string) options["header"],
                    (string) options["footer"],
                    (int) options["waitJavaScript"]
                );


        }
        catch (Exception ex)
                { 
                    throw ex;       
                }

            return true;
		}


    }

}
