/*
 * Declares the COM interop surface of a type library: one imported interface over a collection of
 * cTableSeat objects, and a set of enums whose members carry fixed integer values. Nothing here
 * has a managed body. Calls on _cTableSeats go through a runtime-callable wrapper to the COM
 * object, and enum values cross that boundary as plain integers. The COM side matches by GUID,
 * DispId, slot position and numeric value. Renaming a member is harmless, but changing any of
 * those numbers, or the order of the interface's methods, breaks the binding.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and no method bodies, the runtime supplies every call. Casting a COM object
    /// to this interface triggers a QueryInterface for the GUID, and each method is reached by its
    /// position in the declaration. DefaultMember("Item") marks Item as the default member for
    /// reflection and late-bound callers, which matches DispId(0) on Item below. The TypeLibType
    /// and TypeLibFunc values are type-library flags carried over unchanged.
    /// </summary>
    [Guid("F580BB4B-A5E5-4B31-A218-872EDC204BB0"), DefaultMember("Item"), ComImport, TypeLibType((short) 0x10f0)]
    public interface _cTableSeats : IEnumerable
    {
        /// <summary>
        /// The six Missing methods take no arguments and return nothing, and PreserveSig means any
        /// HRESULT they produce is discarded rather than thrown. They hold the first six declared
        /// slots, so Add follows them as the seventh. Deleting or reordering any of them shifts
        /// every later method onto the wrong slot.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        /// <summary>
        /// Add has no PreserveSig, so the interop layer treats the native return as an HRESULT. A
        /// failure code is raised as an exception, and the cTableSeat is taken from the retval
        /// out-parameter, marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cTableSeat Add();
        /// <summary>
        /// Count and AvailableSeatCount come back the same way, as the retval of an HRESULT call.
        /// Both are methods rather than properties, so each read is a separate call into the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        int Count();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AvailableSeatCount();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A managed int,
        /// string or COM object can be passed, and its variant type travels with it; which kinds
        /// are accepted is decided by the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vTableSeatOrKey);
        /// <summary>
        /// Validate takes and returns nothing, so any failure it reports can only reach the caller
        /// as an exception raised from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void Validate();
        /// <summary>
        /// The bool result is marshaled as a VARIANT_BOOL, the default for bool in COM interop
        /// interfaces, so the native -1 and 0 map to true and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        bool IsMember([In] int lTableSeatID);
        /// <summary>
        /// DispId(0) makes Item the COM default member, so late-bound callers that index the
        /// collection directly reach this method. Like the argument to Remove, vIndex travels as a
        /// VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cTableSeat Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The name is marshaled as a BSTR, and a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cTableSeat SeatByName([MarshalAs(UnmanagedType.BStr), In] string sSeatName);
        /// <summary>
        /// DispId -4 is the standard COM enumeration identifier. The custom marshaler wraps the
        /// native IEnumVARIANT in a managed IEnumerator, which lets foreach run over a _cTableSeats
        /// reference. The new modifier hides IEnumerable.GetEnumerator, so calls made through this
        /// interface bind to this declaration.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The three collection-transaction methods carry no arguments or results, so whatever
        /// state they begin, commit or roll back is held inside the COM object rather than by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        void CommitCollectionTransaction();
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Each UniqueFields enum lists a few sparse numbers rather than ordinals. Pass these values
    /// unchanged: never compute one from another or use them as array indices. Here the sole member
    /// is 9.
    /// </summary>
    [Guid("F171179B-4B9D-11D4-80B5-00B0D0119B1C")]
    public enum bbACTIONUniqueFields
    {
        uf_ACTION_IMPORT_ID = 9
    }

    /// <summary>
    /// A single member with value 7. Like the other UniqueFields enums it has no zero, so
    /// default(bbASSIGNEDSOLICITOR2UniqueFields) names no member.
    /// </summary>
    [Guid("29245C92-B260-44F8-A31C-2846E421BE48")]
    public enum bbASSIGNEDSOLICITOR2UniqueFields
    {
        uf_AssignedSolicitor2_IMPORT_ID = 7
    }

    /// <summary>
    /// No member is 0, so default(bbAddressLinkFormModes) and any zero-initialized field match no
    /// named value, and Enum.IsDefined returns false for them.
    /// </summary>
    [Guid("7B413C6A-2535-4A53-9D9C-8B191B9E16C7")]
    public enum bbAddressLinkFormModes
    {
        alfm_OKOnly = 1,
        alfm_OKCancel = 2,
        alfm_BreakLinkOptions = 3,
        alfm_BreakLinkButtons = 4
    }

    /// <summary>
    /// Members are declared out of numeric order: aufIMPORT_ID is 0x17 = 23 yet is listed ahead of
    /// 1, 5 and 7. Declaration order has no effect; only the numbers matter.
    /// </summary>
    [Guid("D60E965E-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbAppealUniqueFields
    {
        aufIMPORT_ID = 0x17,
        aufAPPEAL_ID = 1,
        aufAPPEAL_DESCRIPTION = 5,
        aufAPPEAL_PRIMARYID = 7
    }

    /// <summary>
    /// Values run from 1 to 0x12 = 18 but skip 9, so (bbAttributeRecordTypes)9 names no member. A
    /// loop over a numeric range must check Enum.IsDefined or use Enum.GetValues instead.
    /// </summary>
    [Guid("635500A6-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbAttributeRecordTypes
    {
        bbAttributeRecordType_CONSTITUENT = 1,
        bbAttributeRecordType_GIFT = 2,
        bbAttributeRecordType_ACTION = 3,
        bbAttributeRecordType_EDUCATION = 4,
        bbAttributeRecordType_SPECIAL_EVENT = 5,
        bbAttributeRecordType_PARTICIPANT = 6,
        bbAttributeRecordType_CAMPAIGN = 7,
        bbAttributeRecordType_APPEAL = 8,
        bbAttributeRecordType_FUND = 10,
        bbAttributeRecordType_PACKAGE = 11,
        bbAttributeRecordType_CONSTIT_ADDRESS = 12,
        bbAttributeRecordType_JOB = 13,
        bbAttributeRecordType_MEMBERSHIP = 14,
        bbAttributeRecordType_INDIVIDUAL_RELATIONSHIP = 15,
        bbAttributeRecordType_ORGANIZATION_RELATIONSHIP = 0x10,
        bbAttributeRecordType_FINANCIAL = 0x11,
        bbAttributeRecordType_PROPOSAL = 0x12
    }

    /// <summary>
    /// The first six values match bbGLTranAttributeTypes member for member, but 7 is
    /// bbAttribute_CONSTITUENT here and bbGLTranAttribute_FUZZYDATE there, while fuzzy date is 8
    /// here. Casting bbAttribute_FUZZYDATE to bbGLTranAttributeTypes therefore yields 8, which
    /// names nothing in that enum.
    /// </summary>
    [Guid("635500A5-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbAttributeTypes
    {
        bbAttribute_TEXT = 1,
        bbAttribute_NUMBER = 2,
        bbAttribute_DATE = 3,
        bbAttribute_CURRENCY = 4,
        bbAttribute_BOOLEAN = 5,
        bbAttribute_TABLEENTRY = 6,
        bbAttribute_CONSTITUENT = 7,
        bbAttribute_FUZZYDATE = 8
    }

    /// <summary>
    /// bbbr_OpenConstituent is 0, so any unassigned field of this type reads as that operation.
    /// </summary>
    [Guid("F65DCD91-0964-11D3-BD4F-00E0290E1347")]
    public enum bbBR_OperationType
    {
        bbbr_OpenConstituent = 0,
        bbbr_OpenGift = 1,
        bbbr_OpenAction = 2,
        bbbr_AddGift = 3,
        bbbr_AddAction = 4
    }

    /// <summary>
    /// Values run from 1 to 9 with no gaps and no zero member.
    /// </summary>
    [Guid("86D72940-DAEE-11D2-9029-00C04F648884"), TypeLibType((short) 0x10)]
    public enum bbBenefitRecordTypes
    {
        bbBenefitRecordType_GIFT = 1,
        bbBenefitRecordType_APPEAL = 2,
        bbBenefitRecordType_PACKAGE = 3,
        bbBenefitRecordType_MEMBERSHIP = 4,
        bbBenefitRecordType_Participant = 5,
        bbBenefitRecordType_Event = 6,
        bbBenefitRecordType_MembershipCategory = 7,
        bbBenefitRecordType_MemRenewalSchedule = 8,
        bbBenefitRecordType_MemScanPartDefault = 9
    }

    [Guid("B3B3EED4-1548-49DF-85AB-981A9763EB2A")]
    public enum bbBindAs
    {
        BindAs_String = 1,
        BindAs_Long = 2,
        BindAs_SmallInt = 3,
        BindAs_Binary = 4,
        BindAs_Memo = 5,
        BindAs_Time = 6,
        BindAs_DateTime = 7
    }

    /// <summary>
    /// The zero member, bbMsgStyle_MessageBoxes, is also the default value of the type.
    /// </summary>
    [Guid("28DBD14F-0965-11D3-BD4F-00E0290E1347")]
    public enum bbBusinessRuleMsgStyle
    {
        bbMsgStyle_MessageBoxes = 0,
        bbMsgStyle_Grid = 1
    }

    /// <summary>
    /// cufIMPORT_ID is 0x13 = 19, listed ahead of the smaller 1 and 5.
    /// </summary>
    [Guid("D60E9674-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbCampaignUniqueFields
    {
        cufIMPORT_ID = 0x13,
        cufCAMPAIGN_ID = 1,
        cufCAMPAIGN_DESCRIPTION = 5
    }

    /// <summary>
    /// Each value is a distinct bit, so several reasons can be OR-ed into one value. For example,
    /// csrRecordIsLocked | csrObjectInReadOnlyMode gives 5, and (value &amp; csrSecurity) != 0
    /// tests for a single reason. Without a Flags attribute, ToString on such a combination prints
    /// the number, not the names.
    /// </summary>
    [Guid("189C128E-BD68-11D3-BDDC-00C04F20D2DD")]
    public enum bbCantSaveReasons
    {
        csrRecordIsLocked = 1,
        csrSecurity = 2,
        csrObjectInReadOnlyMode = 4
    }

    /// <summary>
    /// Both members share names and values with the first two members of bbFilterCompareMethods, so
    /// a cast between the two enums keeps BinaryCompare and TextCompare intact.
    /// </summary>
    [Guid("29C43C51-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbCompareMethods
    {
        BinaryCompare = 0,
        TextCompare = 1
    }

    /// <summary>
    /// Values run from 1 to 3 with no zero, so the default value of the type matches none of them.
    /// </summary>
    [Guid("ED93ABE0-6EB2-11D2-BCDF-00E0290E1347")]
    public enum bbDataEntryFormatType
    {
        dataentry_CONSTITUENT = 1,
        dataentry_NON_CONSTITUENT = 2,
        dataentry_ATTRIBUTE = 3
    }

    /// <summary>
    /// Values are sparse and written in mixed hex and decimal. bbdataRERating = 60 is 0x3c, between
    /// bbdataSegmentation 0x3a and bbdataIndividual2 0x3e, and numbers such as 6, 11 and 14 through
    /// 19 have no member. Casing varies, as in bbDataGiftAidSetting, so Enum.Parse needs the exact
    /// spelling or ignoreCase.
    /// </summary>
    [Guid("635500A4-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbDataObjConstants
    {
        bbdataCodeTable = 1,
        bbdataTableEntry = 2,
        bbdataCampaign = 3,
        bbdataFund = 4,
        bbdataAppeal = 5,
        bbdataQuery = 7,
        bbdataConstituent = 8,
        bbdataBank = 9,
        bbdataGift = 10,
        bbdataJob = 12,
        bbdataSpecialEvent = 13,
        bbdataCountry = 20,
        bbdataMembershipCategory = 0x15,
        bbdataMembership = 0x17,
        bbdataParticipant = 0x18,
        bbdataAction = 0x1c,
        bbdataTrack = 0x21,
        bbdataExport = 0x22,
        bbdataEFTGenerateParams = 0x23,
        bbdataEFTXmitParams = 0x24,
        bbdataEFTSOParams = 0x25,
        bbdataImport = 0x26,
        bbdataGlobalChange = 0x27,
        bbdataProspect = 0x29,
        bbdataQueue = 0x2c,
        bbdataEISPanel = 0x30,
        bbdataEISUserSettings = 0x31,
        bbdataEISDashboard = 0x38,
        bbdataSegmentation = 0x3a,
        bbdataRERating = 60,
        bbdataIndividual2 = 0x3e,
        bbdataOrganization2 = 0x3f,
        bbdataEducation2 = 0x40,
        bbdataFinancial2 = 0x41,
        bbdataAssignedSolicitor2 = 0x42,
        bbdataReportHierarchy = 0x45,
        bbdataFundRelationship = 70,
        bbdataEventSeating2 = 0x47,
        bbdataClassRental = 0x48,
        bbdataClassAccount = 0x49,
        bbdataClassMembership = 0x4a,
        bbdataClassLeagueRegistration = 0x4b,
        bbdataClassProgramRegistration = 0x4c,
        bbdataClassPerson = 0x4d,
        bbdataClassPersonalSummary = 0x4e,
        bbdataClassAccountSummary = 0x4f,
        bbdataPledgeEnvelope = 80,
        bbdataPayout = 0x51,
        bbdataMapPointParams = 0x52,
        bbdataStructureGoal = 0x54,
        bbdataAdjustment = 0x55,
        bbdataEISDashGroup = 100,
        bbdataQueryCategory = 0x67,
        bbdataExportCategory = 0x68,
        bbDataGiftAidSetting = 0x69,
        bbDataGiftAidClaim = 0x6a,
        bbdataBatchCategory = 0x6b
    }

    [Guid("E21C6FDD-62C6-490E-8976-AED3D834F4FC")]
    public enum bbEDUCATION2UniqueFields
    {
        uf_Education2_IMPORT_ID = 14
    }

    /// <summary>
    /// In hex, uf_Event_EventID is 0x13 = 19 and uf_Event_CampaignID is 0x3e = 62.
    /// </summary>
    [Guid("BFDD17A2-65B7-11D5-8044-00E0290ECC04")]
    public enum bbEventUniqueFields
    {
        uf_Event_IMPORT_ID = 10,
        uf_Event_EventID = 0x13,
        uf_Event_CampaignID = 0x3e
    }

    /// <summary>
    /// Declaration order differs from value order. xptCampaign = 1 sits mid-list, and
    /// xptPledgeEnvelope is 0xa9 = 169, xptOutBoundSMS 0xab = 171 and xptInBoundSMS 0xac = 172.
    /// Enum.GetValues returns members sorted by value, not in this order.
    /// </summary>
    [Guid("0E2EA5E1-615C-11D3-BD8C-00E0290E1347")]
    public enum bbExportTypes
    {
        xptConstituent = 0x12,
        xptAction = 0x26,
        xptAppeal = 7,
        xptCampaign = 1,
        xptEvent = 0x1d,
        xptFund = 6,
        xptGift = 20,
        xptJob = 0x18,
        xptMembership = 0x22,
        xptParticipant = 0x21,
        xptRelationship = 40,
        xptPledgeEnvelope = 0xa9,
        xptInBoundSMS = 0xac,
        xptOutBoundSMS = 0xab
    }

    [Guid("8FA0EFDE-6793-470F-8970-C97F4E42C378")]
    public enum bbFINANCIAL2UniqueFields
    {
        uf_Financial2_IMPORT_ID = 10
    }

    [Guid("99D672F9-5F8A-4508-BCDC-0DD372715DA6")]
    public enum bbFUNDRelationUniqueFields
    {
        uf_FUNDRELATION_IMPORT_ID = 8
    }

    /// <summary>
    /// fufIMPORT_ID is 0x16 = 22, listed before fufFUND_ID 6 and fufFUND_DESCRIPTION 4.
    /// </summary>
    [Guid("D60E966C-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbFUNDUniqueFields
    {
        fufIMPORT_ID = 0x16,
        fufFUND_ID = 6,
        fufFUND_DESCRIPTION = 4
    }

    /// <summary>
    /// Value 7 is skipped between fct_Solicitors = 6 and fct_Date = 8, so 7 names no member.
    /// </summary>
    [Guid("176FDB17-425B-4245-9E3D-70633ABC7636")]
    public enum bbFilterCollectionTypes
    {
        fct_TableEntry = 1,
        fct_StaticTableEntry = 2,
        fct_Campaign = 3,
        fct_Fund = 4,
        fct_Appeal = 5,
        fct_Solicitors = 6,
        fct_Date = 8,
        fct_Amount = 9,
        fct_Number = 10,
        fct_Alpha = 11,
        fct_Query = 12,
        fct_Event = 13,
        fct_Job = 14,
        fct_HonorMemorial = 15,
        fct_Constituent = 0x10,
        fct_Organization = 0x11,
        fct_PostCode = 0x12,
        fct_ClassOf = 0x13,
        fct_SystemRating = 20
    }

    /// <summary>
    /// Values run from 0 to 8 with no gaps, and fcm_BinaryCompare = 0 is what an unassigned field
    /// holds.
    /// </summary>
    [Guid("29C43C50-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbFilterCompareMethods
    {
        fcm_BinaryCompare = 0,
        fcm_TextCompare = 1,
        fcm_GreaterThanOrEqual = 2,
        fcm_LessThanOrEqual = 3,
        fcm_TextCompareMulti = 4,
        fcm_ContainedInFilterValue = 5,
        fcm_NotEqualTo = 6,
        fcm_GreaterThanOrEqualOrNull = 7,
        fcm_LessThanOrEqualOrNull = 8
    }

    /// <summary>
    /// Each operator is its own bit, from 1 up to 0x400 = 1024. A combined mask such as fop_Equals
    /// | fop_GreaterThan = 0x50 = 80 can therefore be built and tested with a bitwise AND, though
    /// no Flags attribute is declared.
    /// </summary>
    [Guid("EB67D9A9-153E-4E2C-AA11-403418A2F9AF")]
    public enum bbFilterOperators
    {
        fop_IncludeAll = 1,
        fop_IncludeSelected = 2,
        fop_ExcludeAll = 4,
        fop_ExcludeSelected = 8,
        fop_Equals = 0x10,
        fop_DoesNotEqual = 0x20,
        fop_GreaterThan = 0x40,
        fop_GreaterThanEqualTo = 0x80,
        fop_LessThan = 0x100,
        fop_LessThanEqualTo = 0x200,
        fop_Between = 0x400
    }

    /// <summary>
    /// gufIMPORT_ID is 0x26 = 38 and gufGIFT_USERGIFTID is 0x53 = 83.
    /// </summary>
    [Guid("EFE452FD-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbGIFTUniqueFields
    {
        gufIMPORT_ID = 0x26,
        gufGIFT_USERGIFTID = 0x53
    }

    /// <summary>
    /// ACCTCAT_ALL = 0 is the default value, so an unset category field reads as ACCTCAT_ALL rather
    /// than as any single category.
    /// </summary>
    [Guid("00484D41-518C-11D2-BC51-00E0290E1343")]
    public enum bbGLAcctCategories
    {
        ACCTCAT_ALL = 0,
        ACCTCAT_ASSET = 1,
        ACCTCAT_LIABILITY = 2,
        ACCTCAT_FUNDBAL = 3,
        ACCTCAT_REVENUE = 4,
        ACCTCAT_EXPENSE = 5,
        ACCTCAT_GIFT = 6,
        ACCTCAT_TRANSFER = 7
    }

    /// <summary>
    /// ACCTTYPE_ALL = 0 is likewise what an unassigned field of this type holds.
    /// </summary>
    [Guid("256A76B1-518C-11D2-BC51-00E0290E1343")]
    public enum bbGLAcctTypes
    {
        ACCTTYPE_ALL = 0,
        ACCTTYPE_REGULAR = 1,
        ACCTTYPE_HEADING = 2,
        ACCTTYPE_TOTAL = 3
    }

    [Guid("21687B40-0146-11D5-A705-00B0D043BE49")]
    public enum bbGLTranAttributeRecordTypes
    {
        bbGLTranAttributeRecordType_GLDISTRIBUTIONDETAIL = 1,
        bbGLTranAttributeRecordType_GIFTGLDISTACCOUNT = 2
    }

    /// <summary>
    /// Shares values 1 to 6 with bbAttributeTypes but diverges at 7, as traced on that enum.
    /// </summary>
    [Guid("CBD78270-0145-11D5-A705-00B0D043BE49")]
    public enum bbGLTranAttributeTypes
    {
        bbGLTranAttribute_TEXT = 1,
        bbGLTranAttribute_NUMBER = 2,
        bbGLTranAttribute_DATE = 3,
        bbGLTranAttribute_CURRENCY = 4,
        bbGLTranAttribute_BOOLEAN = 5,
        bbGLTranAttribute_TABLEENTRY = 6,
        bbGLTranAttribute_FUZZYDATE = 7
    }

    /// <summary>
    /// uf_Individual2_INTEGRATION_ID is 100, far from the 7 of uf_Individual2_IMPORT_ID.
    /// </summary>
    [Guid("3831D01B-9177-47D5-84BD-F0E001766933")]
    public enum bbINDIVIDUAL2UniqueFields
    {
        uf_Individual2_IMPORT_ID = 7,
        uf_Individual2_INTEGRATION_ID = 100
    }

    /// <summary>
    /// The only member is 0, the default value of the type, so every zero-initialized or unset
    /// instance equals bbImpx_Unknown.
    /// </summary>
    [TypeLibType((short) 0x10), Guid("27B400A2-D50B-11D3-BDEB-00C04F20D2DD")]
    public enum bbImportExceptions
    {
        bbImpx_Unknown = 0
    }

    /// <summary>
    /// Each member's value equals its position in the list, running from ImpTypeConstituent = 1 to
    /// ImpTypePledgeDetailDesignation = 0x9e = 158. Every value is explicit, so moving lines
    /// changes nothing, but editing a number breaks the match with the COM library.
    /// </summary>
    [TypeLibType((short) 0x10), Guid("8F2281A1-D50B-11D3-BDEB-00C04F20D2DD")]
    public enum bbImportTypes
    {
        ImpTypeConstituent = 1,
        ImpTypeConstitAddress = 2,
        ImpTypeConstitAttrib = 3,
        ImpTypeAddrSal = 4,
        ImpTypeConstitCode = 5,
        ImpTypeConstitPhone = 6,
        ImpTypeConstitNotepad = 7,
        ImpTypeConstitAction = 8,
        ImpTypeConstitActionAttrib = 9,
        ImpTypeAppeal = 10,
        ImpTypeAppealAttrib = 11,
        ImpTypeAppealExpense = 12,
        ImpTypeAppealPackage = 13,
        ImpTypeCampaign = 14,
        ImpTypeCampaignAttrib = 15,
        ImpTypeEvent = 0x10,
        ImpTypeEventAttrib = 0x11,
        ImpTypeEventExpense = 0x12,
        ImpTypeEventNotepad = 0x13,
        ImpTypeEventPrice = 20,
        ImpTypeEventBenefit = 0x15,
        ImpTypeParticipant = 0x16,
        ImpTypeParticipantAttrib = 0x17,
        ImpTypeFund = 0x18,
        ImpTypeFundAttrib = 0x19,
        ImpTypeGift = 0x1a,
        ImpTypeGiftAttrib = 0x1b,
        ImpTypeGiftBenefit = 0x1c,
        ImpTypeInstallment = 0x1d,
        ImpTypeJob = 30,
        ImpTypeJobAttrib = 0x1f,
        ImpTypeMembership = 0x20,
        ImpTypeMembershipAttrib = 0x21,
        ImpTypeMembershipBenefit = 0x22,
        ImpTypeEventAction = 0x23,
        ImpTypeEventActionAttrib = 0x24,
        ImpTypeConstitActionNotify = 0x25,
        ImpTypeEventActionNotify = 0x26,
        ImpTypeConstitActionSolicitor = 0x27,
        ImpTypeEventActionSolicitor = 40,
        ImpTypeAppealCampaign = 0x29,
        ImpTypeAppealFund = 0x2a,
        ImpTypeAppealBenefit = 0x2b,
        ImpTypePackageAttrib = 0x2c,
        ImpTypePackageBenefit = 0x2d,
        ImpTypeCampaignSolicitor = 0x2e,
        ImpTypeCampaignFund = 0x2f,
        ImpTypeCampaignAppeal = 0x30,
        ImpTypeFundSolicitor = 0x31,
        ImpTypeFundCampaign = 50,
        ImpTypeFundAppeal = 0x33,
        ImpTypeConstitAddrAttrib = 0x34,
        ImpTypeConstitAppeal = 0x35,
        ImpTypeConstitSolicitor = 0x36,
        ImpTypeBank = 0x37,
        ImpTypeCreditCard = 0x38,
        ImpTypeEducation = 0x39,
        ImpTypeEducationAttrib = 0x3a,
        ImpTypeEducationMajor = 0x3b,
        ImpTypeEducationMinor = 60,
        ImpTypeIndRelation = 0x3d,
        ImpTypeIndRelAttrib = 0x3e,
        ImpTypeOrgRelation = 0x3f,
        ImpTypeOrgRelAttrib = 0x40,
        ImpTypeProspect = 0x41,
        ImpTypeProspectFinancial = 0x42,
        ImpTypeProspectPhilanthopic = 0x43,
        ImpTypeProposal = 0x44,
        ImpTypeProposalAttrib = 0x45,
        ImpTypeProspectOtherGifts = 70,
        ImpTypeProspectRating = 0x47,
        ImpTypeProspectWillNotGive = 0x48,
        ImpTypeSolicitor = 0x49,
        ImpTypeTribute = 0x4a,
        ImpTypeTribAck = 0x4b,
        ImpTypeVolunteer = 0x4c,
        ImpTypeVolInterests = 0x4d,
        ImpTypeVolAvailability = 0x4e,
        ImpTypeVolAwards = 0x4f,
        ImpTypeVolChecklist = 80,
        ImpTypeVolCourses = 0x51,
        ImpTypeVolJobAssign = 0x52,
        ImpTypeVolMedical = 0x53,
        ImpTypeVolSkills = 0x54,
        ImpTypeVolSpecialNeeds = 0x55,
        ImpTypeVolTimesheet = 0x56,
        ImpTypeVolType = 0x57,
        ImpTypeJobInterest = 0x58,
        ImpTypeJobCourse = 0x59,
        ImpTypeJobSkills = 90,
        ImpTypeJobVolAssigned = 0x5b,
        ImpTypeMemberCard = 0x5c,
        ImpTypeMemberLinkedGift = 0x5d,
        ImpTypeEventCoord = 0x5e,
        ImpTypeParticipantAward = 0x5f,
        ImpTypeParticipantAddress = 0x60,
        ImpTypeParticipantBenefit = 0x61,
        ImpTypeParticipantPhone = 0x62,
        ImpTypeDinnerPref = 0x63,
        ImpTypeOtherDonation = 100,
        ImpTypeRegistrationFee = 0x65,
        ImpTypeGuest = 0x66,
        ImpTypeParticipantJob = 0x67,
        ImpTypeSponsoringPledge = 0x68,
        ImpTypeVendorExpense = 0x69,
        ImpTypeMatchingGift = 0x6a,
        ImpTypePledgePayment = 0x6b,
        ImpTypeSoftCredit = 0x6c,
        ImpTypeSplitGift = 0x6d,
        ImpTypeTributeGift = 110,
        ImpTypeGiftSolicitor = 0x6f,
        ImpTypeWriteoff = 0x70,
        ImpTypeGiftNotes = 0x71,
        ImpTypeMemberSolicitor = 0x72,
        ImpTypeConstitAlias = 0x73,
        ImpTypeSolicitCode = 0x74,
        ImpTypeConstitBank = 0x75,
        ImpTypeEventAward = 0x76,
        ImpTypeProposalSolicitor = 0x77,
        ImpTypeBankPhone = 120,
        ImpTypeParticipantAddressAttrib = 0x79,
        ImpTypeParticipantAlias = 0x7a,
        ImpTypeParticipantLinkedGift = 0x7b,
        ImpTypeGuestAlias = 0x7c,
        ImpTypeEventMenuItem = 0x7d,
        ImpTypeRecurringGiftPayment = 0x7e,
        ImpTypeIndRelPhones = 0x7f,
        ImpTypeOrgRelPhones = 0x80,
        ImpTypeOrgRelAddrAttr = 0x81,
        ImpTypeIndRelAddrAttr = 130,
        ImpTypePreferredAddress = 0x83,
        ImpTypePrimaryBusiness = 0x84,
        ImpTypeSpouse = 0x85,
        ImpTypeSpouseBusiness = 0x86,
        ImpTypeSpouseEducation = 0x87,
        ImpTypeSpouseAddress = 0x88,
        ImpTypeSpousePhone = 0x89,
        ImpTypeOrgRelAddress = 0x8a,
        ImpTypeIndRelAddress = 0x8b,
        ImpTypeAppealAction = 140,
        ImpTypeAppealActionAttrib = 0x8d,
        ImpTypeAppealActionSolicitor = 0x8e,
        ImpTypeMemberHistory = 0x8f,
        ImpTypeAmendment = 0x90,
        ImpTypeAppealActionNotepad = 0x91,
        ImpTypeConstitActionNotepad = 0x92,
        ImpTypeEventActionNotepad = 0x93,
        ImpTypeProposalNotepad = 0x94,
        ImpTypePlannedGiftAsset = 0x95,
        ImpTypePlannedGiftRelationship = 150,
        ImpTypePlannedGiftBeneficiaries = 0x97,
        ImpTypeConstitTaxDeclaration = 0x98,
        ImpTypePledgeEnvelopes = 0x99,
        ImpTypePledgeDetail = 0x9a,
        ImpTypeConstitUWAccount = 0x9b,
        ImpTypeConstitUWAgency = 0x9c,
        ImpTypeConstitUWIndStructures = 0x9d,
        ImpTypePledgeDetailDesignation = 0x9e
    }

    /// <summary>
    /// CTY_USA is 0, so a zero-initialized country value reads as CTY_USA, and "not set" cannot be
    /// told apart from it by value alone.
    /// </summary>
    [Guid("63550093-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbInstalledCountries
    {
        CTY_USA = 0,
        CTY_UK = 1,
        CTY_CANADA = 2,
        CTY_SPAIN = 3,
        CTY_AUSTRALIA = 4,
        CTY_NEWZEALAND = 5
    }

    /// <summary>
    /// uf_JOB_IMPORT_ID is 0x12 = 18.
    /// </summary>
    [Guid("196DCA0F-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum bbJOBUniqueFields
    {
        uf_JOB_IMPORT_ID = 0x12,
        uf_JOB_NAME = 2
    }

    /// <summary>
    /// There is no zero member. default(bbKeyIndicator) is 0, which is neither bbki_ORG nor
    /// bbki_INDIVIDUAL.
    /// </summary>
    [Guid("16C007A0-7002-11D2-BCE0-00E0290E1347")]
    public enum bbKeyIndicator
    {
        bbki_ORG = 1,
        bbki_INDIVIDUAL = 2
    }

    /// <summary>
    /// uf_MEMBERSHIP_MEMBERTABLEID is 0x16 = 22.
    /// </summary>
    [Guid("2E649715-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum bbMEMBERSHIPUniqueFields
    {
        uf_MEMBERSHIP_IMPORT_ID = 7,
        uf_MEMBERSHIP_MEMBERSHIPID = 10,
        uf_MEMBERSHIP_MEMBERTABLEID = 0x16
    }

    /// <summary>
    /// Starts at 1 with no zero member, so default(bbMediaRecordTypes) matches neither
    /// bbMediaRecordType_CONSTITUENT nor bbMediaRecordType_EVENT.
    /// </summary>
    [Guid("3DD0A877-DB10-11D2-9054-00C04F6E9708")]
    public enum bbMediaRecordTypes
    {
        bbMediaRecordType_CONSTITUENT = 1,
        bbMediaRecordType_EVENT = 2
    }
}
