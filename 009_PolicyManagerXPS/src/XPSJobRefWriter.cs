/*
 * Adds a job reference ID to an XPS print ticket by taking only the ticket entry out of the
 * archive, editing it on disk and adding it back. Process creates the extract directory and calls
 * SeparateFile, which copies the ticket out and deletes its entry from the archive. WriteJobRefId
 * then edits the copy, and ReconstructFile re-adds it under its entry name. Settings must be
 * assigned before Process runs. Because the entry is removed first, the re-add sits in a finally
 * block so the package gets its ticket back even when editing fails.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Privovio.Common;
using log4net;
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using static PolicyManager.XPS.XPSSettings;

namespace PolicyManager.XPS
{
	using ZIPFile = ICSharpCode.SharpZipLib.Zip.ZipFile;
	using XmlDocument = System.Xml.XmlDocument;

	public class XPSJobRefWriter
	{
		#region ---- vars ----

		// define static log4net object to be used
		private static readonly ILog log =
					LogManager.GetLogger(typeof(XPSJobRefWriter));

		#endregion

		#region ---- Constructor ----

		public XPSJobRefWriter()
		{ }
		#endregion

		#region ---- public members ----
		XPSSettings settings;
		public XPSSettings Settings
		{
			get { return settings; }
			set { settings = value; }
		}
		#endregion

		public void Process(string zipFilePath, string fullJobRefId)
		{
			if (log.IsDebugEnabled)
			{
				log.DebugFormat("SpoolerService: XPSJobRefWriter.Process parameters: {0}, {1}", zipFilePath, fullJobRefId);
			}

			// SeparateFile writes the extracted entry into this directory, so the directory must
			// exist first.
			Directory.CreateDirectory(Settings.ExtractPath);

			// extract print ticket file from current XPS
			string extractedFile = SeparateFile(zipFilePath);

			if (log.IsDebugEnabled)
			{
				log.DebugFormat("SpoolerService: XPSJobRefWriter.Process: extractedFile is {0}", extractedFile);
			}

			string localPath = "";
			string targetPath = "";
			string pathInZip = "";

			if (log.IsDebugEnabled)
			{
				log.DebugFormat("SpoolerService: XPSJobRefWriter.Process: look for extracted file@ {0}", Path.Combine(settings.ExtractPath, extractedFile));
			}

			// SeparateFile returns an empty name when neither ticket entry exists. The combined
			// path is then the directory itself, File.Exists reports false, and the job stops
			// here.
			if (!File.Exists(Path.Combine(settings.ExtractPath, extractedFile)))
			{
				throw new Exception("cannot separate xps file");
			}

			// determine local path and pathInZip
			if (extractedFile.ToLower() == InnerFile1Short.ToLower())
			{
				// file is "[0].piece"						
				localPath = Path.Combine(settings.ExtractPath, InnerFile1Short);
				targetPath = Path.Combine(settings.ExtractPath, InnerFile1Short + ".tmp");
				// Only the bare file name was kept on disk, so the piece is re-added under the
				// full entry name Metadata/job_pt.xml/[0].piece.
				pathInZip = InnerFile1;
			}
			else
			{
				// file is "job_pt.xml" (in whatever case the XPS names it)
				localPath = Path.Combine(settings.ExtractPath, extractedFile);
				targetPath = Path.Combine(settings.ExtractPath, extractedFile + ".tmp");
				pathInZip = InnerFile2;
			}

			try
			{
				// If this throws, localPath still holds the unedited ticket, which the finally
				// block puts back into the archive.
				WriteJobRefId(localPath, targetPath, Settings.PSF_URI, Settings.XPath, Settings.JobRefIdElement, fullJobRefId);
			}
			finally
			{
				// reconstruct zip file, with the print ticket unchanged when the reference was not written
				ReconstructFile(zipFilePath, localPath, pathInZip);

				// delete extract xps directory
				Utils.DeleteDirectory(settings.ExtractPath);
			}
		}

		private void WriteJobRefId(string xmlLocalPathOrig,
			string xmlLocalPathTarg,
			string psfURI,
			string xpath,
			string jobRefIdElement,
			string jobRefIdValue)
		{
			try
			{
				// LOADS ONTO XmlDocument WHICHEVER XML FILE WAS FOUND 
				XmlDocument document = new XmlDocument();
				document.Load(xmlLocalPathOrig);

				// CREATE THE NAVIGATOR AND NAMESPACE MANAGER			
				XPathNavigator navDocument = document.CreateNavigator();
				XmlNamespaceManager namespaceManager =
					new XmlNamespaceManager(navDocument.NameTable);
				namespaceManager.AddNamespace("psf", psfURI);

				// SELECT THE PRINT TICKET NODE FROM THE DOCUMENT
				XPathNavigator navPrintTicket =
					navDocument.SelectSingleNode(xpath, namespaceManager);
				navPrintTicket.AppendChild(
					string.Format(jobRefIdElement, jobRefIdValue));

				using (XmlWriter writer = XmlWriter.Create(xmlLocalPathTarg))
				{
					navDocument.WriteSubtree(writer);
					writer.Close();
				}
				// The original is replaced only after the temp file is completely written, so a
				// failed write leaves the extracted ticket intact for re-adding.
				File.Delete(xmlLocalPathOrig);
				File.Move(xmlLocalPathTarg, xmlLocalPathOrig);
			}
			catch (Exception ex)
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("SpoolerService: XPSJobRefWriter.WriteJobRefId ex: {0}", ex.ToString());
				}
				// The exception is logged at debug level only, then rethrown, so Process's finally
				// block still rebuilds the archive and the caller still sees the failure.
				throw;
			}
		}

		public string SeparateFile(string zipname)
		{
			if (log.IsDebugEnabled)
			{
				log.DebugFormat("SpoolerService: XPSJobRefWriter.SeparateFile parameters: {0}", zipname);
			}

			FileStream fs = new FileStream(zipname, FileMode.Open, FileAccess.ReadWrite);
			ZIPFile zip = new ZIPFile(fs);
			ZipEntry item;
			string filename = "";
			try
			{
				// The piece entry is tried first and the plain job_pt.xml entry second, both by
				// lowercase name. If neither is found, nothing is extracted and an empty string is
				// returned.
				item = zip.GetEntry(InnerFile1.ToLower());
				if (item == null)
				{
					item = zip.GetEntry(InnerFile2.ToLower());
				}
				if (item != null)
				{
					filename = item.Name;

					byte[] buffer = new byte[4096];     // 4K is optimum
					Stream entryStream = zip.GetInputStream(item);

					// Only the last path segment is kept, so Metadata/job_pt.xml/[0].piece is
					// written as [0].piece directly under ExtractPath.
					filename = System.IO.Path.GetFileName(filename);

					if (log.IsDebugEnabled)
					{
						log.DebugFormat("SpoolerService: XPSJobRefWriter.SeparateFile: {0} {1} {2}",
							Path.Combine(Settings.ExtractPath, filename), settings.ExtractPath, filename);
					}

					using (FileStream fsOutput = System.IO.File.Create(Path.Combine(Settings.ExtractPath, filename)))
					{
						StreamUtils.Copy(entryStream, fsOutput, buffer);
					}

					entryStream.Close();

					// The entry is deleted from the archive in place, so ReconstructFile must run
					// afterwards to restore the ticket.
					zip.BeginUpdate();
					zip.Delete(item);
					zip.CommitUpdate();
					zip.Close();
				}
			}
			catch (Exception ex)
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("SpoolerService: XPSJobRefWriter.SeparateFile: {0}", ex.ToString());
				}
				throw ex;
			}
			fs.Close();
			return filename;
		}

		public void ReconstructFile(string zipName, string pt_file, string pathInXPS)
		{

			try
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("SpoolerService: XPSJobRefWriter.ReconstructFile parameters: {0}, {1}, {2}",
					zipName, pt_file, pathInXPS);
				}

				FileStream fs = new FileStream(zipName, FileMode.Open, FileAccess.ReadWrite);
				ZIPFile zip = new ZIPFile(fs);
				zip.BeginUpdate();

				// When the ticket file is missing, the update commits with nothing added and the
				// archive keeps no ticket entry.
				if (System.IO.File.Exists(pt_file))
				{
					// The ZipEntry serves only to carry the entry name. Add reads the file at
					// pt_file and stores it under that name.
					ZipEntry item = new ZipEntry(pathInXPS);
					zip.Add(pt_file, item.Name);
				}
				zip.CommitUpdate();
				zip.Close();
			}
			catch (Exception ex)
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("SpoolerService: XPSJobRefWriter.ReconstructFile: {0}", ex.ToString());
				}
				throw;
			}
		}
	}
}
