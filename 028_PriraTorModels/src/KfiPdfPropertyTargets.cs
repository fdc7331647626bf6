namespace PriraTor.Models
{
	public enum KfiPdfPropertyTargets
	{
		/// <summary>
		/// The values are single bits but the enum has no Flags attribute.
		/// </summary>
		NoPdfPropertyTarget = 0,
		Keyword = 1,
		Bookmark = 2,
		PdfDocumentTitle = 4,
		PdfDocumentAuthor = 8,
		PdfDocumentSubject = 16
	}
}
