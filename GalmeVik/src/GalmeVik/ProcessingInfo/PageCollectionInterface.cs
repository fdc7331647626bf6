/*
 * Declares the COM contract for an ordered collection of DocumentPage objects addressed by page
 * number, with add, insert, remove and clear operations, plus CopyTo and TransferTo for moving
 * pages into another PageCollection.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("154EC7EB-F0A0-4C28-8BD0-CFBCCDA2244B")]
	public interface PageCollectionInterface
	{
		DocumentPage ItemAt(int page_number);
		int Add(DocumentPage page);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Contains(int page_number);

		int Count { get; }
		void Insert(int insert_at_page, DocumentPage page);
		void RemoveAt(int page_to_remove);
		void CopyTo(PageCollection document_pages);
		void TransferTo(PageCollection document_pages);
		void Clear();
	}
}
