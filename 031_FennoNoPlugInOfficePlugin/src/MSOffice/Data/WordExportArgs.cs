/*
 * Word export settings; by default they give a PDF with Word bookmarks, missing fonts as bitmaps
 * and the ISO 19005-1 flag set. StartPage and EndPage default to page 1. Enum properties without
 * an initializer take their enum's default value.
 */
using Microsoft.Office.Interop.Word;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class WordExportArgs : OfficeArgs
    {
        public bool AddToRecent { get; set; }
        public bool BitmapMissingFonts { get; set; } = true;
        public WdAlertLevel DisplayAlerts { get; set; }
        public WdExportCreateBookmarks CreateBookmarks { get; set; } = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
        public WdExportFormat ExportFormat { get; set; } = WdExportFormat.wdExportFormatPDF;
        public WdExportItem ExportItem { get; set; }
        public WdExportOptimizeFor ExportOptimizeFor { get; set; }
        public WdExportRange ExportRange { get; set; }
        public int StartPage { get; set; } = 1;
        public int EndPage { get; set; } = 1;
        public bool UseISO19005_1 { get; set; } = true;
    }
}
