/*
 * Wraps a COM membership-data helper. Init receives the session context, CloseDown takes no
 * arguments, and the other calls act on a record data object, check category, program and
 * subcategory ids, and tie membership transactions to a string transaction id. Failing calls
 * throw, because no member uses PreserveSig.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C04FF3AD-C5F6-4935-9C24-5F37B77646FE"), TypeLibType(0x10c0)]
    public interface IBBMemberDataHelper
    {
        [DispId(0x69030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DropAllMemberships([In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oRecordObject);
        /// <summary>
        /// The session context is passed by reference in both directions, so the callee may replace
        /// the caller's reference.
        /// </summary>
        [DispId(0x69030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(0x69030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// lProgramID becomes 0 when omitted. lMemCatID is an optional in/out id that the callee
        /// may fill.
        /// </summary>
        [DispId(0x69030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        bool ValidateCategoryAndProgram([In] int lCategoryID, [In, Optional, DefaultParameterValue(0)] int lProgramID, [In, Out, Optional] ref int lMemCatID);
        /// <summary>
        /// SetCPTransactionID and FindMemTransFromCPTransactionID share the same string id. The
        /// first takes it together with a transaction data object passed by reference; the second
        /// looks up from it, returning a bool and filling the membership and transaction ids.
        /// </summary>
        [DispId(0x69030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        void SetCPTransactionID([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oMemTrans, [In, MarshalAs(UnmanagedType.BStr)] string sCPTransactionID);
        [DispId(0x69030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        bool FindMemTransFromCPTransactionID([In, MarshalAs(UnmanagedType.BStr)] string sCPTransactionID, [In, Out] ref int lMembershipID, [In, Out] ref int lMemTransID);
        [DispId(0x69030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        bool ValidateSubcategory([In] int lMemCatID, [In] int lSubcategoryID);
    }
}
