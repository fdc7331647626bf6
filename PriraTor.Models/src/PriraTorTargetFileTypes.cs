namespace PriraTor.Models
{
	public enum PriraTorTargetFileTypes
	{
		/// <summary>
		/// These numbers differ from PriraTorFileType, for example Bitmap is 5 here and 4 there.
		/// </summary>
		Undefined = 0,
		Tiff = 1,
		Jpeg = 2,
		PdfImageOnly = 3,
		PdfTextSearchable = 4,
		Bitmap = 5,
		Gif = 6,
		Png = 7,
		Jpeg2000 = 8,
		// Names that the main application uses for these values.
		Bmp = Bitmap,
		Jpg = Jpeg,
		Jp2 = Jpeg2000,
		Tif = Tiff,
		Pdf = PdfImageOnly,
		Pdfts = PdfTextSearchable,
		NotSet = Undefined,
	}
}
