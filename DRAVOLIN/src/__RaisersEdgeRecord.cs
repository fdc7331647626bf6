/*
 * Declares a COM dispatch interface of six members. Most hand a record to the callee as an
 * IDispatch object passed by reference. CloseRecord takes nothing, and AfterDelete takes only an
 * int id and a string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("27D87617-0724-11D4-BE1A-00C04F20D2DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __RaisersEdgeRecord
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void BeforeOpen([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void BeforeSave([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord, [In][Out] ref bool bCancel);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AfterSave([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void BeforeDelete([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord, [In][Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void CloseRecord();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AfterDelete([In] int lDatabaseID, [In][MarshalAs(UnmanagedType.BStr)] string sImportID);
    }
}
