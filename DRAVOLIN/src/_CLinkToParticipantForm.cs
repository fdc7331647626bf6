/*
 * Declares the COM dual interface of a link-to-participant form, with members reached by vtable
 * position. Restricted placeholders come first, then a GiftObject property, an Init with the
 * session context by in-out reference, CloseDown, and ShowForm with modal, centring and view-only
 * options.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [TypeLibType((short)4304)]
    [Guid("8396E8F2-4D15-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public interface _CLinkToParticipantForm
    {
        /// <summary>
        /// Each placeholder is restricted and returns void under PreserveSig, so a native failure
        /// is silently dropped. Their only role is to occupy slots ahead of the real members.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        void Missing7();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        void Missing8();
        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// The two SpecialName accessors sharing one DispId make up the GiftObject property. The
        /// value is marshalled as an interface pointer, and the setter's ref lets the callee swap
        /// it.
        /// </summary>
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        IBBDataObject get_GiftObject();
        [DispId(1745027074)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3964);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// oSC travels in and out, so after the call the caller's variable may point to a different
        /// context object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// Both bModal and bViewOnly default to false. oFormToCenterOn sits between them, so
        /// setting bViewOnly alone needs a named argument.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [Optional][Out][MarshalAs(UnmanagedType.IDispatch)][In] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
