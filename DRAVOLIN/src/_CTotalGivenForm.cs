/*
 * Declares the managed view of a native form object whose Summary property holds an IBBDataObject,
 * with Init, ShowForm and CloseDown as its other calls. Calls go through the vtable in declaration
 * order, so the six restricted entries must remain first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("58B69CB9-4D16-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType((short)0x10d0)]
	public interface _CTotalGivenForm
	{
		/// <summary>
		/// These are restricted PreserveSig placeholders; the void return means any HRESULT they
		/// give is dropped.
		/// </summary>
		[DispId(0x60020000)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		void Missing8();
		[TypeLibFunc((short)1)]
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		[DispId(0x60020003)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020004)]
		void Missing11();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020005)]
		void Missing12();
		/// <summary>
		/// get_Summary and set_Summary share dispatch id 0x68030001, so together they form the get
		/// and put halves of one COM property; SpecialName keeps them as accessor methods.
		/// </summary>
		[DispId(0x68030001)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IBBDataObject get_Summary();
		
		/// <summary>
		/// The put takes its value by reference, so the caller must pass a variable, which the
		/// callee may replace.
		/// </summary>
		[DispId(0x68030001)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_Summary([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4395);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030002)]
		void CloseDown();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030003)]
		void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		
		/// <summary>
		/// Unlike the timesheet form, ShowForm here takes only the optional by-reference centering
		/// form, passed as IDispatch.
		/// </summary>
		[DispId(0x60030004)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
	}
}
