/*
 * Declares the COM contract for one KFI group: a name, a settable index, a read-only number, and
 * two VARIANT_BOOL flags for an error and for confirmed hits.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C7B0EACF-6600-4CFD-83B5-2D9D9ABBBA95")]
	public interface DocumentKfiGroupInterface
	{
		string Name { get; set; }
		int Index { get; set; }
		int Number { get; }

		bool HasError
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool HitsConfirmed
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}
	}
}
