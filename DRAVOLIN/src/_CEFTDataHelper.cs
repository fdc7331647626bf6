/*
 * Declares the COM dual interface of a data helper. After Init receives a session context, it
 * answers lookups keyed by batch header id, and by company and gift ids. Three restricted
 * placeholders keep Init and the later methods at their type-library vtable positions.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("44445308-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _CEFTDataHelper
    {
        [DispId(1610743808)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();
        [DispId(1610743810)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        /// <summary>
        /// oSC is passed by reference in both directions, so the COM object may hand back a
        /// different context reference.
        /// </summary>
        [DispId(1610809344)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [DispId(1610809345)]
        void CloseDown();
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBatchNumber([In] int lBatchHeaderID);
        [DispId(1610809348)]
        EST_BatchType GetBatchType([In] int lBatchHeaderID);
        [DispId(1610809349)]
        bool DonorMatchedGift([In] int lMGCompanyId, [In] int lGiftId);
    }
}
