/*
 * Builds one PDF from image files with HiQPdf, one A4 page per image. ConvertToPdf first decides
 * the page list. A TIFF is split into temporary JPEG files, one per frame, which are deleted after
 * the PDF is written. Any other format is used directly as a single page. Convert then lays each
 * image onto its own page and writes the document.
 */
using System;
using System.IO;
using System.Collections.Generic;

using HiQPdf;
using System.Drawing;
using System.Drawing.Imaging;


namespace FennoNo.PlugIn.Convert2PDF
{
    public class ImageConverter
    {
        public void ConvertToPdf (string srcFormat, string srcFullPath, string dstFullPath)
        {
            List<string> filesToConvert;
            // Only lower-case tif and tiff take this path. The finally removes the per-frame JPEGs
            // even when PDF creation fails.
            if ((srcFormat == "tif") || (srcFormat == "tiff")) {
                filesToConvert = ConvertTiffToJPG (srcFullPath);
                try {
                    Convert (filesToConvert, dstFullPath);
                } finally {
                    DeleteTempImagesFiles (filesToConvert);
                }
                return;
            }

            // The caller's own file is used as is, so nothing is deleted on this path.
            filesToConvert = new List<string>{        
                srcFullPath
            };

            Convert (filesToConvert, dstFullPath);                                           

        }


        /// <summary>
        /// Pages follow the order of srcFullPaths. Close in the finally releases the document
        /// whether or not WriteToFile succeeded.
        /// </summary>
        public void Convert (List<string> srcFullPaths, string dstFullPath)
        {
            const String SERIAL_NUMBER = "YOUR-HIQPDF-SERIAL-NUMBER";
            PdfDocument document = new PdfDocument ();
            try {                
                document.SerialNumber = SERIAL_NUMBER;
                foreach(var srcFullPath in srcFullPaths)               
                    CreatePdfPage (srcFullPath, ref document);
                document.WriteToFile (dstFullPath);
            } catch (Exception ex) {
                throw ex;
            } finally {
                document.Close ();
            }

        }


        /// <summary>
        /// Frames are written beside the source as name_guid_index.jpg; for example, a three-page
        /// scan.tif gives three files ending _0, _1 and _2. The GUID makes each run's names
        /// distinct, and the returned list keeps frame order.
        /// </summary>
        private List<string> ConvertTiffToJPG(string srcFullPath)
        {
            List<string> filesImages = new List<string> ();
            string filename = Path.GetFileNameWithoutExtension(srcFullPath);
            string output = Path.GetDirectoryName (srcFullPath) + Path.DirectorySeparatorChar;

            using (var image = new Bitmap(srcFullPath))
            {
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                for (int idx = 0; idx < pageCount; idx++)
                {
                    image.SelectActiveFrame(FrameDimension.Page, idx);
                    string fileName = output + filename + "_" + Guid.NewGuid ().ToString ("N") + "_" + idx.ToString () + ".jpg"; // criar temporariamente o jpg
                    image.Save(fileName, ImageFormat.Jpeg);
                    filesImages.Add (fileName);
                }              
            }
            return filesImages;
        }





        /// <summary>
        /// The image's pixel counts are used directly as page units, placed at a fixed 5-unit
        /// offset from the top-left corner.
        /// </summary>
        private void CreatePdfPage(string imageFilename, ref PdfDocument document)
        {        

            PdfPage page = document.AddPage(PdfPageSize.A4, new PdfDocumentMargins(0));     
            float imagePosX = 5;
            float imagePosY = 5;
         
            using (Image image = Image.FromFile(imageFilename))
            {
                float imagePixelWidth = image.Width;
                float imagePixelHeight = image.Height;

                //page orientation      
                page.Orientation = (imagePixelWidth > imagePixelHeight) ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;

                //add image
                PdfImage pdfImage;
                // Images no larger than the page are drawn at their own size. Larger ones are
                // scaled down in the else branch.
                if ((imagePixelWidth <= page.Size.Width) && (imagePixelHeight <= page.Size.Height))
                {
                    pdfImage = new PdfImage(new RectangleF(imagePosX, imagePosY, imagePixelWidth, imagePixelHeight), image);
                    pdfImage.ClipRectangle = new RectangleF(imagePosX, imagePosY, imagePixelWidth, imagePixelHeight);
                }
                else
                {
                    // Taking the smaller ratio keeps the aspect ratio and fits both sides inside
                    // the page, less a 5-unit border on each side. For example, on a 595 by 842
                    // page a 1190 by 842 image gives min(585/1190, 832/842) ≈ 0.4916 and is drawn
                    // at about 585 by 414.
                    float scale = Math.Min((page.Size.Width - 2 * imagePosX) / imagePixelWidth, (page.Size.Height - 2 * imagePosY) / imagePixelHeight);
                    float scaledWidth = imagePixelWidth * scale;
                    float scaledHeight = imagePixelHeight * scale;
                    pdfImage = new PdfImage(new RectangleF(imagePosX, imagePosY, scaledWidth, scaledHeight), image);
                    pdfImage.ClipRectangle = new RectangleF(imagePosX, imagePosY, scaledWidth, scaledHeight);
                }
                
                page.Layout(pdfImage);
            }

        }



        /// <summary>
        /// File.Delete does nothing for a path that no longer exists.
        /// </summary>
        private void DeleteTempImagesFiles (List<string> files)
        {
            foreach (var file in files)
                File.Delete(file);
        }

    }
}
