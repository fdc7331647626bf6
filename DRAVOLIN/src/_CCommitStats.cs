/*
 * Declares the early-bound COM view of a commit statistics object: three getters that each take a
 * pledge type and return a count or a currency total, and two report-processing calls that return
 * an int. Calls through this interface go by vtable slot, so the declaration order fixes slots 7
 * to 11, after the seven IUnknown and IDispatch slots. The DispId values serve only late-bound
 * callers and need not follow that order.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("21F3490B-F0A3-40F8-B685-58FC845E4060"), TypeLibType(0x10d0)]
    public interface _CCommitStats
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        int get_NumEmployeeGifts([In] EST_PledgeTypes lPledgeType);
        /// <summary>
        /// The COM side returns a CURRENCY, a 64-bit integer scaled by 10,000, so a total of 1234.5
        /// arrives as 12,345,000 and comes back as 1234.5m, with at most four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_TotalAccountAmount([In] EST_PledgeTypes lPledgeType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_TotalEmployeeAmount([In] EST_PledgeTypes lPledgeType);
        /// <summary>
        /// Not PreserveSig, so a failing HRESULT is thrown as an exception and the int is the
        /// callee's return value. oFormToCenterOn is passed by reference as IDispatch, so the
        /// callee may replace it, and omitting bRunForWeb passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
    }
}
