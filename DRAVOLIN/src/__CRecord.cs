/*
 * Declares a COM dispatch interface with three members that pass a name, a data object or a
 * message, two with ref values the callee can change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("9D869505-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface __CRecord
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateSpouseName([In][MarshalAs(UnmanagedType.BStr)] string sName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowFinancialInfo([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oFinInfo, [In][Out] ref bool bCanceled);

        /// <summary>
        /// MethodImpl sits before DispId here, but attribute order does not affect binding; DispId
        /// 3 still selects this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void ShowConvertMessage([In][MarshalAs(UnmanagedType.BStr)] string sMsg, [In][Out] ref bool bOKToProceed);
    }
}
