/*
 * Word print settings, adding the item, range and page selection enums and the Append flag to
 * PrintArgs.
 */
using Microsoft.Office.Interop.Word;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class WordPrintArgs : PrintArgs
    {
        public bool Append { get; set; }
        public WdPrintOutItem PrintOutItem { get; set; } 
        public WdPrintOutRange PrintOutRange { get; set; }
        public WdPrintOutPages PrintOutPages { get; set; }
    }
}
