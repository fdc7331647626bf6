/*
 * Declares the managed view of a native timesheet form object: Init receives a session context,
 * ShowForm displays the form, and CloseDown is the closing call. The vtable follows declaration
 * order, so the six restricted entries must stay ahead of CloseDown. Nothing in this interface
 * enforces calling Init before the other two.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ComConversionLoss marks that some type information could not be carried over when the type
	/// library was converted.
	/// </summary>
	[Guid("11779729-4D16-11D4-80B5-00B0D0119B1C")]
	[ComConversionLoss]
	[ComImport]
	[TypeLibType((short)0x10d0)]
	public interface _CTimesheetForm
	{
		/// <summary>
		/// These are restricted slots; because of PreserveSig and the void return, their HRESULTs
		/// are discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020000)]
		void Missing7();
		[DispId(0x60020001)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing8();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020002)]
		void Missing9();
		[DispId(0x60020003)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		void Missing10();
		[TypeLibFunc((short)1)]
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020005)]
		void Missing12();
		[DispId(0x60030005)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030006)]
		void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		
		/// <summary>
		/// Every parameter is optional, and three are by reference, so the callee can write back to
		/// oFormToCenterOn, oMoveServer and bOKCancel. bOKCancel defaults to false when omitted,
		/// and oFormToCenterOn travels as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030007)]
		void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In][Out][Optional][DefaultParameterValue(false)] ref bool bOKCancel);
	}
}
