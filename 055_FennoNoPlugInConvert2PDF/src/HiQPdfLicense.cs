/*
 * Holds the serial number given to every HiQPdf converter and document.
 */
using System.Runtime;

namespace FennoNo.PlugIn.Convert2PDF
{
    internal static class HiQPdfLicense
    {
        public const string SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";
    }
}
