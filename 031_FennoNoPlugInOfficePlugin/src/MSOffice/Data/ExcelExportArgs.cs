/*
 * Adds the Excel fixed-format type and quality to the shared OfficeArgs settings for an export.
 */
using Microsoft.Office.Interop.Excel;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class ExcelExportArgs : OfficeArgs
    {
        public XlFixedFormatType XlFixedFormatType { get; set; } 
        public XlFixedFormatQuality XlFixedFormatQuality { get; set; }
    }
}
