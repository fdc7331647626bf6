/*
 * Declares the COM contract for one document within a batch: appending and reading its
 * DocumentPage objects, its id and number, its parent DocumentBatch, its OCR flag and text, and
 * access to its scan sources and source documents.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("053A69FB-E88D-42CB-B992-0D658EF5CB6A")]
	public interface PriraTorDocumentInterface
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool AppendPage(DocumentPage document_page);

		void Dispose();

		string DocumentId { get; set; }

		int DocumentNumber { get; set; }

		int DocumentPageCount { get; }

		bool GalvelorOcrWasPerformed
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		/// <summary>
		/// Read-only here; COM clients replace the array through set_GalvelorOcrText instead of a
		/// property setter.
		/// </summary>
		string[] GalvelorOcrText { get; }

		/// <summary>
		/// The array is passed by ref, which COM marshals as a SAFEARRAY of BSTRs by reference.
		/// </summary>
		void set_GalvelorOcrText(ref string[] new_value);

		DocumentPage ItemAt(int page_number);

		DocumentPage FirstPage();

		DocumentPage LastPage();

		int PageCount { get; }

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool PageExists(int page_number);

		DocumentBatch ParentBatch { get; set; }

		ScanSources GetScanSources();

		SourceDocuments GetSourceDocuments();
	}
}
