/*
 * Option bags whose properties are passed directly into Word, Excel and PowerPoint automation
 * calls. OfficeArgs holds shared open and export flags, PrintArgs holds shared print settings, and
 * each subclass adds application-specific values. Defaults come from initializers, and
 * ParamMissing supplies the omitted-argument marker.
 */
using System;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice.Data
{
	public class OfficeArgs
	{
		/// <summary>
		/// Static and settable, so a change affects every call that passes it; Type.Missing tells
		/// COM interop to treat an optional argument as omitted.
		/// </summary>
		public static        object ParamMissing { get; set; } = Type.Missing;

		/// <summary>
		/// For Word, ConvertInternal overwrites this from the output type, so a caller's value is
		/// ignored.
		/// </summary>
		public bool     Visibility          { get; set; }
		public bool     OpenAfterExport     { get; set; }
		public bool     SaveChanges         { get; set; }
		/// <summary>
		/// Read-only open, the suppressed encoding dialog and the three export flags below default
		/// to true. Visibility, OpenAfterExport and SaveChanges default to false, so documents are
		/// closed and quit without saving.
		/// </summary>
		public bool     ReadOnly            { get; set; } = true;
		public bool     SupresEncodingDialog{ get; set; } = true;
		public bool     DocStructureTargs   { get; set; } = true;
		public bool     IncludeDocProps     { get; set; } = true;
		public bool     KeepIRM             { get; set; } = true;

		/// <summary>
		/// Protected, so only subclasses can be instantiated.
		/// </summary>
		protected OfficeArgs() { }
	}

	public class WordExportArgs : OfficeArgs
	{
		public bool                     AddToRecent             { get; set; }
		/// <summary>
		/// Enum-typed properties without an initializer start at the enum's zero value.
		/// </summary>
		public WdAlertLevel             DisplayAlerts           { get; set; }
		public WdExportFormat           ExportFormat            { get; set; } = WdExportFormat.wdExportFormatPDF;
		public WdExportItem             ExportItem              { get; set; }
		public WdExportOptimizeFor      ExportOptimizeFor       { get; set; }
		public WdExportRange            ExportRange             { get; set; }
		/// <summary>
		/// Passed as From and To to ExportAsFixedFormat; both default to page 1.
		/// </summary>
		public int                      StartPage               { get; set; } = 1;
		public int                      EndPage                 { get; set; } = 1;
		public WdExportCreateBookmarks  CreateBookmarks         { get; set; } = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
		public bool                     BitmapMissingFonts      { get; set; } = true;
		public bool                     UseISO19005_1           { get; set; } = true;
	}

	public class ExcelExportArgs : OfficeArgs
	{
		public XlFixedFormatType        XlFixedFormatType   { get; set; }
		public XlFixedFormatQuality     XlFixedFormatQuality{ get; set; }
	}

	public class PowerPointArgs : OfficeArgs
	{
		public MsoTriState FrameSlides                          { get; set; }
		/// <summary>
		/// Visibility and ReadOnly redeclare the inherited bool properties as MsoTriState. A
		/// PowerPointArgs reference sees the tri-state versions, while an OfficeArgs reference sees
		/// the bool ones.
		/// </summary>
		public MsoTriState Visibility                           { get; set; }
		public PpFixedFormatType FixedFormatType                { get; set; } = PpFixedFormatType.ppFixedFormatTypePDF;
		public MsoTriState Untitled                             { get; set; }
		public PpAlertLevel DisplayAlerts                       { get; set; } = PpAlertLevel.ppAlertsNone; 
		public PpFixedFormatIntent FixedFormatIntentScreen      { get; set; } = PpFixedFormatIntent.ppFixedFormatIntentPrint;
		public MsoTriState ReadOnly                             { get; set; } = MsoTriState.msoTrue;
		public string SlideShowName                             { get; set; } = "";
		public bool BitmapMissingFonts                          { get; set; } = true;
		public bool UseISO19005_1                               { get; set; } = true;
	}

	//PRINT ARGUMENTS

	public class PrintArgs
	{
		public bool Collate                     { get; set; }
		public int  Copies                      { get; set; } = 1;
		public bool PrintOnBackground           { get; set; }
		public bool PrintPreview                { get; set; }
		public bool ManualDuplex                { get; set; }
		/// <summary>
		/// One copy and printing to a file are the defaults that Word printing passes to PrintOut.
		/// </summary>
		public bool PrintToFile                 { get; set; } = true;
		
		/// <summary>
		/// The starting page to print. The Excel's default value is the first page of the print range.
		/// </summary>
		public int  From                        { get; set; } = 1;

		/// <summary>
		/// The last page to print. The Excel's default value is the final page of the print range.
		/// </summary>
		public int  To                          { get; set; } = 1;
	}

	public class WordPrintArgs : PrintArgs
	{
		public bool                 Append                  { get; set; }
		public WdPrintOutItem       PrintOutItem            { get; set; }
		public WdPrintOutRange      PrintOutRange           { get; set; }
		public WdPrintOutPages      PrintOutPages           { get; set; }
	}

	public class ExcelPrintArgs : PrintArgs
	{
		public bool IgnorePrintAreas            { get; set; }
	}

	public class PowerPointPrintArgs : PrintArgs
	{
		/// <summary>
		/// Replaces the base defaults: Copies becomes 0, and From and To become -1.
		/// </summary>
		public PowerPointPrintArgs()
		{
			Copies  = 0;
			From    = -1;
			To      = -1;
		}

		public PpPrintOutputType     PrintOutputType         { get; set; } = PpPrintOutputType.ppPrintOutputSlides;
		/// <summary>
		/// Collate and PrintOnBackground hide the inherited bool properties with MsoTriState
		/// versions, as PowerPointArgs does for Visibility and ReadOnly.
		/// </summary>
		public MsoTriState           Collate                 { get; set; }
		public MsoTriState           PrintHiddenSlides       { get; set; }
		public MsoTriState           PrintOnBackground       { get; set; }
		public PpPrintHandoutOrder   HandoutOrder            { get; set; } = PpPrintHandoutOrder.ppPrintHandoutHorizontalFirst;
		public PpPrintRangeType      PrintRangeType          { get; set; } = PpPrintRangeType.ppPrintAll;
		/// <summary>
		/// A reference type with no initializer, so it starts null.
		/// </summary>
		public PrintRange            PrintRange              { get; set; } 
	}
}
