/*
 * Declares a COM-imported form interface that is given a gift data object and a session context
 * and then displayed, optionally read-only. GiftObject is exchanged through get_ and set_ methods,
 * Init supplies the session, ShowForm opens the form and CloseDown is the closing call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("8396E936-4D15-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CRenewalBenefitsForm
	{
		/// <summary>
		/// Missing7 to Missing9 occupy vtable slots ahead of GiftObject, so the accessors and later
		/// calls keep their native offsets.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing7();

		[TypeLibFunc(1)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing9();

		/// <summary>
		/// get_GiftObject and set_GiftObject form one COM property and therefore share DispId
		/// 1745027072.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027072)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();

		/// <summary>
		/// Passed by ref: supply a variable, which the component may overwrite.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBDataObject __MIDL_3995);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		void Init([MarshalAs(UnmanagedType.Interface)][In] IBBSessionContext oSC);

		/// <summary>
		/// Both bModal and bViewOnly default to false when omitted. oFormToCenterOn is an optional
		/// by-ref IDispatch.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Out][Optional] ref object oFormToCenterOn, [In][Optional][DefaultParameterValue(false)] bool bViewOnly);
	}
}
