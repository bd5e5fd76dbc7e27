using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;
using System;

namespace FennoNo.PlugIn.Convert2PDF.Converters
{
	public class ImageConverter
	{
		/// <summary>
		/// Convert image to PDF.
		/// </summary>
		/// <param name="srcFormat">Source format.</param>
		/// <param name="srcFullPath">Source full path.</param>
		/// <param name="dstFullPath">Destination full path.</param>
		public void ConvertToPdf(string srcFormat, string srcFullPath, string dstFullPath)
		{
			if (srcFormat == "tif" || srcFormat == "tiff")
			{
				List<string> tempFiles = ConvertTiffToJPG(srcFullPath);
				try
				{
					Convert(tempFiles, dstFullPath);
				}
				finally
				{
					DeleteTempImagesFiles(tempFiles);
				}
			}
			else
			{
				Convert(new List<string> { srcFullPath }, dstFullPath);
			}
		}

		/// <summary>
		/// Convert images to single PDF.
		/// </summary>
		/// <param name="srcFullPaths">Source full paths.</param>
		/// <param name="dstFullPath">Destination full path.</param>
		public void Convert(List<string> srcFullPaths, string dstFullPath)
		{
			PdfDocument document = new PdfDocument();
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(dstFullPath));
				foreach (var filename in srcFullPaths)
				{
					CreatePdfPage(filename, ref document);
				}
				document.Save(dstFullPath);
			}
    		finally
			{
				document.Close();
			}
		}

		/// <summary>
		/// Convert tiff to jpg.
		/// </summary>
		/// <param name="srcFullPath">Source full path.</param>
		/// <returns>Paths of the created jpg files.</returns>
		private List<string> ConvertTiffToJPG(string srcFullPath)
		{
			List<string> jpgfiles = new List<string>();

			string srcFileName = Path.GetFileNameWithoutExtension(srcFullPath);
			string dir = Path.GetDirectoryName(srcFullPath) + Path.DirectorySeparatorChar;
			using (Bitmap img = new Bitmap(srcFullPath))
			{
				int count = img.GetFrameCount(FrameDimension.Page);
				for (int i = 0; i < count; i++)
				{
					img.SelectActiveFrame(FrameDimension.Page, i);
					string filename = dir + srcFileName + "_" + Guid.NewGuid().ToString("N") + "_" + i.ToString() + ".jpg";
					img.Save(filename, ImageFormat.Jpeg);
					jpgfiles.Add(filename);
				}
			}
			return jpgfiles;
		}

		/// <summary>
		/// Create PDF page from image.
		/// </summary>
		/// <param name="imageFilename">Image filename.</param>
		/// <param name="document">PDF document.</param>
		private void CreatePdfPage(string imageFilename, ref PdfDocument document)
		{
			using (XImage img = XImage.FromFile(imageFilename))
			{
				bool isImgLandscape = img.PixelWidth > img.PixelHeight;
				PdfPage page = document.AddPage();
				page.Size = PdfSharp.PageSize.A4;
				page.Orientation = isImgLandscape ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
				using (XGraphics gfx = XGraphics.FromPdfPage(page))
				{
					// Fixed margin in points
					const double marginPoints = 5.0;

					// Available width and height after subtracting margins
					double availableWidth = page.Width.Value - (marginPoints * 2);
					double availableHeight = page.Height.Value - (marginPoints * 2);

					// Convert the image size from pixels to points using its resolutions
					double imgWidthPoints = img.PixelWidth / img.HorizontalResolution * 72;
					double imgHeightPoints = img.PixelHeight / img.VerticalResolution * 72;

					// Calculate the scaling factor that fits the image within available space while preserving aspect ratio
					double scalingFactor = Math.Min(availableWidth / imgWidthPoints, availableHeight / imgHeightPoints);
					// Ensure that we do not upscale the image (scalingFactor should not exceed 1)
					scalingFactor = Math.Min(scalingFactor, 1.0);

					// Compute the final dimensions
					double finalWidth = imgWidthPoints * scalingFactor;
					double finalHeight = imgHeightPoints * scalingFactor;

					// Draw the image at the top-left corner with the fixed margin
					gfx.DrawImage(img, marginPoints, marginPoints, finalWidth, finalHeight);
				}
			}
		}

		/// <summary>
		/// Delete temporary images files.
		/// </summary>
		/// <param name="files">Files to delete.</param>
		private void DeleteTempImagesFiles(List<string> files)
		{
			foreach (string file in files)
			{
				File.Delete(file);
			}
		}
	}
}
