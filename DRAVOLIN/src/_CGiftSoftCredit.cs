/*
 * Declares the managed view of a COM object of type CGiftSoftCredit, and .NET code reaches only
 * its Constituent accessor. Calls have no managed body and dispatch by vtable position, so the
 * declaration order must mirror the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[Guid("EFE452AE-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _CGiftSoftCredit
	{
		/// <summary>
		/// Missing7 through Missing18 fill the twelve vtable entries that follow IDispatch's seven
		/// methods. They are restricted, and with PreserveSig on a void signature any HRESULT they
		/// return is dropped. Removing one of them would shift Constituent onto a different native
		/// function.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743812)]
		[TypeLibFunc(1)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743814)]
		void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();
		[DispId(1610743816)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743817)]
		[TypeLibFunc(1)]
		void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		void Missing17();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743819)]
		void Missing18();
		/// <summary>
		/// Returns the related record as an interface pointer wrapped in a CRecord object. This
		/// method is not marked PreserveSig, so a failing HRESULT is thrown as an exception rather
		/// than returned.
		/// </summary>
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		CRecord Constituent();
	}
}
