/*
 * Declares a COM dispatch interface with the same UpdateSpouseInfo member and DispId as
 * __CRelationSearchForm but its own Guid, so COM treats the two as separate interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("B03A7489-D3D3-11D5-A70C-00B0D029A7D3")]
    public interface __CTributeForm
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateSpouseInfo([In] bool bRefreshRelationGrid);
    }
}
