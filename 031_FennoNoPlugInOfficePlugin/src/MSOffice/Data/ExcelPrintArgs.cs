/*
 * Print settings for Excel, adding the option to ignore print areas to PrintArgs.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class ExcelPrintArgs : PrintArgs
    {
        public bool IgnorePrintAreas { get; set; }
    }
}
