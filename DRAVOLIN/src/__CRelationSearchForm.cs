/*
 * Declares a COM dispatch interface with one member, UpdateSpouseInfo, bound by DispId 1. Its
 * boolean travels one way, and nothing comes back to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("B03A747D-D3D3-11D5-A70C-00B0D029A7D3")]
    public interface __CRelationSearchForm
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateSpouseInfo([In] bool bRefreshRelationGrid);
    }
}
