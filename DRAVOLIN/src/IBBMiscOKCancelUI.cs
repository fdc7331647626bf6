/*
 * Declares two COM calls that show an OK/Cancel UI for a data object of a given bbDataObjConstants
 * type. The first identifies the object by an integer id, the second by a data object passed by
 * reference.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("84A2D459-E1D3-4219-BCE3-DAA6B4CE5999"), TypeLibType(0x10c0)]
    public interface IBBMiscOKCancelUI
    {
        /// <summary>
        /// The calling window handle is a plain int, and the form to center on is an optional
        /// IDispatch passed by reference. Callers may omit both.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowOKCancelUIForDataObject([In] bbDataObjConstants lDataObjectType, [In] int lID, [In, Optional] int lCallingHwnd, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowOKCancelUIForDataObjectO([In] bbDataObjConstants lDataObjectType, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject, [In, Optional] int lCallingHwnd, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
