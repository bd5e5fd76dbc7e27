/*
 * Turns plain text files and MIME e-mail messages into A4 PDFs by writing a temporary HTML file
 * and rendering it with HiQPdf's HtmlToPdf, and also splits a MIME message into header strings,
 * bodies and decoded attachment files. TxtToPdf wraps the text lines in txtHtmlTemplate, while
 * MimeToPdf fills htmlTemplate with the subject and the HTML or text body, saves inline images to
 * a temporary folder the HTML refers to and swaps remote images for empty boxes. Both end in
 * HtmlFileToPdf and delete their temporary files in finally blocks. The fields fileName, htmlBody,
 * textBody and subject are overwritten by each call, so one instance must not run two conversions
 * at once.
 */
using System;
using System.IO;
using System.Linq;
using HiQPdf;
using MimeKit;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;

namespace FennoNo.PlugIn.Convert2PDF
{
    /// <summary>
    /// Path is where GetEmailParts wrote the decoded attachment, under a random name with the
    /// original extension; RealFilename is the original name with invalid characters replaced.
    /// </summary>
    public struct AttachtFileDetails
    {
        public string Path;
        public string RealFilename;
    }

    /// <summary>
    /// One form of the message body. GetEmailParts lists text/plain first and then text/html, with
    /// empty Content for a form the message lacks.
    /// </summary>
    public struct BodyDetails
    {
        public string Content;
        public string MimeType;
    }

    /// <summary>
    /// An inline image: id is the value the HTML refers to after "cid:", and name is the file name
    /// it was saved under in the temporary image folder.
    /// </summary>
    public struct ItemInline
    {
        public string id;
        public string name;
    }

    public class TextConverter
    {
        /// <summary>
        /// Placeholder {0} takes the subject and {1} takes the body markup.
        /// </summary>
        string htmlTemplate;
        string htmlBody;
        string txtHtmlTemplate;
        string textBody;
        string subject;
        string fileName;
        /// <summary>
        /// Placeholders {0} and {1} take the CSS width and height declarations built in
        /// ExtractImageUrisFromHtml.
        /// </summary>
        string divTransparent;

        public TextConverter()
        {
            htmlBody = string.Empty;
            textBody = string.Empty;
            fileName = string.Empty;
            subject = string.Empty;
            txtHtmlTemplate = @"<html>
                                <head> 
                                  <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                                </head> 
                                <body>
                                   <pre><xmp style='font-size:12pt; white-space: pre; white-space: pre-wrap; white-space: pre-line; white-space: -pre-wrap; white-space: -o-pre-wrap; white-space: -moz-pre-wrap; white-space: -hp-pre-wrap; word-wrap: normal;'>{0}
                                </xmp></pre>
                                </body>
                                </html>";
            htmlTemplate = @"<html>
                                <head> 
                                  <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                                </head> 
                                <body>
                                <div>
                                <table>
                                <tr>
                                    <td style='font-size:14pt'>{0}</td>
                                </tr>
                                </table>
                                </div>
                                <hr noshade='noshade' />
                                {1}
                                </body>
                                </html>";

            divTransparent = "<div style=\"background-color: #ffffff; opacity: 0.6; border: 1px solid #C00; {0}; {1};\"></div>";
        }

