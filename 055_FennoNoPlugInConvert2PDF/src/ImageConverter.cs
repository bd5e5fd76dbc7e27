/*
 * Renders images into a PDF with one A4 page per image, using HiQPdf. ConvertToPdf first splits
 * TIFF files into one JPEG per frame, written beside the source. It then hands the list of paths
 * to Convert, which builds the document page by page through CreatePdfPage and writes it to the
 * destination. The temporary JPEGs are deleted after Convert finishes or fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using HiQPdf;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class ImageConverter
    {
        public void ConvertToPdf(string srcFormat, string srcFullPath, string dstFullPath)
        {
            List<string> imageFilesToConvert;
            // The check is case-sensitive, so only lowercase tif and tiff are split into frames;
            // other formats pass their own path through unchanged.
            if (srcFormat == "tif" || srcFormat == "tiff")
            {
                imageFilesToConvert = ConvertTiffToJPG(srcFullPath);
                try
                {
                    Convert(imageFilesToConvert, dstFullPath);
                }
                finally
                {
                    // Runs even if Convert throws, so the per-frame JPEGs are not left next to the
                    // source.
                    DeleteTempImagesFiles(imageFilesToConvert);
                }
            }
            else
            {
                imageFilesToConvert = new List<string>();
                imageFilesToConvert.Add(srcFullPath);
                Convert(imageFilesToConvert, dstFullPath);
            }
        }

        public void Convert(List<string> srcFullPaths, string dstFullPath)
        {
            PdfDocument document = new PdfDocument();
            try
            {
                document.SerialNumber = HiQPdfLicense.SerialNumber;
                foreach (var imageFilename in srcFullPaths)
                {
                    CreatePdfPage(imageFilename, ref document);
                }
                document.WriteToFile(dstFullPath);
            }
            finally
            {
                // Close runs on success and on failure, releasing the document after WriteToFile
                // or after an exception from any page.
                document.Close();
            }
        }

        private List<string> ConvertTiffToJPG(string srcFullPath)
        {
            List<string> ret = new List<string>();
            string fname = Path.GetFileNameWithoutExtension(srcFullPath);
            string fpath = Path.GetDirectoryName(srcFullPath) + Path.DirectorySeparatorChar;
            using (Bitmap bitmap = new Bitmap(srcFullPath))
            {
                // Frames are counted along the page dimension; a single-page TIFF gives a count of
                // 1 and one JPEG.
                int count = bitmap.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                for (int i = 0; i < count; i++)
                {
                    bitmap.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
                    // For a two-page scan.tif this yields scan_<32 hex digits>_0.jpg and scan_<32
                    // hex digits>_1.jpg in the same folder; the GUID keeps repeated runs on the
                    // same file from overwriting each other's output.
                    var imageOutputPath = fpath + fname + "_" + Guid.NewGuid().ToString("N") + "_" + i + ".jpg";
                    bitmap.Save(imageOutputPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ret.Add(imageOutputPath);
                }
            }
            return ret;
        }

        private void CreatePdfPage(string imageFilename, ref PdfDocument document)
        {
            // add a new page to document
            float lef = 5;
            float top = 5;

            // Margins are zero, so the 5-unit offset set above supplies the only inset.
            PdfPage page = document.AddPage(PdfPageSize.A4, new PdfDocumentMargins(0));

            // get image size
            using (Image jpegImage = Image.FromFile(imageFilename))
            {
                float imageWidth = jpegImage.Width;
                float imageHeight = jpegImage.Height;

                // A square image counts as portrait.
                if (imageWidth>imageHeight)
                    page.Orientation = PdfPageOrientation.Landscape;
                else
                    page.Orientation = PdfPageOrientation.Portrait;

                // set image location and size
                PdfImage pdfImage;

                // Pixel dimensions are compared directly with the page size, so an image that fits
                // is placed at its pixel size without scaling.
                if (imageWidth <= page.Size.Width && imageHeight <= page.Size.Height)
                {
                    //  Add the image in 100% size
                    pdfImage = new PdfImage(new RectangleF(lef, top, imageWidth, imageHeight),
                        jpegImage);

                    // Set clip rectangle - when it is not specified will be set to the size of the element
                    pdfImage.ClipRectangle = new RectangleF(lef, top, imageWidth, imageHeight);
                }
                else
                {
                    // add the image in page
                    float scale = Math.Min((page.Size.Width - 2 * lef) / imageWidth, (page.Size.Height - 2 * top) / imageHeight);
                    // Taking the smaller ratio keeps the aspect ratio inside the page less a
                    // 5-unit border on each side. For a 595 by 842 page and a 1190 by 1000 image,
                    // min(585/1190, 832/1000) is about 0.4916, which gives roughly 585 by 492.
                    float scaledWidth = imageWidth * scale;
                    float scaledHeight = imageHeight * scale;
                    pdfImage = new PdfImage(new RectangleF(lef, top, scaledWidth, scaledHeight),
                        jpegImage);

                    // Set clip rectangle - when it is not specified will be set to the size of the element
                    pdfImage.ClipRectangle = new RectangleF(lef, top, scaledWidth, scaledHeight);

                }
                // add the image - it will clipped at page boundaries
                page.Layout(pdfImage);
            }
        }

        private void DeleteTempImagesFiles(List<string> files)
        {
            foreach (string file in files)
            {
                // File.Delete does not throw when a file is already gone.
                File.Delete(file);
            }
        }
    }
}
