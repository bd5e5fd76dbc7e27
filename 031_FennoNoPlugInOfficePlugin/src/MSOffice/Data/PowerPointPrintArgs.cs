/*
 * PowerPoint print settings that override the PrintArgs defaults and use PowerPoint enum types.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class PowerPointPrintArgs : PrintArgs
    {
        public PowerPointPrintArgs()
        {
            // Replaces the base defaults of one copy and pages 1 to 1.
            this.Copies = 0;
            this.From = -1;
            this.To = -1;
        }
        /// <summary>
        /// Collate and PrintOnBackground hide the base bool properties with MsoTriState ones; a
        /// reference typed as PrintArgs still sees the bools.
        /// </summary>
        public MsoTriState Collate { get; set; }
        public PpPrintHandoutOrder HandoutOrder { get; set; } = PpPrintHandoutOrder.ppPrintHandoutHorizontalFirst;
        public MsoTriState PrintHiddenSlides { get; set; }
        public MsoTriState PrintOnBackground { get; set; }
        public PrintRange PrintRange { get; set; }
        public PpPrintOutputType PrintOutputType { get; set; } = PpPrintOutputType.ppPrintOutputSlides;
        public PpPrintRangeType PrintRangeType { get; set; } = PpPrintRangeType.ppPrintAll;
    }

}
