/*
 * Declares the dual COM interface for a closed period list form object: after three restricted
 * placeholder slots come CloseDown, Init, which takes a session context, and ShowForm.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("64B6D28A-98A8-4C70-88CA-D652F59D3D99")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _CClosedPeriodListForm
    {
        #region Missing Members
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020000)]
        void Missing7();

        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        void Missing9();
        #endregion

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// The form to center on is optional and passed by reference as an IDispatch, so any change
        /// the object makes to it is copied back to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void ShowForm([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn);


    }
}
