// Stand-in for Microsoft.Office.Interop.Excel (not served): the members 008 MSOfficeExcel calls; Excel isn't installed here, so creating an Application fails.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the real interop, which starts Excel, constructing Application here always throws the
    /// class-not-registered COMException that COM gives where Excel is absent.
    /// </summary>
    public enum XlFixedFormatType { }
    public enum XlFixedFormatQuality { }

    public class Application
    {
        public Application() => throw NotInstalled.Error("Excel");

        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool Interactive { get; set; }
        public MsoAutomationSecurity AutomationSecurity { get; set; }
        public int Hwnd { get; }
        public Workbooks Workbooks { get; }

        public void Quit() { }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas,
            object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        object PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate,
            object PrToFileName, object IgnorePrintAreas);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }
}
