/*
 * Declares the COM contract for a set of page numbers. Add, test and remove return VARIANT_BOOL
 * results, and entries can also be read or removed by item index, copied, or exported as an int
 * array. AdjustPages shifts entries from a first affected page by a count difference, and
 * ReversePages reverses them against a page count.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("82E781EC-F6A8-439B-909D-FC0DF844E005")]
	public interface PageSetInterface
	{
		int PageCount { get; }

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool AddPage(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool HasPage(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool RemovePage(int page_number);

		void ClearPages();

		PageSet CopyPages();

		int[] ToArray();

		int ItemAt(int item_index);

		void RemoveAt(int item_index);

		void AdjustPages(int first_page_affected, int page_count_difference);

		void ReversePages(int page_count);
	}
}
