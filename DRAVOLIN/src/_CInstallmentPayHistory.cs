/*
 * Declares a COM dual interface for a single installment payment history, and it exposes only
 * restricted void methods.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// TypeLibType 0x10d0 combines the hidden, dual, nonextensible and dispatchable flags.
	/// </summary>
	[ComImport, Guid("EFE452DE-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
	public interface _CInstallmentPayHistory
	{
		/// <summary>
		/// These twelve methods fill vtable slots in declaration order. Reordering them would
		/// misroute calls, and PreserveSig with void discards their HRESULT.
		/// </summary>
		[PreserveSig, DispId(0x60020000), TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig, DispId(0x60020001), TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
		void Missing9();
		[PreserveSig, DispId(0x60020003), TypeLibFunc((short) 1)]
		void Missing10();
		[PreserveSig, DispId(0x60020004), TypeLibFunc((short) 1)]
		void Missing11();
		[PreserveSig, DispId(0x60020005), TypeLibFunc((short) 1)]
		void Missing12();
		[PreserveSig, DispId(0x60020006), TypeLibFunc((short) 1)]
		void Missing13();
		[PreserveSig, DispId(0x60020007), TypeLibFunc((short) 1)]
		void Missing14();
		[PreserveSig, DispId(0x60020008), TypeLibFunc((short) 1)]
		void Missing15();
		[PreserveSig, DispId(0x60020009), TypeLibFunc((short) 1)]
		void Missing16();
		[PreserveSig, DispId(0x6002000a), TypeLibFunc((short) 1)]
		void Missing17();
		[PreserveSig, DispId(0x6002000b), TypeLibFunc((short) 1)]
		void Missing18();
	}
}
