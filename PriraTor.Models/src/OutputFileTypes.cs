namespace PriraTor.Models
{
	public enum OutputFileTypes
	{
		/// <summary>
		/// The values are implicit, so inserting a type renumbers every later member.
		/// </summary>
		TIFF,
		PDF,
		Bmp,
		Gif,
		Jpg,
		Jp2,
		Png,
		TXT,
		Rtf,
		Doc,
		DocX,
		Xls,
		/// <summary>
		/// XlsX is the last member, with the value 12.
		/// </summary>
		XlsX,
		TIFFSingle,
		XML,
		ISIS,
		ISISReducedData,
		BarcodeRecord,
		Pdf = PDF,
		TIF = TIFF,
		Tiff = TIFF,
		Txt = TXT,
		RTF = Rtf,
		DOC = Doc,
		DOCX = DocX,
		Docx = DocX,
		XLS = Xls,
		XLSX = XlsX,


	}
}
