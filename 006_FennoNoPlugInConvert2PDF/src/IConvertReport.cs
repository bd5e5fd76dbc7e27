/*
 * Contract for converting a report file to PDF, driven by a name-keyed options dictionary.
 */
using System.Collections.Generic;

namespace FennoNo.PlugIn.Convert2PDF
{
    public interface IConvertReport
    {
        bool ReportFileToPdf(Dictionary<string, object> options);
    }
}
