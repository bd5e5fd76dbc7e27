/*
 * Common print settings: by default one copy of pages 1 to 1, printed to a file, with no preview
 * and no manual duplex.
 */
namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class PrintArgs
    {
        public int Copies { get; set; } = 1;
        public bool Collate { get; set; }
        public bool PrintOnBackground { get; set; }
        public bool PrintPreview { get; set; } = false;
        public bool PrintToFile { get; set; } = true;
        public int From { get; set; } = 1;
        public int To { get; set; } = 1;
        public bool ManualDuplex { get; set; } = false;
    }
}
