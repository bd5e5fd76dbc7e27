/*
 * Dispatches a conversion to PDF by source format name. mime and txt go to TextConverter, html
 * goes to the shared HtmlConverter, and image formats go to ImageConverter. GetConversions lists
 * source-to-target pairs, with mime flagged as internal.
 */
using FennoNo.PlugIn.Convert2PDF.Converters;
using FennoNo.PlugIn.Common;
using System;
using System.Collections.Generic;

namespace FennoNo.PlugIn.Convert2PDF
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Roslyn", "IDE1006:NoPublicMemberNamingRule", Justification = "<Data nodes need to be lowercase due JSON serialization")]
	public class JDataNode
	{
		public string src { get; set; }
		public string dst { get; set; }
		public bool _internal { get; set; }
	}

	public class JobConverterService : ServiceWithSettings, IformatConverter
	{
		/// <summary>
		/// Static fields shared by all instances; each constructor call replaces them.
		/// </summary>
		static ImageConverter _imageConverter;
		static TextConverter _textConverter;

		public override string Name { get { return "Convert2PDF"; } }

		public JobConverterService()
		{
			_imageConverter = new ImageConverter();
			_textConverter = new TextConverter();
		}

		public List<JDataNode> GetConversions()
		{
			return new List<JDataNode> {
				new JDataNode { src = "txt", dst = "pdf" },
				new JDataNode { src = "mime", dst = "pdf", _internal = true },
				new JDataNode { src = "jpeg", dst = "pdf" },
				new JDataNode { src = "jpg", dst = "pdf" },
				new JDataNode { src = "jpe", dst = "pdf" },
				new JDataNode { src = "jfif", dst = "pdf" },
				new JDataNode { src = "png", dst = "pdf" },
				new JDataNode { src = "bmp", dst = "pdf" },
				new JDataNode { src = "tif", dst = "pdf" },
				new JDataNode { src = "tiff", dst = "pdf" },
			};
		}

		/// <summary>
		/// Convert source format to PDF format.
		/// </summary>
		/// <param name="srcFormat">Source format.</param>
		/// <param name="srcFullPath">Source full path.</param>
		/// <param name="dstFullPath">Destination full path.</param>
		public bool Convert(string srcFormat, string srcFullPath, string dstFullPath)
		{
			// Matching is exact and case-sensitive. An unknown format falls to default, writes
			// nothing, and still returns true, as every path that does not throw does.
			switch (srcFormat)
			{
				case "mime":
					_textConverter.MimeToPdf(srcFullPath, dstFullPath);
					break;

				case "txt":
					_textConverter.TxtToPdf(srcFullPath, dstFullPath);
					break;

				case "html":
					// Wait blocks this thread until the async conversion finishes; a failure
					// surfaces as an AggregateException wrapping the original exception.
					HtmlConverter.Instance.ConvertHtmlToPdfAsync(new ConvertHtmlToPdfParams(srcFullPath, dstFullPath)).Wait();
					break;

				case "jpeg":
				case "jfif":
				// tif and tiff are split into one page per frame by ImageConverter, while the
				// other image formats become a single page.
				case "tiff":
				case "jpg":
				case "jpe":
				case "jif":
				case "tif":
				case "png":
				case "bmp":
					_imageConverter.ConvertToPdf(srcFormat, srcFullPath, dstFullPath);
					break;

				default:
					break;
			}
			return true;
		}

		/// <summary>
		/// When settings are changed.
		/// </summary>
		protected override void OnSettingsChanged(IEnumerable<string> changedSettings = null)
		{
		}
	}
}
