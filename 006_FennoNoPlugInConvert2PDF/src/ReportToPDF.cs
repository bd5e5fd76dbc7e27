/*
 * Converts an HTML or other text file into a PDF file with the HiQPdf HtmlToPdf converter.
 * GetReportFilePdf sets margins, paper size, orientation and the print media type, adds a header
 * and footer through SetHeader and SetFooter when given, and then converts the file by its path.
 * GetPaperSizeObject maps paper names to library sizes. FillPagePlaceHolders turns the {0} and {1}
 * slots in header or footer markup into the library's page-number placeholders. A source that does
 * not end in .html is first copied to an .html file beside it, and that copy is deleted
 * afterwards.
 */
using System;
using System.Collections.Generic;
using FennoNo.PlugIn.Common;
using HiQPdf;
using System.IO;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class ReportToPDF
    {
        /// <summary>
        /// Writes the PDF to dstFullPath and returns nothing; every conversion or I/O exception
        /// reaches the caller. A browserres of zero or less keeps the converter's default browser
        /// width, and an empty header or footer string leaves that band off.
        /// </summary>
        public void GetReportFilePdf(string srcFullPath, string dstFullPath, string paperSize, int orientation, int browserres = 0, string headerContent = "", string footerContent = "", int waitJavaScriptExec = 0)
        {
            HtmlToPdf htmlToPdfConverter = new HtmlToPdf();
            if (browserres > 0)
                htmlToPdfConverter.BrowserWidth = browserres;
            htmlToPdfConverter.TrimToBrowserWidth = false;
            htmlToPdfConverter.SerialNumber = HiQPdfLicense.SerialNumber;
            htmlToPdfConverter.Document.Margins = new PdfMargins(20.83f);
            htmlToPdfConverter.Document.FitPageWidth = true;
            htmlToPdfConverter.Document.PageSize = this.GetPaperSizeObject(paperSize);
            // The integer is cast straight to the library enum, so the caller must pass one of
            // that enum's numeric values.
            htmlToPdfConverter.Document.PageOrientation = (PdfPageOrientation)orientation;            
            htmlToPdfConverter.Document.ResizePageWidth = false;
            htmlToPdfConverter.MediaType = "print";
            // Any non-zero value switches the converter to manual triggering; the number itself is
            // not read anywhere else.
            if (waitJavaScriptExec != 0)
                htmlToPdfConverter.TriggerMode = ConversionTriggerMode.Manual;
            FileInfo tmpFileInfo = new FileInfo(srcFullPath);
            bool isTmpFile = false;
            string srcTmpFullPath = tmpFileInfo.FullName;
            try
            {
                if (headerContent != string.Empty) this.SetHeader(htmlToPdfConverter.Document, headerContent);
                if (footerContent != string.Empty) this.SetFooter(htmlToPdfConverter.Document, footerContent);
                // The check is exact and case-sensitive, so .htm or .HTML sources are copied as
                // well. For example, report.txt is copied to report.html in the same folder, and
                // the conversion reads that copy.
                if (tmpFileInfo.Extension != ".html")
                {
                    srcTmpFullPath = Path.ChangeExtension(tmpFileInfo.FullName, ".html");
                    // CopyTo does not overwrite, so an existing file with the .html name makes
                    // this throw. isTmpFile is still false at that point, so the existing file is
                    // not deleted in the finally block.
                    tmpFileInfo.CopyTo(srcTmpFullPath);
                    isTmpFile = true;
                }
                htmlToPdfConverter.ConvertUrlToFile(srcTmpFullPath, dstFullPath);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Removes only the copy that this call created, whether the conversion succeeded
                // or failed.
                if (isTmpFile) File.Delete(srcTmpFullPath);
            }
        }
        /// <summary>
        /// Turns on the header band at a fixed height of 62 and lays out the header HTML once its
        /// page-number slots are filled.
        /// </summary>
        private void SetHeader(PdfDocumentControl htmlToPdfDocument, string headerContent)
        {
            htmlToPdfDocument.Header.Enabled = true;
            htmlToPdfDocument.Header.Height = 62;
            float pageWidth = (htmlToPdfDocument.PageOrientation == PdfPageOrientation.Portrait) ? htmlToPdfDocument.PageSize.Width : htmlToPdfDocument.PageSize.Height;
            float html_width = pageWidth - htmlToPdfDocument.Margins.Left - htmlToPdfDocument.Margins.Right;
            float html_height = htmlToPdfDocument.Header.Height;
            headerContent = FillPagePlaceHolders(headerContent);
            PdfHtmlWithPlaceHolders pdfHtml = new PdfHtmlWithPlaceHolders(5, 2, headerContent, null);
            pdfHtml.FontEmbedding = true;
            htmlToPdfDocument.Header.Layout(pdfHtml);
        }
        /// <summary>
        /// Mirrors SetHeader for the footer band, with a height of 15 and a different vertical
        /// offset for the HTML element.
        /// </summary>
        private void SetFooter(PdfDocumentControl htmlToPdfDocument, string footerContent)
        {
            htmlToPdfDocument.Footer.Enabled = true;
            htmlToPdfDocument.Footer.Height = 15;
            float pageWidth = (htmlToPdfDocument.PageOrientation == PdfPageOrientation.Portrait) ? htmlToPdfDocument.PageSize.Width : htmlToPdfDocument.PageSize.Height;
            float html_width = pageWidth - htmlToPdfDocument.Margins.Left - htmlToPdfDocument.Margins.Right;
            float html_height = htmlToPdfDocument.Footer.Height;
            footerContent = FillPagePlaceHolders(footerContent);
            PdfHtmlWithPlaceHolders pdfHtml = new PdfHtmlWithPlaceHolders(5, 0, footerContent, null);
            pdfHtml.FontEmbedding = true;
            htmlToPdfDocument.Footer.Layout(pdfHtml);
        }
        /// <summary>
        /// Turns {0} into {CrtPage} and {1} into {PageCount}, which the library fills in for each
        /// page. For example, "Page {0} of {1}" becomes "Page {CrtPage} of {PageCount}". If the
        /// content holds braces that are not valid format items, such as a CSS rule block or {2},
        /// string.Format throws and the plain replacement below runs instead, leaving every other
        /// brace unchanged.
        /// </summary>
        private static string FillPagePlaceHolders(string content)
        {
            try
            {
                // On this path, doubled braces such as {{ are also collapsed to single ones by
                // string.Format.
                return string.Format(content, "{CrtPage}", "{PageCount}");
            }
            catch (FormatException)
            {
                return content.Replace("{0}", "{CrtPage}").Replace("{1}", "{PageCount}");
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive; "A4" itself, any unlisted name and null all fall
        /// through to the A4 default.
        /// </summary>
        private PdfPageSize GetPaperSizeObject(string paperSize)
        {
            switch (paperSize)
            {
                case "A0":
                    return PdfPageSize.A0;
                case "A1":
                    return PdfPageSize.A1;
                case "A2":
                    return PdfPageSize.A2;
                case "A3":
                    return PdfPageSize.A3;
                case "A10":
                    return PdfPageSize.A10;
                case "B0":
                    return PdfPageSize.B0;
                case "B1":
                    return PdfPageSize.B1;
                case "B2":
                    return PdfPageSize.B2;
                case "B3":
                    return PdfPageSize.B3;
                case "B4":
                    return PdfPageSize.B4;
                case "B5":
                    return PdfPageSize.B5;
                case "A5":
                    return PdfPageSize.A5;
                case "A6":
                    return PdfPageSize.A6;
                case "A7":
                    return PdfPageSize.A7;
                case "A8":
                    return PdfPageSize.A8;
                case "A9":
                    return PdfPageSize.A9;
                case "ArchA":
                    return PdfPageSize.ArchA;
                case "ArchB":
                    return PdfPageSize.ArchB;
                case "ArchC":
                    return PdfPageSize.ArchC;
                case "ArchD":
                    return PdfPageSize.ArchD;
                case "ArchE":
                    return PdfPageSize.ArchE;
                case "Letter":
                    return PdfPageSize.Letter;
                case "HalfLetter":
                    return PdfPageSize.HalfLetter;
                case "Letter11x17":
                    return PdfPageSize.Letter11x17;
                case "Ledger":
                    return PdfPageSize.Ledger;
                case "Legal":
                    return PdfPageSize.Legal;
                case "Flsa":
                    return PdfPageSize.Flsa;
                case "Note":
                    return PdfPageSize.Note;
                default:
                    return PdfPageSize.A4;
            }
        }
    }
}