        public bool IsFileFree(string fileName)
        {
            // Opening with FileShare.None succeeds only when no other handle is open. Each
            // IOException leads to a one-second wait and a new try, so the method blocks until the
            // file can be opened and returns only true.
            while (true)
            {
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 100))
                    {
                        break;
                    }
                }
                catch (IOException)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }

            return true;
        }

        public void CreateFolder(string folderName)
        {
            Directory.CreateDirectory(folderName);
        }

        public void TxtToPdf(string txtFile, string pdfFile)
        {
            try
            {
                // The temporary HTML path goes into the fileName field so that the finally block
                // can delete it, after waiting for the file to be released.
                fileName = PrepareHtmlTextFile(txtFile);
                HtmlFileToPdf(fileName, pdfFile);
            }
            finally
            {
                if (File.Exists(fileName) && IsFileFree(fileName))
                    File.Delete(fileName);
            }
        }

        public void HtmlFileToPdf(string htmlFileName, string pdfFile)
        {
            // create the HTML to PDF converter
            HtmlToPdf htmlToPdfConverter = new HtmlToPdf();

            // The page is laid out 800 px wide, and FitPageWidth then scales that width onto the
            // A4 page.
            htmlToPdfConverter.BrowserWidth = 800;

            htmlToPdfConverter.TrimToBrowserWidth = false;

            // set serial number
            htmlToPdfConverter.SerialNumber = HiQPdfLicense.SerialNumber;

            // Waits at most 4000 ms for the HTML to load before converting.
            htmlToPdfConverter.HtmlLoadedTimeout = 4000;

            htmlToPdfConverter.MediaType = "print";

            //Format the document
            htmlToPdfConverter.Document.Margins = new PdfMargins(20.83f);
            htmlToPdfConverter.Document.FitPageWidth = true;
            htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
            htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
            htmlToPdfConverter.Document.ResizePageWidth = false;

            FileInfo srcFile = new FileInfo(htmlFileName);
            bool isTmpFile = false;
            string filePath = srcFile.FullName;

            try
            {
                // The test is case-sensitive, so only ".html" is used in place. Any other
                // extension, ".HTML" included, is copied beside the source under ".html" (for
                // example x.htm becomes x.html), and that copy is deleted afterwards. CopyTo
                // throws if such a file already exists.
                if (srcFile.Extension != ".html")
                {
                    filePath = Path.ChangeExtension(srcFile.FullName, ".html");
                    srcFile.CopyTo(filePath);
                    isTmpFile = true;
                }
                // convert URL to a PDF file
                htmlToPdfConverter.ConvertUrlToFile(filePath, pdfFile);
            }
            finally
            {
                if (isTmpFile)
                    File.Delete(filePath);
            }
        }

        /// <summary>
        /// The result is indexed by EmailPartID: From, To, Cc and Bcc as strings, the subject
        /// (empty when absent), a List&lt;BodyDetails&gt;, and then one AttachtFileDetails for each
        /// attachment, whose decoded bytes are written into attachmentsPath.
        /// </summary>
        public List<object> GetEmailParts(string mimeFile, string attachmentsPath)
        {
            List<ItemInline> listInline = new List<ItemInline>();
            List<object> emailParts = new List<object>();

            string from = null;
            string to = null;
            string cc = null;
            string bcc = null;
            string subject = null;
            List<BodyDetails> body = new List<BodyDetails>();

            // make sure attachmentsPath ends with a separator
            string lastChar = attachmentsPath.Substring(attachmentsPath.Length - 1);
            // Appends a backslash when the path ends in neither separator, so "C:\out" becomes
            // "C:\out\". An empty attachmentsPath makes Substring throw, since its start index is
            // -1.
            if (lastChar != "\\" && lastChar != "/")
                attachmentsPath = attachmentsPath + "\\";

            string attachmentPath = string.Empty;

            using (var stream = System.IO.File.OpenRead(mimeFile))
            {
                // With persistent set to true, MimeKit leaves part content in the file stream, so
                // every attachment is decoded inside this using block, before the stream closes.
                var message = MimeMessage.Load(stream, true);

                from = message.From.ToString();
                emailParts.Add(from);
                to = message.To.ToString();
                emailParts.Add(to);
                cc = message.Cc.ToString();
                emailParts.Add(cc);
                bcc = message.Bcc.ToString();
                emailParts.Add(bcc);
                subject = message.Subject ?? string.Empty;
                emailParts.Add(subject);

                BodyDetails bodyDetails = new BodyDetails();
                bodyDetails.MimeType = "text/plain";
                if (message.TextBody == null)
                    bodyDetails.Content = "";
                else
                    bodyDetails.Content = message.TextBody;
                body.Add(bodyDetails);

                bodyDetails = new BodyDetails();
                bodyDetails.MimeType = "text/html";
                if (message.HtmlBody == null)
                    bodyDetails.Content = "";
                else
                    bodyDetails.Content = message.HtmlBody;
                body.Add(bodyDetails);

                emailParts.Add(body);

                MimeKit.MimeIterator iterator = new MimeIterator(message);

                List<MimePart> attachments = new List<MimePart>();

                // The iterator walks every part in the tree; only leaf MimeParts whose parent is a
                // Multipart are checked, so a message made of a single part yields no attachments.
                while (iterator.MoveNext())
                {
                    Multipart multipart = iterator.Parent as Multipart;
                    MimePart cur = iterator.Current as MimePart;

                    if (multipart != null && cur != null)
                    {
                        // the main rule for considering an attached file: (even though the message is not reliable)
                        // (the ContentDisposition.Disposition.ToLower() == "attachment" ==> for files)
                        //(the ContentDisposition.filename is different of null)
                        if (!cur.IsAttachment)
                        {
                            if (cur.ContentDisposition != null && cur.ContentDisposition.Disposition == "file")
                            {
                                if (cur.ContentTransferEncoding.ToString().ToLower() != "binary")
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                        // add the part in a list of attachments
                        attachments.Add(cur);
                    }
                }

                for (int i = 0; i < attachments.Count; i++)
                {
                    AttachtFileDetails attachtFileDetails = new AttachtFileDetails();

                    // The file on disk gets a random name carrying the original extension, so
                    // attachments that share a name do not collide: "report.pdf" might be stored
                    // as "k3f9x2ab.pdf". A part without a file name uses the random name for both
                    // fields.
                    attachmentPath = System.IO.Path.GetRandomFileName();
                    attachtFileDetails.RealFilename = MakeValidFileName(attachments[i].FileName ?? attachmentPath);
                    var ext = System.IO.Path.GetExtension(attachtFileDetails.RealFilename);
                    attachmentPath = System.IO.Path.ChangeExtension(attachmentPath, ext);
                    attachmentPath = attachmentsPath + System.IO.Path.GetFileName(attachmentPath);
                    attachtFileDetails.Path = attachmentPath;

                    // File.Create overwrites any file of the same name.
                    using (var outstr = File.Create(attachmentPath))
                    {
                        attachments[i].Content.DecodeTo(outstr);
                    }

                    emailParts.Add(attachtFileDetails);
                }

                return emailParts;
            }
        }

        public void MimeToPdf(string mimeFile, string pdfFile)
        {
            string tmpImagesDir = string.Empty;
            List<ItemInline> listInline = new List<ItemInline>();

            try
            {
                using (var stream = System.IO.File.OpenRead(mimeFile))
                {
                    var message = MimeMessage.Load(stream, true);
                    // GetTempFileName creates an empty .tmp file, and its base name is used for
                    // both the image folder and the HTML file: C:\Temp\tmpA1.tmp gives the folder
                    // C:\Temp\tmpA1\ and the file C:\Temp\tmpA1.html, into which the .tmp file is
                    // moved.
                    string GUID = Path.GetTempFileName();

                    subject = message.Subject != null && message.Subject != string.Empty ?
                                    message.Subject : string.Empty;

                    tmpImagesDir = Path.GetTempPath() + Path.GetFileNameWithoutExtension(GUID) + "\\";
                    fileName = Path.GetTempPath() + Path.GetFileNameWithoutExtension(GUID) + ".html";
                    System.IO.File.Move(GUID, fileName);

                    // Create a directory to save inlines images
                    CreateFolder(tmpImagesDir);

                    MimeKit.MimeIterator iterator = new MimeIterator(message);

                    List<MimePart> attachments = new List<MimePart>();

                    while (iterator.MoveNext())
                    {
                        Multipart multipart = iterator.Parent as Multipart;
                        MimePart cur = iterator.Current as MimePart;

                        // the main rule for considering an inline attachment: (even though the message is not reliable)
                        // (the ContentDisposition.Disposition.ToLower() == "inline" ==> for display images)
                        if (multipart != null && cur != null && cur.ContentDisposition != null &&
                            cur.ContentDisposition.Disposition.ToLower() == "inline")
                        {
                            ItemInline itemInline = new ItemInline();

                            // Only parts of media type image are saved. The id comes from
                            // X-Attachment-Id, or else from Content-ID with its angle brackets
                            // trimmed; an image with neither header is neither written nor listed.
                            if (cur.ContentType.MediaType.ToLower() == "image")
                            {
                                HeaderList hList = cur.Headers;
                                itemInline.id = hList["X-Attachment-Id"];
                                if (itemInline.id == null)
                                {
                                    itemInline.id = hList["Content-ID"];
                                    if (itemInline.id == null)
                                        continue;
                                    itemInline.id = itemInline.id.Trim(new char[] { '<', '>' });
                                    itemInline.id = itemInline.id.Trim(new char[] { '<', '>' });
                                }


                                // Inline images with the same sanitized name are written to the
                                // same file, so the later one replaces the earlier.
                                itemInline.name = MakeValidFileName(cur.FileName ?? Path.GetRandomFileName());
                                listInline.Add(itemInline);

                                // create image
                                using (var outstr = File.Create(tmpImagesDir + itemInline.name))
                                {
                                    cur.Content.DecodeTo(outstr);
                                }
                            }
                        }
                    }

                    // An HTML body is preferred; a text body is used only when there is no HTML,
                    // and it goes into the same template inside an xmp element, which shows its
                    // text as written.
                    if (message.HtmlBody != null && message.HtmlBody.Length > 0)
                    {
                        htmlBody = String.Format(htmlTemplate, subject, message.HtmlBody);

                        // Change inline images id

                        string dirName = new DirectoryInfo(tmpImagesDir).Name;
                        foreach (var o in listInline)
                        {
                            // Each "cid:<id>" reference becomes a path relative to the HTML file,
                            // which sits in the same temporary folder, for example
                            // "tmpA1\photo.png".
                            htmlBody = htmlBody.Replace("cid:" + o.id, dirName + "\\" + o.name);
                        }

                        // Remote images are swapped for empty boxes, so the PDF needs no network
                        // fetch for them.
                        htmlBody = ExtractImageUrisFromHtml(htmlBody);
                    }
                    // if isn't a html, then convert txt into a simple html
                    else if (message.TextBody != null && message.TextBody.Length > 0)
                    {
                        textBody = message.TextBody;
                        htmlBody = String.Format(htmlTemplate, subject, "<pre><xmp style='font-size:12pt; white-space: pre; white-space: pre-wrap; white-space: pre-line; white-space: -pre-wrap; white-space: -o-pre-wrap; white-space: -moz-pre-wrap; white-space: -hp-pre-wrap; word-wrap: normal;'>" + textBody + "</xmp></pre>");

                    }
                    // generate html file and them pdf file.
                    using (StreamWriter outputFile = new StreamWriter(fileName))
                    {
                        outputFile.WriteLine(htmlBody);
                    }
                    HtmlFileToPdf(fileName, pdfFile);
                }
            }
            finally
            {
                // first remove all attachments
                foreach (var o in listInline)
                {
                    // Only the images listed are deleted, so that the non-recursive
                    // Directory.Delete finds the folder empty. The temporary HTML file goes last.
                    File.Delete(tmpImagesDir + o.name);
                }
                // when directory is empty, delete folder
                if (Directory.Exists(tmpImagesDir))
                    Directory.Delete(tmpImagesDir);

                if (File.Exists(fileName))
                    File.Delete(fileName);
            }
        }

        private string ExtractImageUrisFromHtml(string htmlString)
        {
            string width = string.Empty;
            string height = string.Empty;
            string matchPattern = @"<img.*?src=""(.*?)""*?>";
            List<string> resultList = new List<string>();

            Regex regxExpr = new Regex(matchPattern, RegexOptions.IgnoreCase);

            foreach (Match match in regxExpr.Matches(htmlString))
            {
                resultList.Add(match.Groups[0].Value);
            }

            foreach (string singleUri in resultList)
            {
                if (singleUri.Contains("src=\"http://") || singleUri.Contains("src=\"https://"))
                {
                    width = string.Empty;
                    height = string.Empty;
                    foreach (var match in Regex.Matches(singleUri, "width=\"(.)*?\""))
                    {
                        width = match.ToString();
                        width = width.Replace("=\"", ": ");
                        width = width.Replace("\"", "px");
                    }

                    foreach (var match in Regex.Matches(singleUri, "height=\"(.)*?\""))
                    {
                        height = match.ToString();
                        height = height.Replace("=\"", ": ");
                        height = height.Replace("\"", "px");
                    }

                    string divImage = String.Format(divTransparent, width, height);

                    htmlString = htmlString.Replace(singleUri, divImage);
                }
            }

            return htmlString;
        }

        private string PrepareHtmlTextFile(string txtFile)
        {
            string tmpFileName = string.Empty;
            // Splitting the template at "{0}" gives the markup before and after the text, so the
            // file can be copied line by line without loading it whole.
            string[] htmlSections = txtHtmlTemplate.Split(new string[] { "{0}" }, StringSplitOptions.None);

            try
            {
                string GUID = Path.GetTempFileName();
                tmpFileName = Path.GetTempPath() + Path.GetFileNameWithoutExtension(GUID) + ".html";
                File.Move(GUID, tmpFileName);

                using (FileStream fs = File.Open(txtFile, FileMode.Open, FileAccess.Read))
                using (BufferedStream fsw = new BufferedStream(fs))
                using (StreamReader reader = new StreamReader(fsw))
                {
                    using (StreamWriter sw = new StreamWriter(tmpFileName))
                    {
                        sw.WriteLine(htmlSections[0]);
                        string txtLine = string.Empty;

                        while ((txtLine = reader.ReadLine()) != null)
                            sw.WriteLine(txtLine);

                        sw.WriteLine(htmlSections[1]);
                    }
                }
                // On success the caller owns the temporary file; on any failure it is deleted here
                // and the exception is rethrown.
                return tmpFileName;
            }
            catch
            {
                if (File.Exists(tmpFileName))
                    File.Delete(tmpFileName);
                throw;
            }
        }

        /// <summary>
        /// The set of characters the platform forbids in file names, built once and shared by all
        /// instances.
        /// </summary>
        private static HashSet<char> invalidChars = new HashSet<char>(Path.GetInvalidFileNameChars());

        private string MakeValidFileName(string original, char replacementChar = '_')
        {
            // Each forbidden character becomes the replacement character, so on Windows
            // "a/b:c.txt" becomes "a_b_c.txt". Callers pass a random name instead of null.
            return new string(original.Select(c => invalidChars.Contains(c) ? replacementChar : c).ToArray());
        }
    }
}
