/*
 * Exposes PDF conversion as a plug-in service. GetConversions advertises source-to-pdf format
 * pairs, and Convert sends a source file, chosen by its format string, to the text or image
 * converter held in static fields. The constructor refills those static fields, so each new
 * instance replaces the converters that all instances share.
 */
using System;
using System.Collections.Generic;

namespace FennoNo.PlugIn.Convert2PDF
{

    public class Convert2PDF : Common.Service, IformatConverter
    {
        static ImageConverter imageConverter;
        static TextConverter textConverter;

        public Convert2PDF()
        {
            imageConverter = new ImageConverter();
            textConverter = new TextConverter();
        }

        /// <summary>
        /// The mime pair carries _internal=true; every other advertised pair is a plain file
        /// extension converted to pdf.
        /// </summary>
        public List<JDataNode> GetConversions()
        {
            return new List<JDataNode> {
                                        new JDataNode { src="txt", dst="pdf"},
                                        new JDataNode { src="mime", dst="pdf", _internal=true},
                                        new JDataNode { src="jpeg", dst="pdf"},
                                        new JDataNode { src="jpg", dst="pdf"},
                                        new JDataNode { src="jpe", dst="pdf"},
                                        new JDataNode { src="jfif", dst="pdf"},
                                        new JDataNode { src="png", dst="pdf"},
                                        new JDataNode { src="bmp", dst="pdf"},
                                        new JDataNode { src="tif", dst="pdf"},
                                        new JDataNode { src="tiff", dst="pdf"}
                                        };
        }

        public bool Convert(string srcFormat, string srcFullPath, string dstFullPath)
        {
            // Matching is exact and case-sensitive. html and jif are handled here although
            // GetConversions does not list them, and any other value falls to default, writes
            // nothing and still returns true.
            switch (srcFormat)
            {
                case "mime":
                    textConverter.MimeToPdf(srcFullPath, dstFullPath);
                    break;
                case "txt":
                    textConverter.TxtToPdf(srcFullPath, dstFullPath);
                    break;
                case "html":
                    textConverter.HtmlFileToPdf(srcFullPath, dstFullPath);
                    break;
                case "jpeg":
                case "jfif":
                case "tiff":
                case "jpg":
                case "jpe":
                case "jif":
                case "tif":
                case "png":
                case "bmp":
                    // Both tif and tiff take the multi-frame path inside ImageConverter; the other
                    // image formats become a single page.
                    imageConverter.ConvertToPdf(srcFormat, srcFullPath, dstFullPath);
                    break;
                default:
                    break;
            }
            // Converter failures surface as exceptions, so true only means that no exception was
            // thrown.
            return true;
        }
    }

}
