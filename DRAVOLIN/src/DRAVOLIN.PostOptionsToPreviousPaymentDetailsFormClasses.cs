/*
 * Declares two COM-creatable coclass wrappers. Every member is an extern call that the runtime
 * forwards to the registered COM component, so no logic runs in managed code. The first class
 * exposes batch-posting settings as paired get/put accessors, plus one static-data lookup. The
 * second exposes a form that takes a session context, can be shown and closed down, and answers
 * the object-safety calls. Each getter and setter of a property shares one DispId, so late-bound
 * callers see them as a single property. All state lives inside the COM object; these classes hold
 * no fields and check no values.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that `new CPostOptionsClass()` creates the COM class by that
    /// CLSID instead of a managed object. ClassInterfaceType.None stops a class interface from
    /// being generated, so members are reached through the listed interfaces or these forwarding
    /// methods. FCanCreate marks the class as creatable from the type library.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("79055A8E-4D16-11D4-80B5-00B0D0119B1C")]
    public class CPostOptionsClass : _CPostOptions, CPostOptions, IBBStaticDataServer, IBBPostOptions
    {
        /// <summary>
        /// FRestricted hides this method from late-bound and scripting clients. PreserveSig maps
        /// the signature as written, so no HRESULT is checked or turned into an exception when it
        /// is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        /// <summary>
        /// Follows the same restricted, signature-preserving pattern as the method above, using the
        /// next DispId in the 0x6002xxxx sequence.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// The put accessor takes its value by reference with [In, Out], so the component may write
        /// back into the caller's variable. For that reason the caller must pass an assignable
        /// local rather than a literal. It shares DispId 0x6803001E with the getter below, and that
        /// shared id is what lets IDispatch treat the two as one property.
        /// </summary>
        [DispId(0x6803001E), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ProcessingOption([In, Out] ref eBatchProcessOption __MIDL_1692);
        /// <summary>
        /// Each read goes into the COM object. Nothing is cached on the managed side, so the value
        /// returned is whatever the component holds at the moment of the call.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001E)]
        public virtual extern eBatchProcessOption get_ProcessingOption();
        /// <summary>
        /// Under default COM interop marshaling, a bool crosses as VARIANT_BOOL. It is passed by
        /// reference like every other setter in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001D), SpecialName]
        public virtual extern void set_ValidateBatch([In, Out] ref bool __MIDL_1694);
        [SpecialName, DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidateBatch();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001C)]
        public virtual extern void set_CreateOutputQuery([In, Out] ref bool __MIDL_1696);
        [SpecialName, DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_CreateOutputQuery();
        /// <summary>
        /// The boolean flags from here down follow the same pattern: a by-reference put, then a get
        /// with the same DispId, and no defaults or checks applied in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001B)]
        public virtual extern void set_PrintControlReport([In, Out] ref bool __MIDL_1698);
        [DispId(0x6803001B), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_PrintControlReport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001A), SpecialName]
        public virtual extern void set_PurgeBatch([In, Out] ref bool __MIDL_1700);
        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_PurgeBatch();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_AutomaticallyApplyGift([In, Out] ref bool __MIDL_1702);
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_AutomaticallyApplyGift();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030018)]
        public virtual extern void set_ApplyByFund([In, Out] ref bool __MIDL_1704);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018)]
        public virtual extern bool get_ApplyByFund();
        /// <summary>
        /// The enum crosses as its underlying integer. A value outside the declared members is not
        /// rejected here, so any range checking belongs to the component.
        /// </summary>
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_OverpaymentOption([In, Out] ref eOverpaymentOptions __MIDL_1706);
        [SpecialName, DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern eOverpaymentOptions get_OverpaymentOption();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)]
        public virtual extern void set_CheckAuthorizationCodes([In, Out] ref bool __MIDL_1708);
        [DispId(0x68030016), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_CheckAuthorizationCodes();
        /// <summary>
        /// This is another enum-typed option. As with the overpayment option, only the component
        /// decides which numeric values it accepts.
        /// </summary>
        [DispId(0x68030015), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ProcessDeclinedCreditCardsOption([In, Out] ref eProcessDeclinedCreditCards __MIDL_1710);
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern eProcessDeclinedCreditCards get_ProcessDeclinedCreditCardsOption();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)]
        public virtual extern void set_CreateExceptionBatch([In, Out] ref bool __MIDL_1712);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014), SpecialName]
        public virtual extern bool get_CreateExceptionBatch();
        /// <summary>
        /// The date option is an enum, while the matching date value in the next pair is a string.
        /// The two are set separately, and this wrapper does not tie them together.
        /// </summary>
        [DispId(0x68030013), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_GiftDateOption([In, Out] ref LST_RecurringBatchDateOptions __MIDL_1714);
        [SpecialName, DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LST_RecurringBatchDateOptions get_GiftDateOption();
        /// <summary>
        /// The date travels as a BSTR string, not as a DateTime. Its format is therefore whatever
        /// the component parses, and an empty or malformed string reaches it unchanged.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)]
        public virtual extern void set_GiftDateToUse([MarshalAs(UnmanagedType.BStr), In, Out] ref string __MIDL_1716);
        [SpecialName, DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GiftDateToUse();
        /// <summary>
        /// Unlike the other option properties, this one is typed as a plain int. Any int value,
        /// including negative ones, passes straight through to the component.
        /// </summary>
        [SpecialName, DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_PostDateOption([In, Out] ref int __MIDL_1718);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030011)]
        public virtual extern int get_PostDateOption();
        /// <summary>
        /// This is a BSTR date string with the same marshaling as GiftDateToUse, and no parsing
        /// happens on the managed side.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)]
        public virtual extern void set_PostDateToUse([MarshalAs(UnmanagedType.BStr), In, Out] ref string __MIDL_1720);
        [SpecialName, DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PostDateToUse();
        /// <summary>
        /// The batch number is carried as a string, not a number. Leading zeros or non-digit text
        /// reach the component as given.
        /// </summary>
        [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_BatchNumberToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1722);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000F), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BatchNumberToUse();
        [SpecialName, DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ClearAuthorizationCode([Out, In] ref bool __MIDL_1724);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000E), SpecialName]
        public virtual extern bool get_ClearAuthorizationCode();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000D)]
        public virtual extern void set_ClearRejectionCodes([Out, In] ref bool __MIDL_1726);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000D)]
        public virtual extern bool get_ClearRejectionCodes();
        [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ApplyToSameMembership([Out, In] ref bool __MIDL_1728);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000C)]
        public virtual extern bool get_ApplyToSameMembership();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000B)]
        public virtual extern void set_RenewCovenants([In, Out] ref bool __MIDL_1730);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000B)]
        public virtual extern bool get_RenewCovenants();
        [SpecialName, DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_CloseCovenants([In, Out] ref bool __MIDL_1732);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000A), SpecialName]
        public virtual extern bool get_CloseCovenants();
        /// <summary>
        /// This is an int identifier passed by reference. Zero and negative values are not filtered
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009), SpecialName]
        public virtual extern void set_UsedForRecurringId([Out, In] ref int __MIDL_1734);
        [SpecialName, DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UsedForRecurringId();
        /// <summary>
        /// This flag is settable like the others. Whether the component also changes it on its own
        /// is not visible from this wrapper.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        public virtual extern void set_BatchHasCreditCardFields([In, Out] ref bool __MIDL_1736);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008), SpecialName]
        public virtual extern bool get_BatchHasCreditCardFields();
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_QueueMode([In, Out] ref bool __MIDL_1738);
        [SpecialName, DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_QueueMode();
        /// <summary>
        /// ReportType and the ReportStyle pair below are independent enum properties. Setting one
        /// does not set the other through this class.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)]
        public virtual extern void set_ReportType([In, Out] ref LST_BatchControlReportTypes __MIDL_1740);
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LST_BatchControlReportTypes get_ReportType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        public virtual extern void set_ReportStyle([Out, In] ref LST_BatchControlReportStyles __MIDL_1742);
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LST_BatchControlReportStyles get_ReportStyle();
        /// <summary>
        /// This boolean has the same put/get shape as ValidateBatch but uses its own DispId, so the
        /// two are separate properties on the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004), SpecialName]
        public virtual extern void set_ValidateForCommit([Out, In] ref bool __MIDL_1744);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004), SpecialName]
        public virtual extern bool get_ValidateForCommit();
        /// <summary>
        /// The deed date option and the DeedDateToUse string below repeat the enum-plus-BSTR shape
        /// used for the gift and post dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        public virtual extern void set_DeedDateOption([In, Out] ref LST_DeedDateOptions __MIDL_1746);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        public virtual extern LST_DeedDateOptions get_DeedDateOption();
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DeedDateToUse([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1748);
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DeedDateToUse();
        /// <summary>
        /// FirstInstallmentDue and FirstInstallmentDueDateToUse make up the last enum-plus-string
        /// pair. Together with it, they cover DispIds 0x68030000 to 0x6803001E.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        public virtual extern void set_FirstInstallmentDue([Out, In] ref LST_FirstInstallmentDue __MIDL_1750);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        public virtual extern LST_FirstInstallmentDue get_FirstInstallmentDue();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        public virtual extern void set_FirstInstallmentDueDateToUse([MarshalAs(UnmanagedType.BStr), In, Out] ref string __MIDL_1752);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FirstInstallmentDueDateToUse();
        /// <summary>
        /// This is the only method in the class without a DispId attribute. Its result is marshaled
        /// as a VARIANT (UnmanagedType.Struct) and unwrapped into object, so the managed type
        /// depends on what the component stores. Callers must inspect or cast the result. The table
        /// number is passed by value and is not range-checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StaticGetTableDataArray([In] int StaticTableNum);
    }

    /// <summary>
    /// The second coclass uses its own CLSID with the same creatable, no-class-interface setup. It
    /// implements the object-safety interface alongside its form interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8396E93F-4D15-11D4-80B5-00B0D0119B1C")]
    public class CPreviousPaymentDetailsFormClass : _CPreviousPaymentDetailsForm, CPreviousPaymentDetailsForm, IObjectSafety
    {
        /// <summary>
        /// This is the same restricted, PreserveSig pattern and DispId sequence used at the start
        /// of the first class.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// The adjustment object crosses as a COM interface pointer (UnmanagedType.Interface) and
        /// is passed by reference. The component can therefore replace the caller's reference, and
        /// the runtime callable wrapper handles the interface's lifetime.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        public virtual extern void set_AdjustmentObject([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBDataObject __MIDL_4006);
        /// <summary>
        /// Returns the interface the component currently holds. Each call hands back a managed
        /// wrapper for that COM pointer.
        /// </summary>
        [SpecialName, DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_AdjustmentObject();
        /// <summary>
        /// Forwards directly to the component. This class does not track whether Init or ShowForm
        /// ran first, so any required call order is enforced only inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed in as an interface pointer. It is an [In] parameter only,
        /// so the caller's reference is not replaced.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false when omitted. oFormToCenterOn is optional and marshaled as
        /// IDispatch by reference. For a COM import, C# lets the caller omit it, and the interop
        /// layer then passes a missing value in its place.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// This object-safety query has no DispId and goes through the same runtime forwarding. The
        /// parameters are marshaled exactly as declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// This call sets the object-safety options. It also just forwards its three int arguments
        /// by value to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
