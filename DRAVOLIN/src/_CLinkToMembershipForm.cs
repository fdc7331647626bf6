/*
 * Declares the COM dual interface of a link-to-membership form, called through vtable slots in
 * declaration order. It exposes a GiftObject property, an Init taking the session context by
 * in-out reference, ShowForm with modal, centring and view-only options, and CloseDown.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [TypeLibType((short)4304)]
    [Guid("8396E8F0-4D15-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public interface _CLinkToMembershipForm
    {
        /// <summary>
        /// Restricted PreserveSig placeholders keep GiftObject and later members on their slots.
        /// Their results are ignored, and deleting one misroutes every call after it.
        /// </summary>
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [PreserveSig]
        void Missing7();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// The getter and setter share a DispId and form the GiftObject property. The setter passes
        /// the data object by in-out reference, so the callee can hand back a different instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027073)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IBBDataObject get_GiftObject();
        [SpecialName]
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3952);
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Passing oSC by ref lets the form substitute its own session context into the caller's
        /// variable.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// bViewOnly defaults to false and follows the optional ref argument. A caller wanting
        /// view-only without a centring form must use a named argument, for example bViewOnly:
        /// true.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [In][Optional][MarshalAs(UnmanagedType.IDispatch)][Out] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
