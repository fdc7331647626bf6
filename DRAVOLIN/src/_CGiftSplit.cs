/*
 * Declares the managed view of a COM object of type CGiftSplit, and .NET code can reach only its
 * Campaign, Fund and Appeal accessors. Every call is forwarded through a runtime callable wrapper
 * by vtable position, so the declarations must stay in the native order. Each accessor hands back
 * another COM object wrapped as its own interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[Guid("EFE452BA-4B9B-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4304)]
	public interface _CGiftSplit
	{
		/// <summary>
		/// Missing7 through Missing21 fill the fifteen restricted vtable entries that come after
		/// IDispatch's seven methods. Any HRESULT they produce is dropped because they are
		/// PreserveSig and void. Deleting one would move Campaign, Fund and Appeal onto the wrong
		/// native functions.
		/// </summary>
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743808)]
		void Missing7();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		void Missing9();
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743812)]
		[TypeLibFunc(1)]
		void Missing11();
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743814)]
		[TypeLibFunc(1)]
		void Missing13();
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing14();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743816)]
		void Missing15();
		[TypeLibFunc(1)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing16();
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743819)]
		[TypeLibFunc(1)]
		void Missing18();
		[DispId(1610743820)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing19();
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing20();
		[DispId(1610743822)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing21();
		/// <summary>
		/// Campaign, Fund and Appeal sit in the last three vtable positions, in that order, and
		/// each returns an interface pointer wrapped as its coclass type. None of them is
		/// PreserveSig, so a failing HRESULT is thrown as an exception.
		/// </summary>
		[DispId(1610809387)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		CCampaign Campaign();
		[DispId(1610809388)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		CFund Fund();
		/// <summary>
		/// Each returned wrapper holds a COM reference until it is collected or released with
		/// Marshal.ReleaseComObject.
		/// </summary>
		[DispId(1610809389)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		CAppeal Appeal();
	}
}
