/*
 * Converts an HTML report file to PDF with the HiQPdf HtmlToPdf converter. GetReportFilePdf sets
 * page size, orientation, margins and print media, optionally adds header and footer HTML through
 * SetHeader and SetFooter, and then converts the file by its path. A source whose extension is not
 * .html is first copied to a sibling .html file, which is deleted afterwards. Header and footer
 * text may use {0} and {1}, which FillPagePlaceHolders turns into the library's page-number
 * placeholders.
 */
using System;
using System.IO;
using HiQPdf;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class ReportToPDF
    {
        /// <summary>
        /// orientation is cast straight to PdfPageOrientation, so it must be one of that enum's
        /// numeric values.
        /// </summary>
        public void GetReportFilePdf(string srcFullPath, string dstFullPath, string paperSize, int orientation, int browserres = 0, string headerContent = "", string footerContent = "", int waitJavaScriptExec = 0)
        {
            // create the HTML to PDF converter
            HtmlToPdf htmlToPdfConverter = new HtmlToPdf();

            // Zero or a negative value keeps the converter's default browser width.
            if (browserres > 0)
                htmlToPdfConverter.BrowserWidth = browserres;

            htmlToPdfConverter.TrimToBrowserWidth = false;

            // set serial number
            htmlToPdfConverter.SerialNumber = HiQPdfLicense.SerialNumber;

            //Format the document
            htmlToPdfConverter.Document.Margins = new PdfMargins(20.83f);
            htmlToPdfConverter.Document.FitPageWidth = true;
            htmlToPdfConverter.Document.PageSize = GetPaperSizeObject(paperSize);
            // Size and orientation are set before SetHeader and SetFooter run, because both of
            // them read these values.
            htmlToPdfConverter.Document.PageOrientation = (PdfPageOrientation)orientation;
            htmlToPdfConverter.Document.ResizePageWidth = false;
            htmlToPdfConverter.MediaType = "print";

            // Any nonzero value switches the converter to manual trigger mode; the value itself is
            // not used beyond this check.
            if (waitJavaScriptExec != 0)
            {
                htmlToPdfConverter.TriggerMode = ConversionTriggerMode.Manual;
            }

            FileInfo srcFile = new FileInfo(srcFullPath);
            bool isTmpFile = false;
            string filePath = srcFile.FullName;

            try
            {
                if (headerContent != string.Empty)
                    SetHeader(htmlToPdfConverter.Document, headerContent);
                if (footerContent != string.Empty)
                    SetFooter(htmlToPdfConverter.Document, footerContent);


                // The comparison is exact, so .htm or .HTML sources are also copied. For example,
                // report.txt is copied to report.html in the same folder.
                if (srcFile.Extension != ".html")
                {
                    filePath = Path.ChangeExtension(srcFile.FullName, ".html");
                    // CopyTo without overwrite throws IOException if that .html file already
                    // exists. isTmpFile is still false at that point, so the existing file is left
                    // alone.
                    srcFile.CopyTo(filePath);
                    isTmpFile = true;
                }

                // make sure the output directory exists
                Directory.CreateDirectory(Path.GetDirectoryName(dstFullPath));

                // convert URL to a PDF file
                htmlToPdfConverter.ConvertUrlToFile(filePath, dstFullPath);
            }
            finally
            {
                // Only the copy made above is deleted, on success or failure; a source that
                // already ends in .html is never removed.
                if (isTmpFile)
                    File.Delete(filePath);
            }
        }

        private void SetHeader(PdfDocumentControl htmlToPdfDocument, string headerContent)
        {
            //Header
            htmlToPdfDocument.Header.Enabled = true;
            // Together with the footer height of 15, this fixes the band into which the header
            // HTML is laid out.
            htmlToPdfDocument.Header.Height = 62;

            float pageWidth;
            // In landscape the page height is the horizontal extent, so it is taken as the width.
            if (htmlToPdfDocument.PageOrientation == PdfPageOrientation.Portrait)
                pageWidth = htmlToPdfDocument.PageSize.Width;
            else
                pageWidth = htmlToPdfDocument.PageSize.Height;

            float availableWidth = pageWidth - ((htmlToPdfDocument.Margins.Left) +
                (htmlToPdfDocument.Margins.Right));

            float availableHeight = htmlToPdfDocument.Header.Height;

            //Header HTML to be written with available width and available height to fit the header area
            //A {CrtPage} will be replaced by the current page number
            // and a {PageCount} will be replaced by the total page count
            headerContent = FillPagePlaceHolders(headerContent);
            // The header HTML is placed at offset (5, 2) inside the header band, with a null base
            // URL.
            PdfHtmlWithPlaceHolders headerHtml = new PdfHtmlWithPlaceHolders(5, 2, headerContent, null);

            headerHtml.FontEmbedding = true;

            htmlToPdfDocument.Header.Layout(headerHtml);
        }

        private void SetFooter(PdfDocumentControl htmlToPdfDocument, string footerContent)
        {
            //Footer
            htmlToPdfDocument.Footer.Enabled = true;
            htmlToPdfDocument.Footer.Height = 15;

            float pageWidth;
            if (htmlToPdfDocument.PageOrientation == PdfPageOrientation.Portrait)
                pageWidth = htmlToPdfDocument.PageSize.Width;
            else
                pageWidth = htmlToPdfDocument.PageSize.Height;

            float availableWidth = pageWidth - ((htmlToPdfDocument.Margins.Left) +
                (htmlToPdfDocument.Margins.Right));

            float availableHeight = htmlToPdfDocument.Footer.Height;

            //Footer HTML to be written with available width and available height to fit the footer area
            //A {CrtPage} will be replaced by the current page number
            // and a {PageCount} will be replaced by the total page count
            footerContent = FillPagePlaceHolders(footerContent);
            // The footer HTML starts at (5, 0), flush with the top of its band.
            PdfHtmlWithPlaceHolders footerHtml = new PdfHtmlWithPlaceHolders(5, 0, footerContent, null);

            footerHtml.FontEmbedding = true;

            htmlToPdfDocument.Footer.Layout(footerHtml);
        }

        private static string FillPagePlaceHolders(string content)
        {
            try
            {
                // string.Format turns "Page {0} of {1}" into "Page {CrtPage} of {PageCount}", and
                // it collapses doubled braces such as {{ into one.
                return string.Format(content, "{CrtPage}", "{PageCount}");
            }
            catch (FormatException)
            {
                // Other braces, such as inline CSS like "p { margin: 0 }", or an index above 1
                // make Format throw. In that case the two indexes are replaced literally and every
                // other brace is kept as written.
                return content.Replace("{0}", "{CrtPage}").Replace("{1}", "{PageCount}");
            }
        }

        private PdfPageSize GetPaperSizeObject(string paperSize)
        {
            // Names match case-sensitively; any unlisted value, including null, "A4" itself or a
            // lowercase name, falls back to A4.
            switch (paperSize)
            {
                case "A0": return PdfPageSize.A0;
                case "A1": return PdfPageSize.A1;
                case "A10": return PdfPageSize.A10;
                case "A2": return PdfPageSize.A2;
                case "A3": return PdfPageSize.A3;
                case "A5": return PdfPageSize.A5;
                case "A6": return PdfPageSize.A6;
                case "A7": return PdfPageSize.A7;
                case "A8": return PdfPageSize.A8;
                case "A9": return PdfPageSize.A9;
                case "ArchA": return PdfPageSize.ArchA;
                case "ArchB": return PdfPageSize.ArchB;
                case "ArchC": return PdfPageSize.ArchC;
                case "ArchD": return PdfPageSize.ArchD;
                case "ArchE": return PdfPageSize.ArchE;
                case "B0": return PdfPageSize.B0;
                case "B1": return PdfPageSize.B1;
                case "B2": return PdfPageSize.B2;
                case "B3": return PdfPageSize.B3;
                case "B4": return PdfPageSize.B4;
                case "B5": return PdfPageSize.B5;
                case "Flsa": return PdfPageSize.Flsa;
                case "HalfLetter": return PdfPageSize.HalfLetter;
                case "Ledger": return PdfPageSize.Ledger;
                case "Legal": return PdfPageSize.Legal;
                case "Letter": return PdfPageSize.Letter;
                case "Letter11x17": return PdfPageSize.Letter11x17;
                case "Note": return PdfPageSize.Note;
                default: return PdfPageSize.A4;
            }
        }
    }
}
