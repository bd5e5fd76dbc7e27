/*
 * Holds a single settable printer name option.
 */
namespace FennoNo.PlugIn.OfficePlugin
{
    public class OptionsPrinter
    {
        public string PrinterName { get; set; }
    }
}
