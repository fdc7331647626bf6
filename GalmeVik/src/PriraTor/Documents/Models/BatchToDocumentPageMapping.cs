/*
 * Records where one page sits, both as a flat index across the batch and as a document index plus
 * a page index within that document.
 */
namespace PriraTor.Documents.Models
{
	public class BatchToDocumentPageMapping
	{
		public int DocumentIndex { get; set; }
		public int DocumentPageIndex { get; set; }

		public int BatchPageIndex { get; set; }

		public OutputDocument Document { get; set; }
		public OutputDocumentPage Page { get; set; }
	}
}
