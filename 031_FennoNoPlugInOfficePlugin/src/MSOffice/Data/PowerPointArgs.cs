/*
 * PowerPoint export settings; by default they give a PDF aimed at print quality, with alerts off
 * and missing fonts drawn as bitmaps.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
    public class PowerPointArgs : OfficeArgs
    {
        public bool BitmapMissingFonts { get; set; } = true;
        public PpAlertLevel DisplayAlerts { get; set; } = PpAlertLevel.ppAlertsNone;
        public PpFixedFormatIntent FixedFormatIntentScreen { get; set; } = PpFixedFormatIntent.ppFixedFormatIntentPrint;
        public PpFixedFormatType FixedFormatType { get; set; } = PpFixedFormatType.ppFixedFormatTypePDF;
        public MsoTriState FrameSlides { get; set; }
        /// <summary>
        /// ReadOnly and Visibility hide the inherited bool properties. Which one a caller reads
        /// depends on whether the reference is typed as PowerPointArgs or OfficeArgs.
        /// </summary>
        public MsoTriState ReadOnly { get; set; } = MsoTriState.msoTrue;
        public string SlideShowName { get; set; } = String.Empty;
        public bool UseISO19005_1 { get; set; } = true;
        public MsoTriState Visibility { get; set; }
        public MsoTriState Untitled { get; set; }
    }
}
