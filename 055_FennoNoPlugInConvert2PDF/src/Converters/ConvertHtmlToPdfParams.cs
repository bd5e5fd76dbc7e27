/*
 * Holds the settings for one HTML-to-PDF conversion; every value except the two paths has a
 * default.
 */
namespace FennoNo.PlugIn.Convert2PDF.Converters;

public record ConvertHtmlToPdfParams(
    string srcFullPath,
    string dstFullPath,
    string paperSize = "A4",
    int orientation = 0,
    int browserRes = 0,
    string header = "",
    string footer = "",
    int waitJavaScriptExec = 0
    );
