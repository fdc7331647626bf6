/*
 * Declares a COM interface for applying a payment to pledges, installments, recurring gifts and
 * gifts by ID, and for reading a pledge balance. Amounts cross the boundary as COM CURRENCY, a
 * 64-bit integer scaled by 10,000. Conversion from decimal therefore keeps at most four decimal
 * places and fails for values outside that range.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [Guid("A1AECA9C-04D3-42B6-A3C0-D0930F9EAD83")]
    [ComImport]
    public interface IBBPledgePayer
    {
        /// <summary>
        /// Returns the ID as a plain int; no other member here takes or returns it.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RemainderGiftID();
        /// <summary>
        /// Example: a curAppliedAmount of 12.34567 is stored as 123457 ten-thousandths, so the COM
        /// side receives 12.3457. Both flags default to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void ApplyToPledgeById([In] int lPledgeId, [MarshalAs(UnmanagedType.Currency), In] decimal curAppliedAmount, [Optional, DefaultParameterValue(false), In] bool bApplyDefaults, [Optional, DefaultParameterValue(false), In] bool bDefaultMembershipInfo);
        /// <summary>
        /// This amount is required, while ApplyToGiftById's amount is Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void ApplyToInstallmentById([In] int lPledgeId, [In] int lInstallId, [MarshalAs(UnmanagedType.Currency), In] decimal curAmountToApply);
        /// <summary>
        /// The DateTime and string parameters are Optional with no declared default. A C# caller
        /// that omits them passes default(DateTime) and null, while the bools default to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void ApplyToRecurringGiftById([In] int lRecurringGiftId, [DefaultParameterValue(false), In, Optional] bool bApplyDefaults, [In, Optional] DateTime dteGiftDate, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sGiftReference, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sGiftLetter, [Optional, In, DefaultParameterValue(false)] bool bCopyMembershipInfo);
        /// <summary>
        /// Every parameter after lGiftId is Optional. Omitted, lInstallId and curAppliedAmount
        /// arrive as 0, the dates and strings as default(DateTime) and null, and the flags as
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void ApplyToGiftById([In] int lGiftId, [Optional, In] int lInstallId, [In, MarshalAs(UnmanagedType.Currency), Optional] decimal curAppliedAmount, [In, Optional, DefaultParameterValue(false)] bool bApplyDefaults, [In, Optional] DateTime dteGiftDate, [MarshalAs(UnmanagedType.BStr), In, Optional] string sGiftReference, [MarshalAs(UnmanagedType.BStr), In, Optional] string sGiftLetter, [Optional, In, DefaultParameterValue(false)] bool bCopyMembershipInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void RemoveGiftById([In] int lGiftId);
        /// <summary>
        /// The flag is passed by reference and marked In.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoCreateRemainder([In] ref bool bAutoCreate);
        /// <summary>
        /// Returns a bool for a single gift ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        bool TaxEligibleCovenantGift([In] int lGiftId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        void DefaultPaymentFieldsFromMultiplePledges();
        /// <summary>
        /// The CURRENCY result is converted back to decimal, so it has at most four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)] [return: MarshalAs(UnmanagedType.Currency)]
        decimal PledgeBalanceByID([In] int lPledgeId);
    }
}
