// Stand-in for Microsoft.Office.Interop.PowerPoint (not served): the members 008 MSOfficePowerPoint calls; PowerPoint isn't installed here, so creating an Application fails.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Unlike the real interop, which starts PowerPoint, constructing Application here always
    /// throws the class-not-registered COMException that COM gives where PowerPoint is absent.
    /// </summary>
    public enum PpFixedFormatType { ppFixedFormatTypePDF = 2 }
    public enum PpAlertLevel { ppAlertsNone = 1 }
    public enum PpFixedFormatIntent { ppFixedFormatIntentPrint = 2 }
    public enum PpPrintOutputType { ppPrintOutputSlides = 1 }
    public enum PpPrintHandoutOrder { ppPrintHandoutHorizontalFirst = 2 }
    public enum PpPrintRangeType { ppPrintAll = 1 }

    public class Application
    {
        public Application() => throw NotInstalled.Error("PowerPoint");

        public PpAlertLevel DisplayAlerts { get; set; }
        public MsoAutomationSecurity AutomationSecurity { get; set; }
        public CommandBars CommandBars { get; }
        public int HWND { get; }
        public Presentations Presentations { get; }

        public void Quit() { }
    }

    public interface Presentations
    {
        Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow);
    }

    public interface Presentation
    {
        PrintOptions PrintOptions { get; }
        void ExportAsFixedFormat(string Path, PpFixedFormatType FixedFormatType, PpFixedFormatIntent Intent, MsoTriState FrameSlides,
            PpPrintHandoutOrder HandoutOrder, PpPrintOutputType OutputType, MsoTriState PrintHiddenSlides, PrintRange PrintRange,
            PpPrintRangeType RangeType, string SlideShowName, bool IncludeDocProperties, bool KeepIRM, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, object ExternalExporter);
        void PrintOut(int From, int To, string PrintToFile, int Copies, MsoTriState Collate);
        void Close();
    }

    public interface PrintOptions
    {
        string ActivePrinter { get; set; }
        MsoTriState PrintInBackground { get; set; }
    }

    public interface PrintRange
    {
    }
}
