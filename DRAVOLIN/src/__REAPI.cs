/*
 * Declares a COM dispatch interface whose single member, GetAdditionalInfo, takes a
 * reOpenAdditionalInfo selector and returns data through a variant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("13FCEC61-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __REAPI
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetAdditionalInfo([In] reOpenAdditionalInfo lInfo, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object vData);
    }
}
