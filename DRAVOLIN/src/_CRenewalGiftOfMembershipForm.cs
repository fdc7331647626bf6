/*
 * Declares another COM-imported gift form with the same member layout as _CRenewalBenefitsForm but
 * its own GUID. A gift data object is set through set_GiftObject and read through get_GiftObject,
 * Init passes the session context, ShowForm displays the form with modal and view-only options,
 * and CloseDown ends its use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("8396E932-4D15-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CRenewalGiftOfMembershipForm
	{
		/// <summary>
		/// These placeholder slots fix the vtable offsets of every member declared after them, so
		/// neither remove nor reorder them.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743810)]
		void Missing9();

		/// <summary>
		/// Shares its DispId with set_GiftObject because both are accessors of the same COM
		/// property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027072)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();

		/// <summary>
		/// The by-ref argument means the caller's variable can be replaced by the component.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBDataObject __MIDL_3999);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809346)]
		void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		void Init([MarshalAs(UnmanagedType.Interface)][In] IBBSessionContext oSC);

		/// <summary>
		/// Omitted, bModal and bViewOnly are false. Because oFormToCenterOn is ref, C# callers may
		/// pass it without the ref keyword through COM interop rules.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Out][Optional] ref object oFormToCenterOn, [In][Optional][DefaultParameterValue(false)] bool bViewOnly);
	}
}
