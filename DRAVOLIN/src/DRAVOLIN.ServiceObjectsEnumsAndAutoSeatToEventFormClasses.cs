/*
 * Declares integer enumerations and two COM-imported form classes that let .NET code call a COM
 * type library. The enums give names to values that cross the interop boundary as plain integers,
 * so each value must stay exactly as written. The classes tie extern method stubs to COM objects
 * by GUID, and calls made through IDispatch use the DISPIDs given here. No class method has a
 * managed body: the runtime passes each call to the underlying COM object, so all behaviour lives
 * on that side.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID gives this enum its identity in the type library. Members run from 1 to 20 with no
    /// zero member, so default(bbServiceObjects) is 0, which has no name; use Enum.IsDefined when a
    /// value may be uninitialised.
    /// </summary>
    [GuidAttribute("13FCEC63-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbServiceObjects
    {
        
        bbsoStandardCollection = 1,
        
        bbsoSortedCollection = 2,
        
        bbsoMiscUI = 3,
        
        bbsoPropertyViewer = 4,
        
        bbsoSearchScreen = 5,
        
        bbsoRecordFinder = 6,
        
        bbsoReportCategories = 7,
        
        bbsoReportCategory = 8,
        
        bbsoReportTypes = 9,
        
        bbsoReportType = 10,
        
        bbsoReportInstances = 11,
        
        bbsoCodeTablesServer = 12,
        
        bbsoTableLookupServer = 13,
        
        bbsoAttributeTypeServer = 14,
        
        bbsoAnnotationForm = 15,
        
        bbsoNotepadForm = 16,
        
        bbsoMediaForm = 17,
        
        bbsoGenericCreditCardServer = 18,
        
        bbsoAddrSalProvider = 19,
        
        bbsoBusinessRuleMsgs = 20,
    }

    /// <summary>
    /// Members are distinct powers of two, so they combine with |. For example, FundSecurity |
    /// ActionType = 1 | 8 = 9. Test a single mask with (value &amp; mask) != 0, not with ==.
    /// </summary>
    [GuidAttribute("55B3D3B3-922A-11D3-BE6D-00C04F20D357")]
    public enum bbSecurityMask
    {
        
        bbSecurityMask_FundSecurity = 1,
        
        bbSecurityMask_ConstitInclude = 2,
        
        bbSecurityMask_ConstitExclude = 4,
        
        bbSecurityMask_ActionType = 8,
    }

    /// <summary>
    /// Zero is not a member, so a default-initialised field is neither Ascending nor Descending.
    /// </summary>
    [GuidAttribute("29C43C52-3EA8-11D2-BCB1-00E0290E1347")]
    public enum bbSortOrders
    {
        
        Ascending = 1,
        
        Descending = 2,
    }

    [GuidAttribute("0B958BC1-F7F7-11D2-BD40-00E0290E1347")]
    public enum bbTF
    {
        
        /// <summary>
        /// True is -1, the COM VARIANT_BOOL convention with all bits set. A value compared against
        /// 1 never matches, so test with value != bbFalse.
        /// </summary>
        bbTrue = -1,
        
        bbFalse = 0,
    }

    /// <summary>
    /// Codes 1 to 11 are separate event identifiers, not flags: 3 is its own event, not 1 | 2.
    /// Compare them with ==.
    /// </summary>
    [GuidAttribute("1311DA31-7423-11D2-BCE6-00E0290E1347")]
    public enum bbUIEvents
    {
        
        bbUI_BeforeSave = 1,
        
        bbUI_AfterSave = 2,
        
        bbUI_OpenObject = 3,
        
        bbUI_CloseObject = 4,
        
        bbUI_BeforeDelete = 5,
        
        bbUI_AfterDelete = 6,
        
        bbUI_Refresh = 7,
        
        bbUI_RefreshUserPrefs = 8,
        
        bbUI_RefreshMRU = 9,
        
        bbUI_RePaintScreen = 10,
        
        bbUI_RefreshHomePageDash = 11,
    }

    /// <summary>
    /// Codes 1 to 17 are distinct and not bit flags; 3 (NoInstallments) is not OverPayment |
    /// FundNotFound. Use == or a switch, never &amp;.
    /// </summary>
    [GuidAttribute("27D8761A-0724-11D4-BE1A-00C04F20D2DD")]
    public enum bbVBABatchExceptionCodes
    {
        
        bbBex_OverPayment = 1,
        
        bbBex_FundNotFound = 2,
        
        bbBex_NoInstallments = 3,
        
        bbBex_DeletedConstituent = 4,
        
        bbBex_DeletedMGCo = 5,
        
        bbBex_DeleteSoftCredit = 6,
        
        bbBex_DeleteHonMem = 7,
        
        bbBex_DeletedMasterPledge = 8,
        
        bbBex_CovOverPay = 9,
        
        bbBex_CovUnderPay = 10,
        
        bbBex_PayDatePriorToPledge = 11,
        
        bbBex_Declined = 12,
        
        bbBex_GiftAid = 13,
        
        bbBex_CovTotal = 14,
        
        bbBex_PledgeAmtNotEqualInst = 15,
        
        bbBex_GiftInfo = 16,
        
        bbBex_Rejected = 17,
    }

    [GuidAttribute("27D8761B-0724-11D4-BE1A-00C04F20D2DD")]
    public enum bbVBABatchTypes
    {
        
        bbBatchType_Constit = 1,
        
        /// <summary>
        /// Gift is 0, so an uninitialised field or default(bbVBABatchTypes) reads as a gift batch,
        /// not as "no type". Members are not declared in value order.
        /// </summary>
        bbBatchType_Gift = 0,
        
        bbBatchType_Timesheet = 2,
    }

    /// <summary>
    /// The FLicensed type-library flag is carried over onto the enum. Values run 1 to 20 and then
    /// continue from 31.
    /// </summary>
    [GuidAttribute("CDE63794-5599-11D3-9072-00C04F75D3B8")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FLicensed)]
    public enum bbVBASpecificEvents
    {
        
        bbVBA_Batch_BeforePost = 1,
        
        bbVBA_Batch_AfterPost = 2,
        
        bbVBA_Batch_BeforePostRecord = 3,
        
        bbVBA_Batch_BatchException = 4,
        
        bbVBA_Import_BeforeImport = 5,
        
        bbVBA_Import_AfterImport = 6,
        
        bbVBA_Import_BeforeImportRecord = 7,
        
        bbVBA_Import_ImportException = 8,
        
        bbVBA_Reports_BeforeProcess = 9,
        
        bbVBA_Reports_AfterProcess = 10,
        
        bbVBA_Mail_BeforeProcess = 11,
        
        bbVBA_Mail_AfterProcess = 12,
        
        bbVBA_PostToGL_BeforePost = 13,
        
        bbVBA_PostToGL_BeforePostRecord = 14,
        
        bbVBA_PostToGL_HandleException = 15,
        
        bbVBA_PostToGL_AfterPost = 16,
        
        bbVBA_Batch_BeforeValidateRecord = 17,
        
        bbVBA_Batch_BeforeBarCodeLookup = 18,
        
        bbVBA_MergeConstituents_BeforeMergeRecord = 19,
        
        bbVBA_MergeConstituents_AfterMergeRecord = 20,
        
        /// <summary>
        /// The numbering jumps from 20 to 31, so 21 to 30 have no name. For example,
        /// (bbVBASpecificEvents)25 fails Enum.IsDefined, prints "25" from ToString, and reaches
        /// only the default branch of a switch.
        /// </summary>
        bbVBA_Batch_AfterPostRecord = 31,
        
        bbVBA_Batch_BeforeValidateRecord2 = 32,
        
        bbVBA_Batch_EnterRow = 33,
        
        bbVBA_MergeConstituents_BeforeMergeRecord2 = 34,
    }

    [GuidAttribute("27D87620-0724-11D4-BE1A-00C04F20D2DD")]
    public enum bbVBAImportExceptionCodes
    {
        
        /// <summary>
        /// Zero is the only member, so every default-initialised value equals bbImx_Unknown. Any
        /// other integer received still casts, but prints as a bare number.
        /// </summary>
        bbImx_Unknown = 0,
    }

    /// <summary>
    /// Members run 1 to 114 with no gaps, so the range check 1 &lt;= v &amp;&amp; v &lt;= 114 gives
    /// the same answer as Enum.IsDefined. Zero is not a member.
    /// </summary>
    [GuidAttribute("27D8761F-0724-11D4-BE1A-00C04F20D2DD")]
    public enum bbVBAImportTypes
    {
        
        bbImportType_Constit = 1,
        
        bbImportType_ConstitAddress = 2,
        
        bbImportType_ConstitAttrib = 3,
        
        bbImportType_AddrSal = 4,
        
        bbImportType_ConstitCode = 5,
        
        bbImportType_ConstitPhone = 6,
        
        bbImportType_ConstitNotepad = 7,
        
        bbImportType_ConstitAction = 8,
        
        bbImportType_ConstitActionAttrib = 9,
        
        bbImportType_Appeal = 10,
        
        bbImportType_AppealAttrib = 11,
        
        bbImportType_AppealExpense = 12,
        
        bbImportType_AppealPackage = 13,
        
        bbImportType_Campaign = 14,
        
        bbImportType_CampaignAttrib = 15,
        
        bbImportType_Event = 16,
        
        bbImportType_EventAttrib = 17,
        
        bbImportType_EventExpense = 18,
        
        bbImportType_EventNotepad = 19,
        
        bbImportType_EventPrice = 20,
        
        bbImportType_EventBenefit = 21,
        
        bbImportType_Participant = 22,
        
        bbImportType_ParticipantAttrib = 23,
        
        bbImportType_Fund = 24,
        
        bbImportType_FundAttrib = 25,
        
        bbImportType_Gift = 26,
        
        bbImportType_GiftAttrib = 27,
        
        bbImportType_GiftBenefit = 28,
        
        bbImportType_Installment = 29,
        
        bbImportType_Job = 30,
        
        bbImportType_JobAttrib = 31,
        
        bbImportType_Membership = 32,
        
        bbImportType_MembershipAttrib = 33,
        
        bbImportType_MembershipBenefit = 34,
        
        bbImportType_EventAction = 35,
        
        bbImportType_EventActionAttrib = 36,
        
        bbImportType_ConstitActionNotify = 37,
        
        bbImportType_EventActionNotify = 38,
        
        bbImportType_ConstitActionSolicitor = 39,
        
        bbImportType_EventActionSolicitor = 40,
        
        bbImportType_AppealCampaign = 41,
        
        bbImportType_AppealFund = 42,
        
        bbImportType_AppealBenefit = 43,
        
        bbImportType_PackageAttrib = 44,
        
        bbImportType_PackageBenefit = 45,
        
        bbImportType_CampaignSolicitor = 46,
        
        bbImportType_CampaignFund = 47,
        
        bbImportType_CampaignAppeal = 48,
        
        bbImportType_FundSolicitor = 49,
        
        bbImportType_FundCampaign = 50,
        
        bbImportType_FundAppeal = 51,
        
        bbImportType_ConstitAddrAttrib = 52,
        
        bbImportType_ConstitAppeal = 53,
        
        bbImportType_ConstitSolicitor = 54,
        
        bbImportType_Bank = 55,
        
        bbImportType_CreditCard = 56,
        
        bbImportType_Education = 57,
        
        bbImportType_EducationAttrib = 58,
        
        bbImportType_EducationMajor = 59,
        
        bbImportType_EducationMinor = 60,
        
        bbImportType_IndRelation = 61,
        
        bbImportType_IndRelAttrib = 62,
        
        bbImportType_OrgRelation = 63,
        
        bbImportType_OrgRelAttrib = 64,
        
        bbImportType_Prospect = 65,
        
        bbImportType_ProspectFinancial = 66,
        
        bbImportType_ProspectPhilanthopic = 67,
        
        bbImportType_Proposal = 68,
        
        bbImportType_ProposalAttrib = 69,
        
        bbImportType_ProspectOtherGifts = 70,
        
        bbImportType_ProspectRating = 71,
        
        bbImportType_ProspectWillNotGive = 72,
        
        bbImportType_Solicitor = 73,
        
        bbImportType_Tribute = 74,
        
        bbImportType_TribAck = 75,
        
        bbImportType_Volunteer = 76,
        
        bbImportType_VolInterests = 77,
        
        bbImportType_VolAvailability = 78,
        
        bbImportType_VolAwards = 79,
        
        bbImportType_VolChecklist = 80,
        
        bbImportType_VolCourses = 81,
        
        bbImportType_VolJobAssign = 82,
        
        bbImportType_VolMedical = 83,
        
        bbImportType_VolSkills = 84,
        
        bbImportType_VolSpecialNeeds = 85,
        
        bbImportType_VolTimesheet = 86,
        
        bbImportType_VolType = 87,
        
        bbImportType_JobInterest = 88,
        
        bbImportType_JobCourse = 89,
        
        bbImportType_JobSkills = 90,
        
        bbImportType_JobVolAssigned = 91,
        
        bbImportType_MemberCard = 92,
        
        bbImportType_MemberLinkedGift = 93,
        
        bbImportType_EventCoord = 94,
        
        bbImportType_ParticipantAward = 95,
        
        bbImportType_ParticipantAddress = 96,
        
        bbImportType_ParticipantBenefit = 97,
        
        bbImportType_ParticipantPhone = 98,
        
        bbImportType_DinnerPref = 99,
        
        bbImportType_OtherDonation = 100,
        
        bbImportType_RegistrationFee = 101,
        
        bbImportType_Guest = 102,
        
        bbImportType_ParticipantJob = 103,
        
        bbImportType_SponsoringPledge = 104,
        
        bbImportType_VendorExpense = 105,
        
        bbImportType_MatchingGift = 106,
        
        bbImportType_PledgePayment = 107,
        
        bbImportType_SoftCredit = 108,
        
        bbImportType_SplitGift = 109,
        
        bbImportType_TributeGift = 110,
        
        bbImportType_GiftSolicitor = 111,
        
        bbImportType_Writeoff = 112,
        
        bbImportType_GiftNotes = 113,
        
        bbImportType_MemberSolicitor = 114,
    }

    /// <summary>
    /// Each result from 1 to 7 is a distinct value to compare with ==. They never combine.
    /// </summary>
    [GuidAttribute("91FCF721-4E69-11D3-BD81-00E0290E1347")]
    public enum bbVbMsgBoxResult
    {
        
        vbOK = 1,
        
        vbCancel = 2,
        
        vbAbort = 3,
        
        vbRetry = 4,
        
        vbIgnore = 5,
        
        vbYes = 6,
        
        vbNo = 7,
    }

    /// <summary>
    /// A style is built by adding at most one value from each group: button set (0 to 5), icon (16
    /// to 64), default button (0, 256, 512, 768), then the single-bit options from 4096 up. For
    /// example, vbYesNo | vbQuestion | vbDefaultButton2 = 4 + 32 + 256 = 292. vbOKOnly,
    /// vbDefaultButton1 and vbApplicationModal are all 0, so ToString on 0 shows only one of them
    /// and they cannot be told apart.
    /// </summary>
    [GuidAttribute("36927A91-4E69-11D3-BD81-00E0290E1347")]
    public enum bbVbMsgBoxStyle
    {
        
        vbOKOnly = 0,
        
        vbOKCancel = 1,
        
        vbAbortRetryIgnore = 2,
        
        vbYesNoCancel = 3,
        
        vbYesNo = 4,
        
        vbRetryCancel = 5,
        
        vbCritical = 16,
        
        vbQuestion = 32,
        
        /// <summary>
        /// 48 equals 16 | 32, so icons are not independent bits: HasFlag(vbCritical) is true for
        /// vbExclamation. Find the icon with (style &amp; 112) and compare the result with ==.
        /// </summary>
        vbExclamation = 48,
        
        vbInformation = 64,
        
        vbDefaultButton1 = 0,
        
        vbDefaultButton2 = 256,
        
        vbDefaultButton3 = 512,
        
        /// <summary>
        /// 768 equals 256 | 512, so read the default button with (style &amp; 768) and compare,
        /// rather than testing single flags.
        /// </summary>
        vbDefaultButton4 = 768,
        
        vbApplicationModal = 0,
        
        vbSystemModal = 4096,
        
        vbMsgBoxHelpButton = 16384,
        
        vbMsgBoxRight = 524288,
        
        vbMsgBoxRtlReading = 1048576,
        
        vbMsgBoxSetForeground = 65536,
    }

    /// <summary>
    /// Project types are single bits 1, 2 and 4, so they can combine. The macro classes below use
    /// the same three bits for their no-argument members.
    /// </summary>
    [GuidAttribute("914B06C1-7E4C-11D2-BCEF-00E0290E1347")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FLicensed)]
    public enum bbvbProjectTypes
    {
        
        bbvbPROJECT_SYSTEM = 1,
        
        bbvbPROJECT_USER = 2,
        
        bbvbPROJECT_MTDLL = 4,
    }

    [GuidAttribute("914B06C2-7E4C-11D2-BCEF-00E0290E1347")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FLicensed)]
    public enum bbvbaMacroClasses
    {
        
        bbvbMACRO_SYSTEM_NOARGS = 1,
        
        bbvbMACRO_USER_NOARGS = 2,
        
        bbvbMACRO_MTDLL_NOARGS = 4,
        
        /// <summary>
        /// 7 is 1 | 2 | 4, the union of the three no-argument classes above it. The members from 8
        /// to 128 are separate bits outside that union, so ALL_NOARGS | DATAOBJECT = 7 | 16 = 23.
        /// </summary>
        bbvbMACRO_ALL_NOARGS = 7,
        
        bbvbMACRO_QUERYPROCESSOR = 8,
        
        bbvbMACRO_DATAOBJECT = 16,
        
        bbvbMACRO_EXPORTPROCESSOR = 32,
        
        bbvbMACRO_CUSTOMVIEWFACTORY = 64,
        
        bbvbMACRO_DLL_DATAOBJECT = 128,
    }
    
    /// <summary>
    /// ComImport with FCanCreate means `new cAutoSeatFormClass()` creates the COM object registered
    /// under this GUID. ClassInterfaceType.None exposes no generated class interface, so COM
    /// clients reach the members only through _cAutoSeatForm and cAutoSeatForm.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("999C4A7F-2D86-449C-BD8E-5A8EF4C61ABD")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class cAutoSeatFormClass : _cAutoSeatForm, cAutoSeatForm
    {
        
        /// <summary>
        /// InternalCall marks an extern with no managed body; the runtime forwards the call to the
        /// COM object. The session context is passed [In] only, so the callee cannot replace the
        /// caller's reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809345)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809346)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// oFormToCenterOn is an in/out ref marshalled as IDispatch, so the caller must supply a
        /// variable. The COM side may write a different reference back into that variable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809347)]
        public virtual extern void ShowForm([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Members with the same name appear twice: as public virtual methods for _cEventForm and
    /// cEventForm, and as explicit IBBUIForm implementations. Which one a call reaches depends on
    /// the static type of the reference used to make it.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("453E2A05-74F5-11D2-BD02-00E02907E1E5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class cEventFormClass :  _cEventForm, cEventForm, IBBUIForm, IObjectSafety
    {
        
        /// <summary>
        /// These six restricted stubs take consecutive DISPIDs from 1610743808 to 1610743813.
        /// PreserveSig stops a failing HRESULT from being turned into an exception, and with a void
        /// return that HRESULT is discarded, so a failure in these calls raises nothing.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The getter and setter share DISPID 1745027073, which makes them a property get/put pair.
        /// The setter takes its argument by ref, so the COM side can replace the caller's variable.
        /// </summary>
        [SpecialName]
        [DispIdAttribute(1745027073)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_EventObject();
        
        [SpecialName]
        [DispIdAttribute(1745027073)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_EventObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3207);
        
        /// <summary>
        /// CloseDown, Init, ShowForm, ShowFormOKCancel and ShowFormDeleteOnly take consecutive
        /// DISPIDs from 1610809347 to 1610809351. DISPIDs are scoped to each interface, so reusing
        /// 1610809347 for a different method in cAutoSeatFormClass causes no clash.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        [DispIdAttribute(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// bModal defaults to false. bDoNotCloseDataObject is optional with no stated default, so a
        /// C# caller that omits it passes default(bool), which is false. The two ref parameters are
        /// in/out, so the COM side may overwrite the caller's form and move-server variables.
        /// </summary>
        [DispIdAttribute(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm(
                        [In()] [Optional()] [DefaultParameterValue(false)] bool bModal, 
                        [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
                        [In()] [Optional()] bool bDoNotCloseDataObject, 
                        [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveSvr);
        
        /// <summary>
        /// The bool result comes back from the COM call unchanged. The shown code does not say
        /// which outcome maps to true.
        /// </summary>
        [DispIdAttribute(1610809350)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [DispIdAttribute(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// This data-object property is separate from EventObject and has no DISPID attribute here.
        /// Its setter also takes a ref argument.
        /// </summary>
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        
        /// <summary>
        /// Reachable only through an IBBUIForm-typed reference. A call made on the class type goes
        /// to the public CloseDown above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();
        
        /// <summary>
        /// This overload differs from the earlier Init only by ref. Init(sc) binds to the by-value
        /// version and Init(ref sc) binds here, where the COM side may replace the caller's
        /// session-context variable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// Same parameters as the public ShowForm, reached only through IBBUIForm. The optional
        /// bModal and bDoNotCloseDataObject still default to false when omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.ShowForm(
                        [In()] [Optional()] [DefaultParameterValue(false)] bool bModal, 
                        [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
                        [In()] [Optional()] bool bDoNotCloseDataObject, 
                        [In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// Explicit IBBUIForm version; a caller holding a cEventFormClass reference gets the public
        /// ShowFormOKCancel instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern bool IBBUIForm.ShowFormOKCancel([In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern bool IBBUIForm.ShowFormDeleteOnly([In()] [Optional()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Under the IObjectSafety contract, a host calls this to learn which safety option bits
        /// the object supports and which are enabled. The two ref ints receive those bit sets.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under the IObjectSafety contract, only bits set in dwOptionsSetMask change, and each
        /// takes its value from the matching bit of dwEnabledOptions. For example, a mask of 3 with
        /// enabled 1 turns bit 0 on, turns bit 1 off, and leaves every other bit unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
