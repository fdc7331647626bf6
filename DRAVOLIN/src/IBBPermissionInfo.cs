/*
 * Declares a COM interface with two checks that return a bool and can also return a reason and a
 * message.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("084A3FB2-BE0B-11D3-BDDC-00C04F20D2DD")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBPermissionInfo
    {
        /// <summary>
        /// Both arguments are ref and Optional. A caller may omit them, or pass variables the
        /// callee can write back: a bbCantSaveReasons value and a BSTR message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), In, Out, Optional] ref string sDeniedMsg);
        /// <summary>
        /// Same shape as CanBeSaved, with its own dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [Out, Optional, MarshalAs(UnmanagedType.BStr), In] ref string sDeniedMsg);
    }
}
