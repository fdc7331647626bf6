/*
 * Declares a COM dispatch interface with four callbacks. Each callback passes values in and reads
 * back the callee's changes through ref parameters. Calls bind by DispId through IDispatch, not by
 * declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("BFDD1790-65B7-11D5-8044-00E0290ECC04")]
    public interface __CParticipant
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PromptToContinueSave([In][MarshalAs(UnmanagedType.BStr)] string sMsg, [In][Out] ref bool bContinueSave);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RequestPermissionToCreateGift([In][Out] ref bool bContinue);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PromptForFeeGifts([In][Out] ref bool bCancel, [In][Out][MarshalAs(UnmanagedType.Interface)] ref CParticipant oParticipant);

        /// <summary>
        /// oGift is [In][Out], so the implementer may replace the object reference as well as set
        /// bGiftSaved; sMsg and bFundIsMissing only go in.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowGiftForm([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGift, [In][Out] ref bool bGiftSaved, [In][MarshalAs(UnmanagedType.BStr)] string sMsg, [In] bool bFundIsMissing);
    }
}
