/*
 * Declares three COM interfaces through which managed code calls objects implemented outside .NET;
 * every method body comes from the runtime (InternalCall with MethodCodeType.Runtime), so nothing
 * here runs managed logic. Calls are bound by vtable position, which means each interface's
 * declaration order must match the COM type's layout exactly. _CPostOptions is a set of paired get
 * and set accessors for posting settings. The two form interfaces each expose Init, which takes an
 * IBBSessionContext, plus ShowForm and CloseDown. All state lives in the COM object; the managed
 * side holds none.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 is the sum 0x1000 + 0x80 + 0x40 + 0x10, which is Dispatchable,
    /// NonExtensible, Dual and Hidden. The interface can therefore be reached both through its
    /// vtable and through IDispatch by DispId. Because it is ComImport, casting a COM object to
    /// this type issues a QueryInterface for this Guid and throws InvalidCastException if the
    /// object does not support it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("79055AD6-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CPostOptions
    {
        /// <summary>
        /// With no InterfaceType attribute, a ComImport interface is treated as dual, so these
        /// three restricted methods (TypeLibFunc 1) take the first slots after IUnknown and
        /// IDispatch. They must stay first and in this order, or every accessor below would bind to
        /// the wrong slot. PreserveSig with a void return means any HRESULT they produce is not
        /// raised.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing7();
        [PreserveSig, DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// Setters take their value as an In/Out ref, so a caller must pass a variable, and the COM
        /// side may write a value back into it. Set and get share DispId 0x6803001e, which is how
        /// automation pairs the put and get of one property. In this interface the setter's slot
        /// precedes the getter's.
        /// </summary>
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ProcessingOption([In, Out] ref eBatchProcessOption __MIDL_1692);
        /// <summary>
        /// Without PreserveSig the runtime turns a failing HRESULT into an exception and hands back
        /// the hidden out parameter as the return value. The enum crosses as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001e), SpecialName]
        eBatchProcessOption get_ProcessingOption();
        /// <summary>
        /// In COM interop a bool marshals by default as VARIANT_BOOL, so true crosses as -1 and
        /// false as 0 in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d), SpecialName]
        void set_ValidateBatch([In, Out] ref bool __MIDL_1694);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d)]
        bool get_ValidateBatch();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001c)]
        void set_CreateOutputQuery([In, Out] ref bool __MIDL_1696);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001c), SpecialName]
        bool get_CreateOutputQuery();
        [DispId(0x6803001b), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PrintControlReport([In, Out] ref bool __MIDL_1698);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b), SpecialName]
        bool get_PrintControlReport();
        [SpecialName, DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PurgeBatch([In, Out] ref bool __MIDL_1700);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001a)]
        bool get_PurgeBatch();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)]
        void set_AutomaticallyApplyGift([In, Out] ref bool __MIDL_1702);
        [DispId(0x68030019), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutomaticallyApplyGift();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030018)]
        void set_ApplyByFund([In, Out] ref bool __MIDL_1704);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)]
        bool get_ApplyByFund();
        /// <summary>
        /// The overpayment choice is an enum, so a value cast from an integer the COM side does not
        /// define still passes through unchecked.
        /// </summary>
        [DispId(0x68030017), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_OverpaymentOption([In, Out] ref eOverpaymentOptions __MIDL_1706);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017), SpecialName]
        eOverpaymentOptions get_OverpaymentOption();
        [DispId(0x68030016), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CheckAuthorizationCodes([In, Out] ref bool __MIDL_1708);
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_CheckAuthorizationCodes();
        /// <summary>
        /// Same accessor pattern as above, using the eProcessDeclinedCreditCards enum and DispId
        /// 0x68030015.
        /// </summary>
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ProcessDeclinedCreditCardsOption([In, Out] ref eProcessDeclinedCreditCards __MIDL_1710);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030015)]
        eProcessDeclinedCreditCards get_ProcessDeclinedCreditCardsOption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014), SpecialName]
        void set_CreateExceptionBatch([In, Out] ref bool __MIDL_1712);
        [SpecialName, DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_CreateExceptionBatch();
        /// <summary>
        /// GiftDateOption and GiftDateToUse come as a pair: an enum option plus a separate date
        /// string. The interface itself does not enforce how the two relate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013), SpecialName]
        void set_GiftDateOption([In, Out] ref LST_RecurringBatchDateOptions __MIDL_1714);
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        LST_RecurringBatchDateOptions get_GiftDateOption();
        /// <summary>
        /// Dates travel as BSTR strings rather than DateTime. Whatever text the caller sets is
        /// exactly what the COM object receives, and no format check happens on the managed side.
        /// </summary>
        [DispId(0x68030012), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_GiftDateToUse([MarshalAs(UnmanagedType.BStr), In, Out] ref string __MIDL_1716);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GiftDateToUse();
        /// <summary>
        /// PostDateOption is a plain int, unlike the enum-typed GiftDateOption and DeedDateOption.
        /// Any integer is accepted here and passed through as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011), SpecialName]
        void set_PostDateOption([In, Out] ref int __MIDL_1718);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011), SpecialName]
        int get_PostDateOption();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)]
        void set_PostDateToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1720);
        [SpecialName, DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PostDateToUse();
        /// <summary>
        /// The batch number is also a BSTR string rather than a number, so leading zeros or
        /// non-digit text reach the COM side unchanged.
        /// </summary>
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_BatchNumberToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1722);
        [SpecialName, DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BatchNumberToUse();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e), SpecialName]
        void set_ClearAuthorizationCode([In, Out] ref bool __MIDL_1724);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e), SpecialName]
        bool get_ClearAuthorizationCode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d), SpecialName]
        void set_ClearRejectionCodes([In, Out] ref bool __MIDL_1726);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000d)]
        bool get_ClearRejectionCodes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        void set_ApplyToSameMembership([In, Out] ref bool __MIDL_1728);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000c)]
        bool get_ApplyToSameMembership();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000b)]
        void set_RenewCovenants([In, Out] ref bool __MIDL_1730);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000b)]
        bool get_RenewCovenants();
        [DispId(0x6803000a), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CloseCovenants([In, Out] ref bool __MIDL_1732);
        [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_CloseCovenants();
        /// <summary>
        /// UsedForRecurringId is an int passed by ref. Like the other setters, the caller's
        /// variable may come back changed after the call.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_UsedForRecurringId([In, Out] ref int __MIDL_1734);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009), SpecialName]
        int get_UsedForRecurringId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)]
        void set_BatchHasCreditCardFields([In, Out] ref bool __MIDL_1736);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_BatchHasCreditCardFields();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030007)]
        void set_QueueMode([In, Out] ref bool __MIDL_1738);
        [SpecialName, DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_QueueMode();
        /// <summary>
        /// ReportType and ReportStyle, the next pair, take separate LST_ enum types. Each is read
        /// and written on its own.
        /// </summary>
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ReportType([In, Out] ref LST_BatchControlReportTypes __MIDL_1740);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030006)]
        LST_BatchControlReportTypes get_ReportType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        void set_ReportStyle([In, Out] ref LST_BatchControlReportStyles __MIDL_1742);
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        LST_BatchControlReportStyles get_ReportStyle();
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ValidateForCommit([In, Out] ref bool __MIDL_1744);
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ValidateForCommit();
        /// <summary>
        /// Same option-plus-date-string pattern as the gift and post dates, here for deed dates at
        /// DispIds 0x68030003 and 0x68030002.
        /// </summary>
        [DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DeedDateOption([In, Out] ref LST_DeedDateOptions __MIDL_1746);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003), SpecialName]
        LST_DeedDateOptions get_DeedDateOption();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        void set_DeedDateToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1748);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeedDateToUse();
        /// <summary>
        /// The last property pair reaches DispId 0x68030000. DispIds descend through the interface
        /// while vtable order follows declaration order, so dispatch calls and vtable calls locate
        /// members differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        void set_FirstInstallmentDue([In, Out] ref LST_FirstInstallmentDue __MIDL_1750);
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        LST_FirstInstallmentDue get_FirstInstallmentDue();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_FirstInstallmentDueDateToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1752);
        [SpecialName, DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FirstInstallmentDueDateToUse();
    }

    /// <summary>
    /// Same type-library flags as _CPostOptions and the same three leading restricted slots. In
    /// this interface, however, the getter of AdjustmentObject is declared before its setter.
    /// Swapping them would send a get call into the put slot.
    /// </summary>
    [ComImport, Guid("8396E93E-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
    public interface _CPreviousPaymentDetailsForm
    {
        [TypeLibFunc((short) 1), DispId(0x60020000), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [TypeLibFunc((short) 1), PreserveSig, DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), PreserveSig]
        void Missing9();
        /// <summary>
        /// The adjustment object crosses as a COM interface pointer (MarshalAs Interface), so the
        /// getter yields a runtime-callable wrapper around it. It may also return null.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_AdjustmentObject();
        /// <summary>
        /// The setter takes the IBBDataObject by In/Out ref, so the caller's variable may refer to
        /// a different object after the call.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_AdjustmentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4006);
        /// <summary>
        /// CloseDown, Init and ShowForm use DispIds in the 0x6003 range, while the property
        /// accessors use the 0x6803 range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void CloseDown();
        /// <summary>
        /// The session context is passed In only, as an interface pointer, and is not written back
        /// to the caller.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// DefaultParameterValue(false) makes bModal false when a caller omits it. oFormToCenterOn
        /// is handed over as an IDispatch pointer by ref and is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// Same flags and leading restricted slots as the two interfaces above. Its own methods begin
    /// at DispId 0x60030002, and CloseDown precedes Init in the vtable.
    /// </summary>
    [ComImport, Guid("7A79353A-8EA3-4C9A-9E01-C4450B461F67"), TypeLibType((short) 0x10d0)]
    public interface _CPriceBenefitsForm
    {
        [PreserveSig, DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), PreserveSig, DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Unlike ShowForm on _CPreviousPaymentDetailsForm, this one has no modal flag. Its only
        /// argument is the optional IDispatch form to center on, passed by ref.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
