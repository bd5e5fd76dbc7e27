/*
 * Converts text files, HTML files, files holding a url= line, and MIME email files to PDF through
 * HiQPdf's HtmlToPdf renderer. Non-HTML input is first turned into HTML. TxtToPdf wraps the text
 * in txtHtmlTemplate. MimeToPdf fills htmlTemplate and saves inline images into a temporary folder
 * beside a temporary .html file. UrlFileToPdf renders the address it finds. HtmlFileToPdf is the
 * shared last step for local files. Instance fields such as fileName and htmlBody carry the
 * current call's intermediate results, so one instance runs one conversion at a time.
 * GetEmailParts separately splits an email into headers, bodies and saved attachments.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HiQPdf;
using System.Threading;
using System.Linq;





namespace FennoNo.PlugIn.Convert2PDF
{
    public class TextConverter
    {

        // Create a hash set of the invalid characters to eliminate duplicates.
        static HashSet<char> invalidChars = new HashSet<char>(Path.GetInvalidFileNameChars());

        // An iterative function that avoids string concatenation. Invalid characters are replaced by the underscore character.
        private string MakeValidFileName(string original, char replacementChar = '_')
        {
            // Each character is mapped one to one, so the length is unchanged; for example, on
            // Windows "a/b:c.txt" becomes "a_b_c.txt".
            return new string(original.Select(c => invalidChars.Contains(c) ? replacementChar : c).ToArray());
        }


        /// <summary>
        /// htmlTemplate takes the subject as {0} and an already formed HTML body as {1}. MimeToPdf
        /// stores the filled result in htmlBody.
        /// </summary>
        private string htmlTemplate;
        private string htmlBody;


        /// <summary>
        /// txtHtmlTemplate is never passed to string.Format. PrepareHtmlTextFile splits it at {0}
        /// and streams the text between the two halves.
        /// </summary>
        private string txtHtmlTemplate;
        private string textBody;

        private string subject;
        /// <summary>
        /// Holds the temporary .html path of the running TxtToPdf or MimeToPdf call, so their
        /// cleanup after the try can find it.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Two style fragments fill {0} and {1}, for example "width: 120px" and "height: 40px".
        /// ExtractImageUrisFromHtml puts the result in place of remote img tags.
        /// </summary>
        private string divTransparent;



        public TextConverter()
        {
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

            divTransparent = @"<div style=""background-color: #ffffff; opacity: 0.6; border: 1px solid #C00; {0}; {1};""></div>";

            htmlBody = string.Empty;
            textBody = string.Empty;
            fileName = string.Empty;
            subject = string.Empty;

        }


        /// <summary>
        /// Returns only once an exclusive read-write open succeeds, retrying every second after
        /// each IOException. It never returns false and waits for as long as another handle blocks
        /// the file. FileNotFoundException is an IOException, so callers check File.Exists first.
        /// </summary>
        public Boolean IsFileFree(string fileName)
        {
            while (true)
            {
                try
                {
                    // check if file is in use
                    using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 100))
                    { break; }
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



        /// <summary>
        /// Errors from building or rendering are held in retExp, so the temporary HTML is still
        /// deleted before the error is rethrown.
        /// </summary>
        public void TxtToPdf(string txtFile, string pdfFile)
        {
            Exception retExp = null;

            try
            {
                fileName = PrepareHtmlTextFile(txtFile);                
                HtmlFileToPdf (fileName, pdfFile);
            }
            catch (Exception ex)
            {
                retExp = ex;
            }

            // File.Delete on a file still held open would throw, so IsFileFree waits until
            // exclusive access succeeds.
            if (File.Exists(fileName) && IsFileFree(fileName))
                File.Delete(fileName);
            
            if (retExp != null)
                throw retExp;

        }






        /// <summary>
        /// Uses the first line that, with spaces removed, starts with url= in any case. For
        /// example, "  URL = abc " becomes "URL=abc", the prefix matches, and abc is rendered.
        /// Lines shorter than four characters are skipped, and a file without such a line raises an
        /// exception naming the file.
        /// </summary>
        public void UrlFileToPdf(string urlFileName, string pdfFile)
        {                    

            string url = string.Empty;        
            string buffer = string.Empty;
            bool found = false;
                          

            try
            {               
                

                using (StreamReader stream = new StreamReader(urlFileName))
                {
                    while ((buffer = stream.ReadLine()) != null)
                    {
                        buffer = buffer.Trim();
                        buffer = buffer.Replace(" ", string.Empty);
                        if (buffer.Length < 4)
                            continue;
                        url = buffer.Substring(0, 4).ToLower();
                        buffer = buffer.Substring(4);
                        if (url == "url=")
                        {
                            url = buffer;
                            HtmlURLToPDF(url, pdfFile);
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                    throw new Exception("Wrong format of file: " + urlFileName);

                            

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }




        /// <summary>
        /// Unlike HtmlFileToPdf, no browser width or load timeout is set here, so the renderer
        /// defaults apply.
        /// </summary>
        public void HtmlURLToPDF(string url, string pdfile)
        {
            try
            {

                HtmlToPdf htmlToPdfConverter = new HtmlToPdf();

                // set converter options
                htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
                htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
                htmlToPdfConverter.Document.Margins = new PdfMargins(5);

                
                htmlToPdfConverter.SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";               
                htmlToPdfConverter.MediaType = "print";
                
                htmlToPdfConverter.ConvertUrlToFile(url, pdfile);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Renders a local file through ConvertUrlToFile with an 800-pixel browser width fitted to
        /// the page width. The renderer is always given an .html path: any other extension is
        /// copied to a sibling, for example mail.tmp to mail.html, and the copy is deleted
        /// afterwards while the source stays.
        /// </summary>
        public void HtmlFileToPdf(string htmlFileName, string pdfFile)
        {
            HtmlToPdf htmlToPdfConverter = new HtmlToPdf();

            int browserWidth = 800;
            htmlToPdfConverter.BrowserWidth = browserWidth;
            htmlToPdfConverter.TrimToBrowserWidth = false;

            htmlToPdfConverter.SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";
            htmlToPdfConverter.HtmlLoadedTimeout = 4000; //Timeout em milisegundos caso não consiga fazer o resize
            htmlToPdfConverter.MediaType = "print";

            htmlToPdfConverter.Document.Margins = new PdfMargins(20.83F);
            htmlToPdfConverter.Document.FitPageWidth = true;

            htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
            htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
            htmlToPdfConverter.Document.ResizePageWidth = false;


            FileInfo fileInfo = new FileInfo(htmlFileName);
            bool fileRename = false;
            string filename = fileInfo.FullName;
            try
            {
                // The comparison is case-sensitive, so page.HTML is also copied. CopyTo fails if
                // the .html sibling already exists; fileRename then stays false, so that existing
                // file is not deleted.
                if (fileInfo.Extension != ".html")
                { 
                    filename = Path.ChangeExtension(fileInfo.FullName, ".html");
                    fileInfo.CopyTo(filename);
                    fileRename = true;
                }

                htmlToPdfConverter.ConvertUrlToFile(filename, pdfFile);
            }
            catch (Exception ex)
            { throw ex; }
            finally
            {
                if (fileRename)
                    File.Delete(filename);
            }

        }



        /// <summary>
        /// Returns a flat list whose positions carry meaning. Indexes 0 to 4 are the From, To, Cc,
        /// Bcc and Subject strings. Index 5 is a List&lt;BodyDetails&gt; with the plain body and
        /// then the HTML body, using empty strings when absent. Each later entry is an
        /// AttachtFileDetails for a file written to attachmentsPath, so callers must read by
        /// position and cast.
        /// </summary>
        public List<Object> GetEmailParts(string mimeFile, string attachmentsPath)
        {            

            List<ItemInline> lstInline = new List<ItemInline>();
            List<object> lstParts = new List<object>();
            string from = null;
            string to = null;
            string cc = null;
            string bcc = null;
            string subject = null;
            List<BodyDetails> lstBodyDetails = new List<BodyDetails>();           

            // attachmentsPath must be non-empty, because Substring(Length - 1) throws otherwise. A
            // path without a trailing slash or backslash gets a backslash appended.
            string lastCharacter = attachmentsPath.Substring(attachmentsPath.Length - 1);
            if (lastCharacter != "\\" && lastCharacter != "/")
            {
                attachmentsPath += "\\";
            }

            string pathattachfile = string.Empty;

            try
            {
                using (FileStream fs = File.OpenRead(mimeFile))
                {

                    // new MimeKit message loaded from file.
                    var message = MimeKit.MimeMessage.Load(fs);
                    from = message.From.ToString();
                    lstParts.Add(from);
                    to = message.To.ToString();
                    lstParts.Add(to);
                    cc = message.Cc.ToString();
                    lstParts.Add(cc);
                    bcc = message.Bcc.ToString();
                    lstParts.Add(bcc);
                    subject = message.Subject ?? string.Empty;
                    lstParts.Add(subject);
                    
                    BodyDetails objBodyDetailsPlain = new BodyDetails();
                    objBodyDetailsPlain.MimeType = "text/plain";
                    if (message.TextBody == null)
                    { objBodyDetailsPlain.Content = ""; }
                    else
                    { objBodyDetailsPlain.Content = message.TextBody; }
                    lstBodyDetails.Add(objBodyDetailsPlain);

                     BodyDetails objBodyDetailsHtml = new BodyDetails();
                    objBodyDetailsHtml.MimeType = "text/html";
                    if (message.HtmlBody == null)
                    { objBodyDetailsHtml.Content = ""; }
                    else
                    { objBodyDetailsHtml.Content = message.HtmlBody; }
                    lstBodyDetails.Add(objBodyDetailsHtml);
                    lstParts.Add(lstBodyDetails);

                    // Walks every entity of the message tree, with Parent giving the enclosing
                    // entity.
                    MimeKit.MimeIterator it = new MimeKit.MimeIterator(message);
                    List<MimeKit.MimePart> mimeList = new List<MimeKit.MimePart>();
                    while (it.MoveNext())
                    {

                        MimeKit.Multipart multipart = it.Parent as MimeKit.Multipart;
                        MimeKit.MimePart part = it.Current as MimeKit.MimePart;
                        // Only parts whose parent is a multipart are considered, so a message made
                        // of one bare part yields no attachment entries.
                        if (multipart != null && part != null)
                        {
                            // Parts not flagged as attachments are kept only when their
                            // disposition is "file" and their transfer encoding is binary.
                            // Anything else, such as inline bodies, is skipped.
                            if ((!part.IsAttachment))
                            {
                                if ((part.ContentDisposition) == null || !((part.ContentDisposition.Disposition == "file")))
                                {
                                    continue;
                                }
                                if (!(part.ContentTransferEncoding.ToString().ToLower() == "binary"))
                                {
                                    continue;
                                }
                            }

                            mimeList.Add(part);
                        }
                    }

                    for (int i = 0; i < mimeList.Count; i++)
                    {
                        AttachtFileDetails objItem = new AttachtFileDetails();

                        // The file on disk gets a random base name with the original extension,
                        // while RealFilename keeps the sanitized original. For example, FileName
                        // "rep:1.pdf" gives RealFilename "rep_1.pdf" and a saved file named
                        // random.pdf. Without a FileName, the random name serves as both.
                        pathattachfile = Path.GetRandomFileName();
                        objItem.RealFilename = MakeValidFileName(mimeList[i].FileName ?? pathattachfile);
                        string ext = Path.GetExtension(objItem.RealFilename);
                        pathattachfile = Path.ChangeExtension(pathattachfile, ext);
                        pathattachfile = attachmentsPath + Path.GetFileName(pathattachfile); //path do ficheiro a anexar


                        objItem.Path = pathattachfile;
                        using (FileStream newfs = File.Create(pathattachfile))
                            mimeList[i].Content.DecodeTo(newfs);

                        lstParts.Add(objItem);
                    }
                }
            }
            catch (Exception ex) {
                throw ex;
            }

            return lstParts;

        }



        
        /// <summary>
        /// Creates a temporary .html and a same-named folder in the temp directory and saves inline
        /// images into the folder. It then renders the HTML and deletes all of these, rethrowing
        /// any captured error only after cleanup.
        /// </summary>
        public void MimeToPdf(string mimeFile, string pdfFile)
        {
            List<ItemInline> lstInline = new List<ItemInline>();
            string tempPath = string.Empty;
            Exception retExp = null;

            try {              

                using (FileStream fs = File.OpenRead(mimeFile))
                {
                    var message = MimeKit.MimeMessage.Load(fs);
                    subject = message.Subject ?? string.Empty;
                    // GetTempFileName reserves a unique name, and moving the file to .html gives
                    // the page and the image folder the same base. For example, tmpAB12.tmp gives
                    // tmpAB12.html and the folder tmpAB12\.
                    string tempFile = Path.GetTempFileName();

                    tempPath = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tempFile) + @"\";
                    fileName = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tempFile)  + ".html";
                    File.Move(tempFile, fileName);

                    CreateFolder(tempPath);                    
                    MimeKit.MimeIterator it = new MimeKit.MimeIterator(message);                    
                    List<MimeKit.MimePart> mimeList = new List<MimeKit.MimePart>();
                    while (it.MoveNext())
                    {
                        MimeKit.Multipart multipart = it.Parent as MimeKit.Multipart;
                        MimeKit.MimePart part = it.Current as MimeKit.MimePart;

                        // Only inline image parts inside a multipart are saved. Each needs an id
                        // from X-Attachment-Id or, failing that, from Content-ID with its angle
                        // brackets trimmed; without one the part is skipped, since the body could
                        // not reference it.
                        if (multipart != null && part != null && part.ContentDisposition != null && part.ContentDisposition.Disposition.ToLower() == "inline")
                        {
                            ItemInline objItem = new ItemInline();
                            if (part.ContentType.MediaType.ToLower() == "image")
                            {
                                var headers = part.Headers;
                                objItem.id = headers["X-Attachment-Id"];
                                if (objItem.id == null)
                                {
                                    objItem.id = headers["Content-ID"];
                                    if (objItem.id == null)
                                        continue;
                                    var charsToTrim = new char[] { '<', '>' };
                                    objItem.id = objItem.id.Trim(charsToTrim);
                                    objItem.id = objItem.id.Trim(charsToTrim);
                                }

                                // The name comes from the part's file name, then its content-type
                                // name, then a random name, with invalid characters replaced.
                                objItem.name = MakeValidFileName(part.FileName ?? part.ContentType.Name ?? Path.GetRandomFileName());
                                lstInline.Add(objItem);
                                using (System.IO.FileStream stream = System.IO.File.Create(tempPath + objItem.name))
                                    part.Content.DecodeTo((System.IO.Stream)stream);
                            }
                        }
                    }

                    // The HTML body takes precedence over the text body. Each cid: reference is
                    // rewritten to the folder name plus the file name, a path relative to the
                    // .html that sits beside the folder; for example, cid:logo1 becomes
                    // tmpAB12\logo.png.
                    if (message.HtmlBody != null && message.HtmlBody.Length > 0)
                    {
                        htmlBody = string.Format(htmlTemplate, subject, message.HtmlBody);
                        string dirUri = new DirectoryInfo(tempPath).Name;
                        foreach (ItemInline item in lstInline)
                            htmlBody = htmlBody.Replace("cid:" + item.id, dirUri + @"\" + item.name);
                        // Remote images are replaced after the cid rewrite, so the rewritten local
                        // references are left in place.
                        htmlBody = ExtractImageUrisFromHtml(htmlBody);
                    }
                    else if (message.TextBody != null && message.TextBody.Length > 0)
                    {
                        // A plain-text body goes into an xmp block inside htmlTemplate, so it is
                        // shown as literal text.
                        textBody = message.TextBody;
                        htmlBody = string.Format(htmlTemplate, subject, @"<pre><xmp style='font-size:12pt; white-space: pre; white-space: pre-wrap; white-space: pre-line; white-space: -pre-wrap; white-space: -o-pre-wrap; white-space: -moz-pre-wrap; white-space: -hp-pre-wrap; word-wrap: normal;'>" + textBody + @"</xmp></pre>");
                    }

                    using (StreamWriter writer = new StreamWriter(fileName))
                    {
                        writer.WriteLine(htmlBody);
                    }
                    
                    HtmlFileToPdf(fileName, pdfFile);

                }                                      
            }
            catch (Exception ex) {
                retExp = ex;
            }

            // Cleanup runs whether or not rendering failed: first the image files, then the folder
            // with anything left in it, then the .html file.
            foreach (ItemInline item in lstInline)
                File.Delete(tempPath + item.name);
            if (Directory.Exists(tempPath))
                Directory.Delete(tempPath, true);
            if (File.Exists(fileName))
                File.Delete(fileName);
            
            if (retExp != null)
                throw retExp;
        }

        




        
       private string ExtractImageUrisFromHtml(string htmlString)
        {

            string width = string.Empty;
            string height = string.Empty;

            List<string> imageUriList = new List<string>();
            // Group 0 is the whole tag, which is what gets replaced later. Only double-quoted src
            // values are matched.
            Regex re = new Regex("<img.*?src=\"(.*?)\"*?>", RegexOptions.IgnoreCase);
            MatchCollection matches = re.Matches(htmlString);
            foreach (Match m in matches)
                imageUriList.Add(m.Groups[0].Value);

            foreach(var key in imageUriList)            
                if (key.Contains("src=\"http://") || key.Contains("src=\"https://")) 
                {
                    width = string.Empty;
                    height = string.Empty;
                    // If the attribute appears more than once in a tag, the last match sets the
                    // value.
                    matches = Regex.Matches(key, @"width=\""(.)*?\""");
                    foreach (Match m in matches)
                    {
                        width = m.Groups[0].Value;
                        width = width.Replace("=\"", ": ");
                        width = width.Replace("\"", "px");                           
                    }
                    matches = Regex.Matches(key, @"height=\""(.)*?\""");
                    foreach (Match m in matches)
                    {
                        height = m.Groups[0].Value;
                        height = height.Replace("=\"", ": ");
                        height = height.Replace("\"", "px");
                    }
                            

                    string div = string.Format(divTransparent, width, height); 
                    htmlString = htmlString.Replace(key, div);
                }

            return htmlString;

        }


        /// <summary>
        /// Returns the path of a new temporary .html that the caller must delete. On any failure,
        /// the partial file is removed before rethrowing.
        /// </summary>
        private string PrepareHtmlTextFile (string txtFile)
        {

            string htmlFileName = string.Empty;
            // templates[0] is the markup before {0} and templates[1] is the markup after it.
            string[] templates = txtHtmlTemplate.Split(new string[]{"{0}"}, StringSplitOptions.None);
            try {              
                         
                string tempFile = Path.GetTempFileName();
                htmlFileName = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tempFile) + ".html";
                File.Move(tempFile, htmlFileName);

                using (FileStream fs = System.IO.File.Open(txtFile, FileMode.Open, FileAccess.Read))
                using (BufferedStream bs = new BufferedStream(fs))
                using (StreamReader sr = new StreamReader(bs))
                using (StreamWriter writer = new StreamWriter(htmlFileName))
                {                                             
                        writer.WriteLine(templates[0]);
                        string line;                        
                        // Lines are copied unchanged, one per line, and the surrounding xmp
                        // element keeps them from being read as markup.
                        while ((line = sr.ReadLine()) != null)
                            writer.WriteLine(line);
                        writer.WriteLine(templates[1]);
                }

                return htmlFileName;
            }
            catch (Exception ex)
            {
                if (File.Exists(htmlFileName))
                    File.Delete(htmlFileName);

                throw ex;
            }

        }


        



    }
}
