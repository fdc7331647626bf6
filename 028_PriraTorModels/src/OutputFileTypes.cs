namespace PriraTor.Models
{
	public enum OutputFileTypes
	{
		/// <summary>
		/// The values are implicit, so inserting a type renumbers every later member.
		/// </summary>
		OutputFileType_Tif,
		OutputFileType_Pdf,
		OutputFileType_Bmp,
		OutputFileType_Gif,
		OutputFileType_Jpg,
		OutputFileType_Jp2,
		OutputFileType_Png,
		OutputFileType_Txt,
		OutputFileType_Rtf,
		OutputFileType_Doc,
		OutputFileType_DocX,
		OutputFileType_Xls,
		/// <summary>
		/// OutputFileType_XlsX is the last member, with the value 12.
		/// </summary>
		OutputFileType_XlsX
	}
}
