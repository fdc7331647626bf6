using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	/// <summary>
	/// COM contract for the ordered documents of a batch, addressed by 1-based document number (as
	/// PageCollectionInterface is for pages).
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface DocumentCollectionInterface
	{
		PriraTorDocument ItemAt(int document_number);
		void Add(PriraTorDocument document);
		PriraTorDocument AddNew();

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Contains(int document_number);

		int Count { get; }
		void Insert(int insert_at_document, PriraTorDocument document);
		void RemoveAt(int document_to_remove, [MarshalAs(UnmanagedType.VariantBool)] bool remove_pages_from_batch);
		PriraTorDocument FirstOrDefault();
		PriraTorDocument LastOrDefault();
		void Clear();
	}
}
