/*
 * Adds a job reference ID to the print ticket of an XPS package by editing an extracted copy of
 * the archive. UnZip expands the package from Settings.ZipFilePath into Settings.ExtractPath,
 * WriteJobRefId appends an element to the ticket XML found there, and Zip packs the directory back
 * over the original archive. The steps share only the XPSSettings instance, which must be assigned
 * first, and they must run in that order.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Ionic.Zip;
using Ionic.Zlib;

namespace PolicyManager.XPS
{
	public class XPS
	{
		#region ---- Private Members ----
		#endregion

		#region ---- public members ----
		XPSSettings settings;
		public XPSSettings Settings
		{
			get { return settings; }
			set { settings = value; }
		}
		#endregion

		#region ---- Public Methods ----
		public void ThreeStepWriteJobRefId(string filePath,
					string fullJobRefId)
		{
			UnZip();
			WriteJobRefId(fullJobRefId);
			Zip(); 
		}
		/// <summary>
		/// Skips extraction, so ExtractPath must already hold the unpacked package, for example
		/// from an earlier UnZip.
		/// </summary>
		public void TwoStepWriteJobRefId(string filePath,
					string fullJobRefId)
		{
			WriteJobRefId(fullJobRefId);
			Zip();
		}
		public void UnZip()
		{
			try
			{
				using (ZipFile zip = new ZipFile(settings.ZipFilePath))
				{
					// Files left in ExtractPath from an earlier run are overwritten without
					// prompting.
					zip.ExtractAll(settings.ExtractPath,
						ExtractExistingFileAction.OverwriteSilently);
				}
			}
			catch (Exception)
			{
				// A bare throw keeps the original stack trace, so the caller sees the zip
				// library's exception unchanged.
				throw;
			}
		}
		public void WriteJobRefId(string fullJobRefId)
		{
			string dataPrintTicketFilePath;
			string modifiedPrintTicketPath;

			// The ticket is either a Job_PT.xml folder holding [0].piece or a plain Job_PT.xml
			// file. When the folder exists, the piece inside it is edited. Otherwise the plain
			// file is edited, with a sibling .prn file as the temporary target.
			if (Directory.Exists(settings.XmlLocalPathOrigAlt))
			{
				dataPrintTicketFilePath = settings.XmlLocalPathOrig;
				modifiedPrintTicketPath = settings.XmlLocalPathTarg;
			}
			else
			{
				dataPrintTicketFilePath = settings.XmlLocalPathOrigAlt;
				modifiedPrintTicketPath = settings.XmlLocalPathTargAlt;
			}

			try
			{
				// LOADS ONTO XmlDocument WHICHEVER XML FILE WAS FOUND 
				XmlDocument document = new XmlDocument();
				document.Load(dataPrintTicketFilePath);

				// CREATE THE NAVIGATOR AND NAMESPACE MANAGER			
				XPathNavigator navDocument = document.CreateNavigator();
				XmlNamespaceManager namespaceManager =
					new XmlNamespaceManager(navDocument.NameTable);
				// Binding the psf prefix lets the /psf:PrintTicket XPath in Settings match the
				// namespaced root element.
				namespaceManager.AddNamespace("psf", settings.PSF_URI);

				// SELECT THE PRINT TICKET NODE FROM THE DOCUMENT
				XPathNavigator navPrintTicket =
					navDocument.SelectSingleNode(settings.XPath, namespaceManager);
				// SelectSingleNode gives null when the root is not a psf:PrintTicket, and this
				// call then throws. Otherwise the job reference fills the {0} slot of the
				// template, and the resulting XML is appended as the ticket's last child.
				navPrintTicket.AppendChild(
					string.Format(settings.JobRefIdElement, fullJobRefId));

				// The edited document is written in full to the target path before the original is
				// deleted and the target renamed into its place.
				using (XmlWriter writer = XmlWriter.Create(modifiedPrintTicketPath))
				{
					navDocument.WriteSubtree(writer);
					writer.Close();
				}
				File.Delete(dataPrintTicketFilePath);
				File.Move(modifiedPrintTicketPath, dataPrintTicketFilePath);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Take all data from the extract path and 
		/// Zip it to the original file.
		/// </summary>
		/// <returns></returns>
		public string Zip()
		{
			try
			{
				// The new archive is saved beside the old one, so job.xps is first written as
				// job.xps.target. The original is replaced only after Save succeeds.
				string tmpZip = settings.ZipFilePath + ".target";

				ZipFile zip = new ZipFile();
				zip.CompressionLevel = CompressionLevel.BestSpeed;
				zip.AddDirectory(settings.ExtractPath);

				zip.Save(tmpZip);

				File.Delete(settings.ZipFilePath);
				File.Move(tmpZip, settings.ZipFilePath);

				return settings.ZipFilePath;
			}
			catch (Exception)
			{
				throw;
			}
		}

		public static bool IsXPS(string targetFilePath)
		{
			// Only the extension is tested, and case is ignored: report.XPS gives true, while
			// report.oxps or a name without an extension gives false.
			if (Path.GetExtension(targetFilePath).ToLower() == ".xps")
			{
				return true;
			}
			return false;
		}
		#endregion
	}

	public class XPSSettings
	{
		#region ---- Private Members ----
		string zipFilePath;
		string extractPath;
		string xmlLocalPathOrig;
		string xmlLocalPathOrigAlt;
		string xmlLocalPathTarg;
		string xmlLocalPathTargAlt;
		string newZipFilePath;

		string psfURI = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";
		string xPath = @"/psf:PrintTicket";
		string jobRefIdElement = @"<psf:ParameterInit name=""ns0000:JobReferenceID""><psf:Value xsi:type=""xsd:string"">{0}</psf:Value></psf:ParameterInit>";
		#endregion

		#region ---- Public Constant Members ----
		/// <summary>
		/// Archive entry names use forward slashes. The Short forms are the bare file names that
		/// XPSJobRefWriter compares against after extraction.
		/// </summary>
		public static string InnerFile1 = "Metadata/job_pt.xml/[0].piece";
		public static string InnerFile1Short = "[0].piece";

		public static string InnerFile2 = "Metadata/job_pt.xml";
		public static string InnerFile2Short = "job_pt.xml";

		public XPSSettings(string zipFilePath, string extractPath)
		{
			ZipFilePath = zipFilePath;
			ExtractPath = extractPath;

			// These four paths are derived once, for example extractPath ex gives
			// ex\Metadata\Job_PT.xml\[0].piece. Setting ExtractPath later does not update them.
			XmlLocalPathOrig = Path.Combine(extractPath, @"Metadata\Job_PT.xml\[0].piece");
			XmlLocalPathOrigAlt = Path.Combine(extractPath, @"Metadata\Job_PT.xml");
			XmlLocalPathTarg = Path.Combine(extractPath, @"Metadata\Job_PT.xml\target.prn");
			XmlLocalPathTargAlt = Path.Combine(extractPath, @"Metadata\Job_PT.xml.prn");
		}
		#endregion

		#region ---- Public Members ----:
		public string ExtractPath
		{
			get { return extractPath; }
			set { extractPath = value; }
		}
		public string XmlLocalPathOrig
		{
			get { return xmlLocalPathOrig; }
			set { xmlLocalPathOrig = value; }
		}
		public string XmlLocalPathOrigAlt
		{
			get { return xmlLocalPathOrigAlt; }
			set { xmlLocalPathOrigAlt = value; }
		}
		public string XmlLocalPathTarg
		{
			get { return xmlLocalPathTarg; }
			set { xmlLocalPathTarg = value; }
		}
		public string XmlLocalPathTargAlt
		{
			get { return xmlLocalPathTargAlt; }
			set { xmlLocalPathTargAlt = value; }
		}
		public string NewZipFilePath
		{
			get { return newZipFilePath; }
			set { newZipFilePath = value; }
		}
		public string ZipFilePath
		{
			get { return zipFilePath; }
			set { zipFilePath = value; }
		}
		/// <summary>
		/// Read-only template with a single {0} placeholder, filled by string.Format with the job
		/// reference value.
		/// </summary>
		public string JobRefIdElement
		{
			get { return jobRefIdElement; }
		}
		public string XPath
		{
			get { return xPath; }
		}
		public string PSF_URI
		{
			get { return psfURI; }
		}
		#endregion
	}
}
