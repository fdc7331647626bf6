/*
 * Declares a COM form interface that takes a session context through Init, displays with ShowForm
 * and is released with CloseDown. Each call is dispatched to the COM object by its slot in the
 * order written here.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E7419FD3-461D-4F84-8220-11607B998D4C"), TypeLibType(4304), ComImport]
    public interface _CGiftAssetsForm
    {
        [PreserveSig, DispId(0x60510000), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60510001), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60510002), PreserveSig, TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0001)]
        void CloseDown();
        [DispId(0x605d0002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is passed by reference and marshaled as IDispatch, so it must be null or
        /// a COM-visible object. bViewOnly is false when it is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0003)]
        void ShowForm([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
