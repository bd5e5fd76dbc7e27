/*
 * Exposes PDF conversion as a plug-in service. GetConversions advertises source-to-pdf pairs, and
 * Convert sends a source format string to one of two helpers, each of which writes dstFullPath
 * itself. Text-like formats go to the TextConverter and image formats go to the ImageConverter.
 * Both helpers live in static fields that every constructor call replaces, so all instances share
 * the pair created last. Main is a console harness that runs one mime conversion.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FennoNo.PlugIn;

namespace FennoNo.PlugIn.Convert2PDF
{
    public class Convert2PDF : Service, IformatConverter
    {

        private static ImageConverter imageConverter;
        private static TextConverter textConverter;


        public Convert2PDF()
        {
            imageConverter = new ImageConverter ();
            textConverter = new TextConverter ();
        }
        
        /// <summary>
        /// The list is rebuilt on each call. Convert also accepts html and jif, which are not
        /// listed here.
        /// </summary>
        public List<JDataNode> GetConversions()
        {
            return new List<JDataNode>
            {
                new JDataNode {src = "txt", dst = "pdf"},
                new JDataNode {src = "mime", dst = "pdf" , _internal = true},
                new JDataNode {src = "myqurl", dst = "pdf" , _internal = true},
                new JDataNode {src = "jpeg", dst = "pdf"},
                new JDataNode {src = "jpg", dst = "pdf"},
                new JDataNode {src = "jpe", dst = "pdf"},
                new JDataNode {src = "jfif", dst = "pdf"},
                new JDataNode {src = "png", dst = "pdf"},
                new JDataNode {src = "bmp", dst = "pdf"},
                new JDataNode {src = "tif", dst = "pdf"},
                new JDataNode {src = "tiff", dst = "pdf"}
            };
        }

        /// <summary>
        /// Prints any exception instead of ending the process, then blocks on Console.ReadLine so
        /// the output stays visible.
        /// </summary>
        public static void Main()
        {
            System.Console.WriteLine("Test");

            try
            {
                Convert2PDF con =  new Convert2PDF();

                con.Convert("mime", "C:\\FolderToShare\\FennoNo-11363\\testeFromGmail.eml","C:\\FolderToShare\\FennoNo-11363\\2.pdf");
            }
            catch (Exception ex)
            { 
                System.Console.WriteLine(ex.ToString());
            }


            Console.ReadLine();

        }



        /// <summary>
        /// Matching is exact and case-sensitive, so an unknown or upper-case format such as "JPG"
        /// hits no case: nothing is written and true is still returned. Converter failures
        /// propagate, so the return value is only ever true.
        /// </summary>
        public Boolean Convert(string srcFormat, string srcFullPath, string dstFullPath)
        {
            try
            {
                switch (srcFormat)
                {

                    case "html":
                        textConverter.HtmlFileToPdf (srcFullPath, dstFullPath);                      
                        break;

                    case "txt":
                        textConverter.TxtToPdf (srcFullPath, dstFullPath);
                        break;

                    case "mime":
                        textConverter.MimeToPdf (srcFullPath, dstFullPath);
                        break;

                    case "myqurl":
                        textConverter.UrlFileToPdf (srcFullPath, dstFullPath);
                        break;

                    // The format itself is passed on because ImageConverter handles tif and tiff
                    // as multi-page files.
                    case "jpeg":
                    case "jpg":
                    case "jpe":
                    case "jif":
                    case "jfif":
                    case "png":
                    case "bmp":
                    case "tif":
                    case "tiff":
                        imageConverter.ConvertToPdf (srcFormat, srcFullPath, dstFullPath);                        
                        break;
                }



            }
            catch (Exception ex)
            { 
                throw ex;       
            }

            return true;    
        }



    }
}
