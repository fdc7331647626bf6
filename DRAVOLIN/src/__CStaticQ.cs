/*
 * Declares a COM dispatch interface with a single callback, UpdateStatus.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("5858DB60-4B9B-11D4-80B5-00B0D0119B1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CStaticQ
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateStatus([In] int NumRecsWritten, [In] int ElapsedMS, [In][Out] ref int PerBarValue, [In][Out] ref bool bcancelled);
    }
}
