/*
 * Declares the COM contract for the KFI pages, keyed by page number throughout, with add, lookup,
 * get-or-create, remove and clear operations and a set-wide HasRegoException flag.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E012DEAB-154F-422A-AC93-EBD1E7E6162C")]
	public interface DocumentKfiPagesInterface
	{
		DocumentKfiPage Add(int page_number);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Contains(int page_number);

		int Count { get; }

		DocumentKfiPage ItemAt(int page_number);

		DocumentKfiPage GetOrCreate(int page_number);

		bool HasRegoException
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		void Remove(int page_number);

		void Clear();
	}
}
