// Stand-in for Microsoft.Office.Interop.Word (not served): the members 008 MSOfficeWord calls; Word isn't installed here, so creating an Application fails.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Unlike the real interop, which starts Word, constructing Application here always throws the
    /// class-not-registered COMException that COM gives where Word is absent.
    /// </summary>
    public enum WdAlertLevel { wdAlertsNone = 0 }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    /// <summary>
    /// The empty enums here have only their default value 0, while the real Word enums define named
    /// members.
    /// </summary>
    public enum WdExportItem { }
    public enum WdExportOptimizeFor { }
    public enum WdExportRange { }
    public enum WdExportCreateBookmarks { wdExportCreateWordBookmarks = 2 }
    public enum WdPrintOutItem { }
    public enum WdPrintOutRange { }
    public enum WdPrintOutPages { }
    public enum WdViewType { wdPrintView = 3 }

    public class Application
    {
        public Application() => throw NotInstalled.Error("Word");

        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; }
        public WdAlertLevel DisplayAlerts { get; set; }
        public MsoAutomationSecurity AutomationSecurity { get; set; }
        public object WordBasic { get; }
        public Documents Documents { get; }
        public Window ActiveWindow { get; }

        public void Quit(object SaveChanges, object OriginalFormat, object RouteDocument) { }
    }

    public interface Documents
    {
        Document OpenNoRepairDialog(object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
            object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument, object WritePasswordTemplate,
            object Format, object Encoding, object Visible, object OpenAndRepair, object DocumentDirection, object NoEncodingDialog,
            object XMLTransform);
    }

    public interface Document
    {
        void Activate();
        void Repaginate();
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM,
            WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1,
            object FixedFormatExtClassPtr);
        void PrintOut(object Background, object Append, object Range, object OutputFileName, object From, object To, object Item,
            object Copies, object Pages, object PageType, object PrintToFile, object Collate, object ActivePrinterMacGX,
            object ManualDuplexPrint, object PrintZoomColumn, object PrintZoomRow, object PrintZoomPaperWidth, object PrintZoomPaperHeight);
        void Close(object SaveChanges, object OriginalFormat, object RouteDocument);
    }

    public interface Window
    {
        View View { get; }
    }

    public interface View
    {
        WdViewType Type { get; set; }
    }
}
