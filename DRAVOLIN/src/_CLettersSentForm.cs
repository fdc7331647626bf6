/*
 * Declares the COM dual interface of a letters-sent form, called through vtable slots in
 * declaration order. After restricted placeholders it exposes a ConstituentObject property, a
 * session-context Init, ShowForm with optional modality and centring form, and CloseDown.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("8396E8AA-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CLettersSentForm
    {
        /// <summary>
        /// These placeholders hold the leading slots so the property accessors below line up. Being
        /// PreserveSig with void return, their HRESULTs are discarded.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        void Missing7();
        [PreserveSig]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Missing8();
        [PreserveSig]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// The getter and setter share one DispId and SpecialName, forming a single
        /// ConstituentObject property whose value crosses as an IDispatch pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027072)]
        object get_ConstituentObject();
        /// <summary>
        /// The setter takes the value by in-out reference, so the callee may write a different
        /// object back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027072)]
        [SpecialName]
        void set_ConstituentObject([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_3889);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Here the session context is passed in only, so the caller's reference is never replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is an optional in-out IDispatch, so omitting
        /// it sends a missing argument to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809347)]
        void ShowForm([Optional][DefaultParameterValue(false)][In] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
