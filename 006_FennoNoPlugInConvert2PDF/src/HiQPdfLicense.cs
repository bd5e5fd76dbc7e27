/*
 * Holds the HiQPdf serial number that ReportToPDF assigns to each converter it creates.
 */
namespace FennoNo.PlugIn.Convert2PDF
{
    class HiQPdfLicense
    {
        public const string SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";
    }
}
