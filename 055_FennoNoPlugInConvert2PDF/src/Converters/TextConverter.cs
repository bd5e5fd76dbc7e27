/*
 * Converts plain-text files and MIME email files to PDF by first writing each one as a temporary
 * HTML page and passing that page to the shared HTML-to-PDF converter. It also extracts an email's
 * headers, bodies and attachments. Text goes from PrepareHtmlTextFile to HtmlFileToPdf. Email goes
 * through MimeToPdf, which saves inline images to a temp folder, points the page's cid references
 * at them, swaps remote images for placeholder boxes and then renders the page. The current temp
 * page path and subject live in instance fields, so two conversions running at once on one
 * instance would overwrite each other's paths. Temp files and folders are removed in finally
 * blocks.
 */
using MimeKit;
using FennoNo.PlugIn.Convert2PDF.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace FennoNo.PlugIn.Convert2PDF.Converters
{
	public class TextConverter
	{
		string htmlTemplate;
		string htmlBody;
		string txtHtmlTemplate;
		string textBody;
		string subject;
		/// <summary>
		/// Holds the temporary HTML page of the conversion in progress. TxtToPdf and MimeToPdf set
		/// it and read it again in their finally blocks to delete the file.
		/// </summary>
		string tmpHtmlFilePath;
		string divTransparent;
		
		/// <summary>
		/// Holds the characters the platform rejects in file names. MakeValidFileName swaps each
		/// one for an underscore.
		/// </summary>
		private static HashSet<char> invalidChars
		   = new HashSet<char>(Path.GetInvalidFileNameChars());

		public TextConverter()
		{
			// Text page template. PrepareHtmlTextFile splits it on its single {0} so the encoded
			// lines can be streamed between the two halves instead of being formatted into one
			// string.
			txtHtmlTemplate = @"<html>
                                <head> 
                                  <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                                </head> 
                                <body>
                                   <pre style=""font-family:'Courier New'; font-size:12pt; white-space: pre; white-space: pre-wrap; white-space: pre-line; white-space: -pre-wrap; white-space: -o-pre-wrap; white-space: -moz-pre-wrap; white-space: -hp-pre-wrap; word-wrap: normal;"">{0}
                                </pre>
                                </body>
                                </html>";

			// Email page template: {0} takes the HTML-encoded subject in a 14pt header cell, and
			// {1} takes the body markup below a horizontal rule.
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
			// Placeholder for remote images. {0} and {1} receive CSS declarations such as 'width:
			// 200px' built by ExtractImageUrisFromHtml.
			divTransparent = @"<div style=""background-color: #ffffff; opacity: 0.6; border: 1px solid #C00; {0}; {1};""></div>";

			htmlBody = string.Empty;
			textBody = string.Empty;
			tmpHtmlFilePath = string.Empty;
			subject = string.Empty;
		}

		/// <summary>
		/// Keeps trying to open the file for read-write with no sharing, sleeping one second after
		/// each IOException. It only ever returns true, so for a file that stays locked it does not
		/// return. FileNotFoundException derives from IOException, so a missing file also just
		/// retries, which is why callers check File.Exists first.
		/// </summary>
		public bool IsFileFree(string fileName)
		{
			while (true)
			{
				try
				{
					using (new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 100))
						return true;
				}
				catch (IOException)
				{
					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		public void CreateFolder(string folderName)
		{
			Directory.CreateDirectory(folderName);
		}

		/// <summary>
		/// Converts txt to PDF.
		/// </summary>
		/// <param name="txtFilePath">Txt path.</param>
		/// <param name="pdfFilePath">Pdf path.</param>
		public void TxtToPdf(string txtFilePath, string pdfFilePath)
		{
			try
			{
				this.tmpHtmlFilePath = this.PrepareHtmlTextFile(txtFilePath);
				HtmlFileToPdf(this.tmpHtmlFilePath, pdfFilePath);
			}
			finally
			{
				// Waits until the converter has released the temp page before deleting it.
				if (File.Exists(this.tmpHtmlFilePath) && IsFileFree(this.tmpHtmlFilePath))
					File.Delete(this.tmpHtmlFilePath);
			}
		}


		/// <summary>
		/// Converts Html to PDF.
		/// </summary>
		/// <param name="htmlFilePath">Html file path.</param>
		/// <param name="pdfFilePath">Pdf file path.</param>
		public void HtmlFileToPdf(string htmlFilePath, string pdfFilePath)
		{
			FileInfo fi = new FileInfo(htmlFilePath);
			bool isTmpHtmlFile = false;
			string htmlFile = fi.FullName;
			try
			{
				// The converter is always given a file ending in .html. Any other extension,
				// including .htm or an upper-case .HTML, is copied next to the source with .html
				// and that copy is deleted afterwards. CopyTo throws if such a copy already
				// exists.
				if (fi.Extension != ".html")
				{
					htmlFile = Path.ChangeExtension(fi.FullName, ".html");
					fi.CopyTo(htmlFile);
					isTmpHtmlFile = true;
				}
				// Blocks on the async conversion with Wait, so a failure there surfaces as an
				// AggregateException.
				HtmlConverter.Instance.ConvertHtmlToPdfAsync(new ConvertHtmlToPdfParams(htmlFile, pdfFilePath, "A4", 0, 0, "", "", 0)).Wait();
			}
			finally
			{
				if (isTmpHtmlFile)
					File.Delete(htmlFile);
			}
		}


		/// <summary>
		/// Get details from MIME encoded file.
		/// </summary>
		/// <returns>The from to sub, and realtive path to the embedded images.</returns>
		/// <param name="mimeFile">Mime file.</param>
		/// <param name="attachmentsPath">Path where to extract the files</param>
		public List<object> GetEmailParts(string mimeFile, string attachmentsPath)
		{
			// From, To, CC, BCC, Subject, BodyDetails, AttachtFileDetails
			List<object> emailDetails = new List<object>(); 
			string toValue = null;
			string fromValue = null;
			string ccValue = null;
			string bccValue = null;
			string subjectValue = null;
			List<BodyDetails> bodyDetails = new List<BodyDetails>();

			// add \ at the end of attachmentsPath
			char last = attachmentsPath.Substring(attachmentsPath.Length - 1) [0];
			if ((last != '\\') && (last != '/'))
				attachmentsPath += '\\';

			string attachmentFilePath = string.Empty;
			using (FileStream fileStream = File.OpenRead(mimeFile))
			{
				MimeMessage message = MimeMessage.Load(fileStream, true);
				// Set from
				fromValue = message.From.ToString();
				emailDetails.Add(fromValue);
				// set to
				toValue = message.To.ToString();
				emailDetails.Add(toValue);
				// Set CC
				ccValue = message.Cc.ToString();
				emailDetails.Add(ccValue);
				// Set BCC
				bccValue = message.Bcc.ToString();
				emailDetails.Add(bccValue);
				// set subject
				subjectValue = message.Subject != null ? message.Subject : string.Empty;
				emailDetails.Add(subjectValue);
				// set bodies
				BodyDetails body = new BodyDetails();
				body.MimeType = "text/plain";
				if (message.TextBody == null)
					body.Content = "";
				else
					body.Content = message.TextBody;
				bodyDetails.Add(body);

				body = new BodyDetails();
				body.MimeType = "text/html";
				if (message.HtmlBody == null)
					body.Content = "";
				else
					body.Content = message.HtmlBody;
				bodyDetails.Add(body);
				emailDetails.Add(bodyDetails);
				// attachments
				MimeIterator iter = new MimeIterator(message);
				List<MimePart> parts = new List<MimePart>();

				while (iter.MoveNext())
				{
					Multipart multipart = iter.Parent as Multipart;
					MimePart part = iter.Current as MimePart;

					// Keeps parts flagged as attachments, plus non-attachment parts whose
					// disposition is 'file' and whose transfer encoding is binary. Inline images
					// and body text fall outside these rules and are skipped.
					if (multipart != null && part != null)
					{
						if (!part.IsAttachment)
						{
							if (part.ContentDisposition == null || part.ContentDisposition.Disposition != "file")
							{
								continue;
							}
							else if (part.ContentTransferEncoding.ToString().ToLower() != "binary")
							{
								continue;
							}
						}
						parts.Add(part);
					}
				}

				for (int i = 0; i < parts.Count; i++)
				{
					AttachtFileDetails attachtFileDetails = new AttachtFileDetails();
					// Each attachment is saved under a random 8.3-style name that takes the
					// extension of its cleaned real name. E.g. a part named 'a/b.pdf' gets
					// RealFilename 'a_b.pdf' and a Path of attachmentsPath plus a random stem with
					// '.pdf'. Without a file name, the random name serves as both.
					attachmentFilePath = Path.GetRandomFileName();
					attachtFileDetails.RealFilename = MakeValidFileName(parts[i].FileName != null ? parts[i].FileName : attachmentFilePath);
					string ext = Path.GetExtension(attachtFileDetails.RealFilename);
					attachmentFilePath = Path.ChangeExtension(attachmentFilePath, ext);
					attachmentFilePath = attachmentsPath + Path.GetFileName(attachmentFilePath);
					attachtFileDetails.Path = attachmentFilePath;
					using (var stream = File.Create(attachmentFilePath))
					{
						parts[i].Content.DecodeTo(stream);
					}
					emailDetails.Add(attachtFileDetails);
				}

			}
			return emailDetails;

		}
		/// <summary>
		/// Maps each character through invalidChars, so the length never changes. A null original
		/// throws.
		/// </summary>
		private string MakeValidFileName(string original, char replacementChar = '_')
		{
			return new string(original.Select(c => invalidChars.Contains(c) ? replacementChar : c).ToArray());
		}


		/// <summary>
		/// Transforms a MIME encoded email to Html file then converts it to PDF.
		/// </summary>
		/// <param name="mimeFile">Mime file.</param>
		/// <param name="pdfFile">Pdf file.</param>
		public void MimeToPdf(string mimeFile, string pdfFile)
		{
			List<ItemInline> items = new List<ItemInline>();
			string tmpHtmlFilePath;
			string path = string.Empty;
			try
			{
				using (FileStream fileStream = File.OpenRead(mimeFile))
				{
					MimeMessage message = MimeMessage.Load(fileStream, true);
					// GetTempFileName creates an empty file. Its stem names both the image folder
					// (temp path, stem, backslash) and the .html page that the empty file is moved
					// to.
					tmpHtmlFilePath = Path.GetTempFileName();
					subject = message.Subject != null ? message.Subject : string.Empty;
					path = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tmpHtmlFilePath) + "\\";
					this.tmpHtmlFilePath = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tmpHtmlFilePath) + ".html";
					File.Move(tmpHtmlFilePath, this.tmpHtmlFilePath);

					CreateFolder(path);
					MimeIterator iter = new MimeIterator(message);

					while (iter.MoveNext())
					{
						Multipart multipart = iter.Parent as Multipart;
						MimePart part = iter.Current as MimePart;

						// Only inline parts of media type image are saved. An image without
						// X-Attachment-Id or Content-ID is skipped, since nothing in the HTML
						// could refer to it.
						if (multipart != null && part != null && part.ContentDisposition != null && part.ContentDisposition.Disposition.ToLower() == "inline")
						{
							ItemInline inlineImage = new ItemInline();
							if (part.ContentType.MediaType.ToLower() == "image")
							{
								HeaderList headerItems;
								headerItems = part.Headers;
								inlineImage.id = headerItems["X-Attachment-Id"];
								if (inlineImage.id == null)
								{
									inlineImage.id = headerItems["Content-ID"];
									if (inlineImage.id == null)
										continue;
									// Content-ID values arrive in angle brackets, e.g. '<img1@x>'
									// becomes 'img1@x', matching the 'cid:img1@x' form used in the
									// HTML.
									inlineImage.id = inlineImage.id.Trim('<', '>');
									inlineImage.id = inlineImage.id.Trim('<', '>');
								}
								inlineImage.name = MakeValidFileName(part.FileName ?? Path.GetRandomFileName());
								items.Add(inlineImage);
								// Images are written into the temp folder under their cleaned file
								// name; File.Create overwrites, so two parts with the same name
								// share one file.
								using (var stream = File.Create(path + inlineImage.name))
								{
									part.Content.DecodeTo(stream);
								}
							}
						}
					}

					// The HTML body takes precedence over the text body. With neither, htmlBody
					// keeps what it already held: empty on a fresh instance, otherwise the
					// previous call's page.
					if (message.HtmlBody != null && message.HtmlBody.Length != 0)
					{

						htmlBody = string.Format(htmlTemplate, WebUtility.HtmlEncode(subject), message.HtmlBody);
						// Image sources become paths relative to the page, e.g. 'cid:img1@x' turns
						// into '<stem>\photo.png'. These resolve because the page and the folder
						// sit side by side in the temp directory.
						string htmlPath = new DirectoryInfo(path).Name;
						// replace CIDs for images file name
						foreach (ItemInline item in items)
						{
							htmlBody = htmlBody.Replace("cid:" + item.id, htmlPath + "\\" + item.name);
						}

						// replace IMG urls to avoid Timeouts
						htmlBody = ExtractImageUrisFromHtml(htmlBody);
					}
					else if (message.TextBody != null && message.TextBody.Length != 0)
					{
						// The plain text is HTML-encoded so that characters such as < and & show
						// literally inside the pre block.
						htmlBody = string.Format(htmlTemplate, WebUtility.HtmlEncode(subject), "<pre style=\"font-family:'Courier New'; font-size:12pt; white-space: pre; white-space: pre-wrap; white-space: pre-line; white-space: -pre-wrap; white-space: -o-pre-wrap; white-space: -moz-pre-wrap; white-space: -hp-pre-wrap; word-wrap: normal;\">" + WebUtility.HtmlEncode(message.TextBody) + "</pre>");
					}

					using (StreamWriter streamWriter = new StreamWriter(this.tmpHtmlFilePath))
					{
						streamWriter.WriteLine(htmlBody);
					}

					HtmlFileToPdf(this.tmpHtmlFilePath, pdfFile);

				}
			}
			finally
			{
				// Cleanup runs even when conversion fails. Images are deleted first because the
				// non-recursive Directory.Delete needs an empty folder.
				foreach (ItemInline item in items)
					File.Delete(path + item.name);
				if (Directory.Exists(path))
					Directory.Delete(path);
				if (File.Exists(this.tmpHtmlFilePath))
					File.Delete(this.tmpHtmlFilePath);


			}
		}

		/// <summary>
		/// Collects every img tag with a double-quoted src. Tags whose src starts with http or
		/// https are replaced, at every identical occurrence, by the placeholder div sized from
		/// their width and height attributes, e.g. width="200" becomes 'width: 200px'. The tag
		/// search ignores case but the http check does not, so 'SRC="http' tags and local images,
		/// such as the rewritten cid paths, stay as images. When an attribute appears more than
		/// once, the last match wins.
		/// </summary>
		private string ExtractImageUrisFromHtml(string htmlString)
		{
			string width = string.Empty;
			string height = string.Empty;
			List<string> imgTags = new List<string>();
			var r = new Regex(@"<img.*?src=""(.*?)""*?>", RegexOptions.IgnoreCase);

			foreach (Match match in r.Matches(htmlString))
			{
				imgTags.Add(match.Groups[0].Value);
			}


			foreach (string imgTag in imgTags)
			{

				if (imgTag.Contains("src=\"http://") || imgTag.Contains("src=\"https://"))
				{
					width = string.Empty;
					height = string.Empty;
					// Extract width
					foreach (Match match in Regex.Matches(imgTag, "width=\"(.)*?\""))
					{
						width = match.Groups[0].Value;
						width = width.Replace("=\"", ": ");
						width = width.Replace("\"", "px");
					}

					// Extract height
					foreach (Match match in Regex.Matches(imgTag, "height=\"(.)*?\""))
					{
						height = match.Groups[0].Value;
						height = height.Replace("=\"", ": ");
						height = height.Replace("\"", "px");

					}
					string placeholderDiv = string.Format(divTransparent, width, height);
					// Replace HTML TAG img with a placeholder div
					htmlString = htmlString.Replace(imgTag, placeholderDiv);
				}
			}
			return htmlString;
		}

		/// <summary>
		/// Streams the text file line by line between the two template halves, HTML-encoding each
		/// line, into a new .html file in the temp directory, and returns its path. The reader
		/// detects a BOM and otherwise assumes UTF-8, and the writer's default UTF-8 matches the
		/// template's charset meta. On any failure the partial file is deleted and the exception
		/// rethrown.
		/// </summary>
		private string PrepareHtmlTextFile(string txtFile)
		{
			string tmpHtmlTxtFilePath = string.Empty;
			string[] txtHtmlTemplateSplittedSring = txtHtmlTemplate.Split(new string[] { "{0}" }, StringSplitOptions.None);

			try
			{
				string tmpFile = Path.GetTempFileName();
				tmpHtmlTxtFilePath = Path.GetTempPath() + Path.GetFileNameWithoutExtension(tmpFile) + ".html";
				File.Move(tmpFile, tmpHtmlTxtFilePath);


				using (FileStream fs = File.Open(txtFile, FileMode.Open, FileAccess.Read))
				using (BufferedStream bs = new BufferedStream(fs))
				using (StreamReader sr = new StreamReader(bs))
				using (StreamWriter streamWriter = new StreamWriter(tmpHtmlTxtFilePath))
				{


					streamWriter.WriteLine(txtHtmlTemplateSplittedSring[0]);


					String line;
					while ((line = sr.ReadLine()) != null)
					{
						streamWriter.WriteLine(WebUtility.HtmlEncode(line));
					}

					streamWriter.WriteLine(txtHtmlTemplateSplittedSring[1]);


				}
				return tmpHtmlTxtFilePath;

			}
			catch
			{
				if (File.Exists(tmpHtmlTxtFilePath))
					File.Delete(tmpHtmlTxtFilePath);
				throw;
			}
		}
	}

	/// <summary>
	/// Describes one saved attachment from GetEmailParts: Path is where it was written,
	/// RealFilename is its cleaned name from the email.
	/// </summary>
	public struct AttachtFileDetails
	{
		/// <summary>
		/// attachment path
		/// </summary>
		public string Path;

		/// <summary>
		/// attachment real file name
		/// </summary>
		public string RealFilename;
	}

	/// <summary>
	/// One email body as GetEmailParts returns it; MimeType there is either text/plain or
	/// text/html.
	/// </summary>
	public struct BodyDetails
	{
		/// <summary>
		/// content type of email body
		/// </summary>
		public string MimeType;

		/// <summary>
		/// content of email body
		/// </summary>
		public string Content;
	}

	/// <summary>
	/// An inline image found by MimeToPdf. id is the X-Attachment-Id or bracket-stripped Content-ID
	/// that cid references use, and name is the file it was saved under in the temp folder.
	/// </summary>
	public struct ItemInline
	{
		public string id;
		public string name;
	}
}
