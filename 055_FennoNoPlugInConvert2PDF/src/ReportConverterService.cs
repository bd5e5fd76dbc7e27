/*
 * Exposes report conversion as a service. ReportFileToPdf unpacks an options dictionary into
 * HTML-to-PDF parameters and blocks on the shared HtmlConverter, and StopService disposes that
 * shared browser.
 */
using FennoNo.PlugIn.Convert2PDF.Converters;
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Interfaces;
using System.Collections.Generic;

namespace FennoNo.PlugIn.Convert2PDF
{
	public class ReportConverterService : ServiceWithSettings, IConvertReport
	{
		#region services

		public override string Name { get { return "ConvertReport"; } }

		public override ServiceConfig GetServiceConfig()
		{
			// Convert2PDF is the name JobConverterService reports.
			return new ServiceConfig() { StartBefore = new List<string> { "Convert2PDF" } };
		}

		#endregion

		public bool ReportFileToPdf(Dictionary<string, object> options)
		{
			// Every key must be present and hold exactly the cast type, or indexing or unboxing
			// throws; an int stored as a long fails the cast.
			ConvertHtmlToPdfParams _params = new ConvertHtmlToPdfParams(
				(string)options["srcFullPath"],
				(string)options["dstFullPath"],
				(string)options["paperSize"],
				(int)options["orientation"],
				(int)options["browserres"],
				(string)options["header"],
				(string)options["footer"],
				(int)options["waitJavaScript"]);

			HtmlConverter.Instance.ConvertHtmlToPdfAsync(_params).Wait();
			return true;
		}

		#region settings

		/// <summary>
		/// When settings are changed.
		/// </summary>
		protected override void OnSettingsChanged(IEnumerable<string> changedSettings = null)
		{
		}

		#endregion

		public override void StopService()
		{
			HtmlConverter.DisposeInstanceAsync().Wait();
		}
	}
}
