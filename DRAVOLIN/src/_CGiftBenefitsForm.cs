/*
 * Declares a COM form interface that holds a gift data object as the GiftObject property and
 * offers Init, ShowForm and CloseDown. The getter and setter share one DispId and carry
 * SpecialName, so late-bound clients see them as a single property.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(4304), Guid("8396E89B-4D15-11D4-80B5-00B0D0119B1C"), ComImport]
    public interface _CGiftBenefitsForm
    {
        [PreserveSig, TypeLibFunc(1), DispId(0x60510000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [PreserveSig, TypeLibFunc(1), DispId(0x60510001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60510002)]
        void Missing9();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// The setter takes the object by ref, in and out, so a C# caller must pass a variable, and
        /// the callee can write a different reference back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000), SpecialName]
        void set_GiftObject([Out, MarshalAs(UnmanagedType.Interface), In] ref IBBDataObject __MIDL_3883);
        [DispId(0x605d0001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0002)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly both default to false, so leaving them out shows the form with both
        /// flags off. oFormToCenterOn is marshaled as IDispatch by reference and must be null or a
        /// COM-visible object.
        /// </summary>
        [DispId(0x605d0003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
