/*
 * Declares the COM interface for a single category renewal object, and Validate is its only member
 * callable from managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("2E6496F1-4B9C-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	public interface _CCategoryRenewal
	{
		/// <summary>
		/// Missing7 through Missing21 fill the fifteen vtable slots ahead of Validate. Validate is
		/// reached by position, so deleting or reordering any of them sends the call to a different
		/// native method.
		/// </summary>
		[PreserveSig]
		[DispId(1610743808)]
		[TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig]
		[DispId(1610743809)]
		[TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743810)]
		void Missing9();
		[PreserveSig]
		[DispId(1610743811)]
		[TypeLibFunc((short) 1)]
		void Missing10();
		[PreserveSig]
		[DispId(1610743812)]
		[TypeLibFunc((short) 1)]
		void Missing11();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743813)]
		void Missing12();
		[PreserveSig]
		[DispId(1610743814)]
		[TypeLibFunc((short) 1)]
		void Missing13();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743815)]
		void Missing14();
		[PreserveSig]
		[DispId(1610743816)]
		[TypeLibFunc((short) 1)]
		void Missing15();
		[PreserveSig]
		[DispId(1610743817)]
		[TypeLibFunc((short) 1)]
		void Missing16();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743818)]
		void Missing17();
		[PreserveSig]
		[DispId(1610743819)]
		[TypeLibFunc((short) 1)]
		void Missing18();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743820)]
		void Missing19();
		[PreserveSig]
		[DispId(1610743821)]
		[TypeLibFunc((short) 1)]
		void Missing20();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743822)]
		void Missing21();
		/// <summary>
		/// Validate is not marked PreserveSig, so a failure HRESULT from the native side reaches
		/// managed code as an exception, not as a return value.
		/// </summary>
		[DispId(1610809401)]
		void Validate();
	}
}
