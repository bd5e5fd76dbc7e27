/*
 * Holds an optional printer name, null until a caller sets it.
 */
namespace FennoNo.PlugIn.OfficePlugin;

/// <summary>
/// Purpose : Printer settings
/// </summary>
public class OptionsPrinter
{
    public string? PrinterName { get; set; }
}
