/*
 * Holds the settings for rendering a document and its email parts: paper, resolution limits,
 * attachment handling and the output path. Default() builds a ready-made profile, and DeepClone()
 * gives a copy that callers can edit without touching the source.
 */
namespace PriraTor.Models
{
	public class RenderProfile
	{
		/// <summary>
		/// Only the listed properties are set, so the others keep their type defaults:
		/// ImageResolutionMin, PdfImportResolutionMin and the custom paper sizes start at 0,
		/// Landscape is false, and the filters and paths are null.
		/// </summary>
		public static RenderProfile Default()
		{
			return new RenderProfile()
			{
				ImageResolutionMax = 600,
				ImportPdfColourConversion = "Auto Detect",
				IncludeAttachedDocuments = true,
				IncludeAttachedImages = true,
				IncludeEmailBody = IncludeBodyModes.PrependBody,
				IncludeEmailHeader = true,
				InsertSeparatorBetweenAttachments = true,
				PaperSize = "A4",
				PdfImportResolutionMax = 600,
				Resolution = 200
			};
		}

		public RenderProfile DeepClone()
		{
			// The copy shares string references with the source, but strings cannot change in
			// place, so assigning a new value on either side leaves the other alone.
			return (MemberwiseClone() as RenderProfile);
		}

		public decimal CustomPaperHeight { get; set; }

		public decimal CustomPaperWidth { get; set; }

		public string DocumentAttachmentFilter { get; set; }
		
		public string DrawingLayoutName { get; set; }
				
		public string FileNameFilter { get; set; }
				
		public string ImageAttachmentFilter { get; set; }
		
		public int ImageResolutionMax { get; set; }
				
		public int ImageResolutionMin { get; set; }
				
		public string ImportPdfColourConversion { get; set; }
		
		public bool IncludeAttachedDocuments { get; set; }
				
		public bool IncludeAttachedImages { get; set; }
		
		public IncludeBodyModes IncludeEmailBody { get; set; }
				
		public bool IncludeEmailHeader { get; set; }
				
		public bool InsertSeparatorBetweenAttachments { get; set; }
		
		public bool Landscape { get; set; }
				
		public string OutputFilePath { get; set; }
		
		public string PaperSize { get; set; }
				
		public int PdfImportResolutionMax { get; set; }
				
		public int PdfImportResolutionMin { get; set; }
		
		public RenderTypes RenderType { get; set; }
				
		public int Resolution { get; set; }
				
		public string RunCommand { get; set; }
	} // RenderProfile
} // ENd of PriraTor.Models namespace..."
