namespace PriraTor.Models
{
	public enum PriraTorFileType
	{
		/// <summary>
		/// Unsupported is -1 so that it stays apart from Undefined, which is 0.
		/// </summary>
		Unsupported = -1,
		Undefined = 0,
		Tiff = 1,
		Jpeg = 2,
		Pdf = 3,
		Bitmap = 4,
		Gif = 5,
		Png = 6,
		Jpeg2000 = 7,
		MicrosoftWord = 8,
		MicrosoftExcel = 9,
		MicrosoftPowerpoint = 10,
		Email = 11,
		PostScript = 12,
		CadDrawing = 13,
		ZipArchive = 14
	}
}
