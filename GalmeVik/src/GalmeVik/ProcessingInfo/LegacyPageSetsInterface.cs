/*
 * Declares the COM contract for four page-number sets, for QA'ed, selected, separator and tagged
 * pages, each exposed as a PageSet property. Methods add, insert, test, remove and bulk-tag page
 * numbers. Selection and tagging methods also take a DocumentBatch; the QA and separator methods
 * take only a page number.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("CDB1F21F-BAE2-4490-BF54-555B0FC882BD")]
	public interface LegacyPageSetsInterface
	{
		PageSet QAedPages { get; set; }
		PageSet SelectedPages { get; set; }
		PageSet SeparatorPages { get; set; }
		PageSet TaggedPages { get; set; }

		// add, remove
		void AppendQAedPage(int page_number);
		void AppendSelectedPage(int page_number, DocumentBatch document_batch);
		void AppendSeparatorPage(int page_number);

		void InsertSeparatorPage(int page_number);

		/// <summary>
		/// NextSeparatorPage takes no argument, so its result can depend only on the implementing
		/// object's state.
		/// </summary>
		int NextSeparatorPage();

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool PageIsQAed(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool PageIsSelected(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool PageIsSeparator(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool PageIsTagged(int page_number);

		void RemoveQAedPage(int page_number);
		void RemoveSelectedPage(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool SelectToPage(int last_selected_page, DocumentBatch document_batch);

		void SetSeparatorPage(int page_number, [MarshalAs(UnmanagedType.VariantBool)] bool is_separator);

		void InsertTaggedPage(int page_number, DocumentBatch document_batch);
		void TagUntagPage(int page_number, DocumentBatch document_batch);
		void TagAlternatePages(int current_page, int page_count, DocumentBatch document_batch);
		void TagUntagUpToCurrentPage(int current_page, DocumentBatch document_batch);
		void RemoveAllTaggedPages(DocumentBatch document_batch);
	}
}
