/*
 * Declares the COM dual interface of a link-to-proposal form, bound by vtable order. It has
 * restricted placeholders, a GiftObject property, CloseDown, an Init that receives the session
 * context in only, and ShowForm with modal, centring and view-only options.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("8396E8EA-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)4304)]
    public interface _CLinkToProposalForm
    {
        /// <summary>
        /// Placeholders fill the leading vtable slots. Because they are PreserveSig void methods,
        /// calling one ignores its HRESULT, and reordering them would shift GiftObject and
        /// everything below.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [PreserveSig]
        void Missing8();
        [PreserveSig]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// The shared DispId and SpecialName pair these accessors into one GiftObject property. The
        /// setter's ref parameter allows the callee to replace the object the caller holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027073)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IBBDataObject get_GiftObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        [SpecialName]
        void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3949);
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Unlike the other link forms, Init takes oSC in only, so the caller's reference stays
        /// unchanged.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bViewOnly follows the optional centring-form ref argument and defaults to false, so
        /// view-only without a centring form takes a named argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [Optional][In][MarshalAs(UnmanagedType.IDispatch)][Out] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
