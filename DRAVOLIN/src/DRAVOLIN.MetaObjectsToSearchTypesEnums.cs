/*
 * Defines integer codes shared with a COM type library. The codes name record object kinds, helper
 * forms, next-ID counters, notepad owners, object events, query field types, query and search
 * categories, unique-field selectors, solicitor link kinds, SQL comparison operators and
 * search-screen results. Each enum carries a fixed Guid so it keeps the same identity when exposed
 * through COM. Callers exchange these integers, so every member's value has to stay exactly as
 * declared. Members marked with TypeLibVar(0x40) or TypeLibType(16) carry the hidden flag, which
 * hides them or their type from type-library browsers while the value stays usable from code.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Object-kind codes run from 700 upward, partly written in hex and partly in decimal. A member
    /// without an initializer takes the previous member's value plus one. Inserting, removing or
    /// reordering a member inside such a run shifts every later implicit value in that run and
    /// changes the integers callers see.
    /// </summary>
    [Guid("48CE5301-C1C9-11D2-BD17-00E0290E1347")]
    public enum bbMetaObjects {
        /// <summary>
        /// 0x2bc is 700, so TABLEENTRY becomes 701. 702 is skipped because ATTRIBUTETYPE is set to
        /// 0x2bf, which is 703, and QUERYOBJECT and CAMPAIGN then follow as 704 and 705.
        /// </summary>
        bbmoCODETABLE = 0x2bc,
        bbmoTABLEENTRY,
        bbmoATTRIBUTETYPE = 0x2bf,
        bbmoQUERYOBJECT,
        bbmoCAMPAIGN,
        bbmoFUND = 0x2c3,
        bbmoAPPEAL = 0x2c5,
        bbmoAPPEAL_PACKAGE = 0x2c7,
        bbmoCONSTITUENT = 0x2c9,
        bbmoCONSTITUENT_ATTRIBUTE,
        bbmoCONSTITUENT_ADDRESS,
        bbmoCONSTITUENT_NOTEPAD = 0x2cd,
        bbmoBANK = 0x2cf,
        /// <summary>
        /// 0x2d2 is 722. The implicit run that starts here climbs one step per member, through
        /// CONSTITUENT_PHONE at 732 and Individual at 733, down to VOLUNTEER_CHECKLIST at 749.
        /// </summary>
        bbmoGIFT = 0x2d2,
        bbmoGIFT_ATTRIBUTE,
        bbmoGIFT_NOTEPAD,
        bbmoSpecialEvent,
        bbmoParticipant,
        bbmoVOLUNTEER,
        bbmoMEMBERSHIP,
        bbmoMEDIA,
        bbmoACTION,
        bbmoCONSTITUENT_CREDITCARD,
        bbmoCONSTITUENT_PHONE,
        bbmoIndividual,
        bbmoOrganization,
        bbmoCONSTITUENT_CONSTITUENTCODE,
        bbmoCONSTITUENT_APPEALPACKAGE,
        bbmoCONSTITUENT_SALUTATION,
        bbmoCONSTITUENT_SOLICITCODE,
        bbmoVOLUNTEER_TYPE,
        bbmoVOLUNTEER_SKILL,
        bbmoVOLUNTEER_COURSE,
        bbmoVOLUNTEER_MEDICALINFO,
        bbmoVOLUNTEER_SPECIALNEEDS,
        bbmoVOLUNTEER_AVAILABILITY,
        bbmoVOLUNTEER_INTEREST,
        bbmoVOLUNTEER_TIMESHEET,
        bbmoVOLUNTEER_AWARD,
        bbmoVOLUNTEER_MANDATE,
        bbmoVOLUNTEER_CHECKLIST,
        /// <summary>
        /// This run ends at 749 and GIFT_SPLIT is set to 750, so the two runs meet without overlap.
        /// One more member added to the earlier run would land on 750 and silently share a value
        /// with GIFT_SPLIT.
        /// </summary>
        bbmoGIFT_SPLIT = 750,
        bbmoGIFT_SOLICITOR,
        bbmoJOB,
        bbmoJOB_SCHEDULE,
        bbmoJOB_EXCLUDEATTRIBUTE,
        bbmoJOB_INCLUDEATTRIBUTE,
        bbmoJOB_ATTRIBUTE,
        bbmoRELATION_INDIVIDUAL,
        bbmoRELATION_ORGANIZATION,
        bbmoFINANCIAL,
        bbmoEDUCATION,
        bbmoEDUCATION_MAJOR,
        bbmoEDUCATION_MINOR,
        bbmoEDUCATION_ATTRIBUTE,
        bbmoFINANCIAL_ATTRIBUTE,
        bbmoMEMBERSHIP_TRANSACTION,
        bbmoVOLUNTEER_ASSIGNMENT,
        bbmoRELATION_SOLICITOR,
        bbmoEVENT_EXPENSE,
        bbmoEVENT_PRICE,
        bbmoEVENT_ATTRIBUTE,
        bbmoPARTICIPANT_ATTRIBUTE,
        bbmoACTION_SOLICITOR,
        bbmoACTION_USER,
        bbmoACTION_ATTRIBUTE,
        bbmoRELATION_ORGANIZATION_ATTRIBUTE,
        bbmoRELATION_INDIVIDUAL_ATTRIBUTE,
        bbmoSPOUSE,
        bbmoSPOUSE_ADDRESS,
        bbmoSPOUSE_PHONE,
        bbmoBUSINESS,
        bbmoBUSINESS_ADDRESS,
        bbmoBUSINESS_PHONE,
        bbmoCONTACT,
        bbmoCONTACT_ADDRESS,
        bbmoCONTACT_PHONE,
        bbmoCONSTITUENT_ALIAS,
        /// <summary>
        /// Counting on from GIFT_SPLIT at 750, CONSTITUENT_ALIAS gets 786, so 787 has no name.
        /// TRIBUTE at 788, ADDRESS_LINK at 0x315 (789) and the implicit TRIBUTE_ACKNOWLEDGEE at 790
        /// continue without a collision.
        /// </summary>
        bbmoTRIBUTE = 788,
        bbmoCONSTITUENT_ADDRESS_LINK = 0x315,
        bbmoTRIBUTE_ACKNOWLEDGEE,
        bbmoCONSTITUENT_DOCUMENT = 0x317,
        bbmoMEMBERSHIP_CATEGORYRENEWAL = 0x318,
        bbmoMEMBERSHIP_SUBCATEGORY = 0x319,
        bbmoMEMBERSHIP_SOLICITOR = 0x31a,
        bbmoMEMBERSHIP_RENEWAL = 0x31b,
        bbmoMEMBERSHIP_CARD = 0x31c,
        bbmoMEMBERSHIP_TRANSACTIONGIFT = 0x31d,
        bbmoGIFT_SOFTCREDIT = 0x31e,
        bbmoINSTALLMENT = 0x31f,
        bbmoINSTALLMENT_PAYMENT = 800,
        bbmoGIFT_REMINDERSENT = 0x321,
        bbmoGIFT_APPEALPROMPT = 0x322,
        bbmoMGDISPLAYINFO = 0x323,
        bbmoGIFT_TRIBUTEACKNOWLEDGEE = 0x324,
        bbmoGIFT_TRIBUTE = 0x325,
        bbmoPARTICIPANTGIFTCORE = 0x326,
        bbmoTRANSACTIONGIFTCORE = 0x327,
        bbmoGIFT_BENEFIT = 0x328,
        bbmoGIFT_MEMBERSHIPTRANSACTION = 0x329,
        /// <summary>
        /// Values from 810 to 815 are written in decimal, and the next member resumes in hex at
        /// 0x330, which is 816. The sequence stays contiguous across the change of notation.
        /// </summary>
        bbmoJOB_SKILL = 810,
        bbmoJOB_COURSE = 811,
        bbmoJOB_MEDICALINFO = 812,
        bbmoJOB_SPECIALNEEDS = 813,
        bbmoJOB_CHECKLISTITEM = 814,
        bbmoJOB_INTEREST = 815,
        bbmoAPPEAL_EXPENSE = 0x330,
        bbmoCAMPAIGN_SOLICITOR = 0x331,
        bbmoFUND_SOLICITOR = 0x332,
        bbmoTEAM = 0x333,
        bbmoFUND_DISTRIBUTION = 0x334,
        bbmoFINANCIAL_INFORMATION = 0x335,
        bbmoCONSTITUENT_ADDRESS_ATTRIBUTE = 0x336,
        bbmoEXPORT = 0x337,
        bbmoPROSPECT = 0x338,
        bbmoPROPOSAL = 0x339,
        bbmoPROPOSAL_GIFT = 0x33a,
        bbmoPROPOSAL_ATTRIBUTE = 0x33b,
        bbmoPROSPECT_RATING = 0x33c,
        bbmoGIFT_GLDISTRIBUTION = 0x33d,
        bbmoGIFT_GLDISTACCOUNT_PROJECT = 0x33e,
        bbmoGIFT_PROPOSAL = 0x33f,
        bbmoGIFTPROPOSALCORE = 0x340,
        bbmoTRIBUTE_SELFACKNOWLEDGEE = 0x341,
        bbmoPROSPECT_INTERESTS = 0x342,
        bbmoPROSPECT_NONINTERESTS = 0x343,
        bbmoPROSPECT_OTHERGIFTS = 0x344,
        bbmoPROPOSAL_SOLICITORS = 0x345,
        bbmoMEMBERSHIP_PRIMARYCARD = 0x346,
        bbmoSPOUSE_ATTRIBUTE = 0x347,
        bbmoSPOUSE_ADDRESS_ATTRIBUTE = 0x348,
        bbmoBUSINESS_ATTRIBUTE = 0x349,
        bbmoBUSINESS_ADDRESS_ATTRIBUTE = 0x34a,
        bbmoCONTACT_ATTRIBUTE = 0x34b,
        bbmoCONTACT_ADDRESS_ATTRIBUTE = 0x34c,
        bbmoRELATION_INDIVIDUAL_ADDRESS = 0x34d,
        bbmoRELATION_INDIVIDUAL_ADDRESS_ATTRIBUTE = 0x34e,
        bbmoRELATION_ORGANIZATION_ADDRESS = 0x34f,
        bbmoRELATION_ORGANIZATION_ADDRESS_ATTRIBUTE = 848,
        bbmoMEMBERSHIP_ATTRIBUTE = 0x351,
        bbmoEFT_GENERATEPARAMS = 850,
        bbmoEFT_GENERATEPARAMS_CARDTYPE = 0x353,
        bbmoEFT_XMIT_PARAMS = 0x354,
        bbmoEFT_GENERATESTATS = 0x355,
        bbmoBATCH_PRENOTE = 0x356,
        bbmoEFT_GENERATEDUPITEM = 0x357,
        bbmoRECORD_SOLICITOR = 0x358,
        bbmoPROSPECT_SUMMARY = 0x359,
        bbmoEFT_SOPARAMS = 0x35a,
        bbmoRECURRING_GIFT_ACTIVITY = 0x35b,
        bbmoADDITIONAL_ADDRESS = 860,
        bbmoADDITIONAL_ADDRESS_PHONE = 0x35d,
        bbmoRELATION_INDIVIDUAL_ADDRESS_PHONE = 0x35e,
        bbmoRELATION_ORGANIZATION_ADDRESS_PHONE = 0x35f,
        bbmoEVENT_NOTEPAD = 0x360,
        bbmoEFT_SOITEM = 0x361,
        bbmoSOLICITOR_GOAL = 0x362,
        bbmoRECORD_SOLICITORLITE = 0x363,
        bbmoRENEWAL_SCHEDULE = 0x364,
        bbmoFINANCIAL_PHONE = 0x365,
        bbmoGIFT_CAMPAIGN = 0x366,
        bbmoGIFT_FUND = 0x367,
        bbmoGIFT_APPEAL = 0x368,
        bbmoGIFT_PACKAGE = 0x369,
        bbmoGIFT_GLAUDIT = 0x36a,
        bbmoINSTALLMENT_HISTORY = 0x36b,
        bbmoPLEDGEPAYHISTORY = 0x36c,
        bbmoINSTALLMENTPAYHISTORY = 0x36d,
        bbmoADJUSTMENTPAYMENT = 0x36e,
        bbmoAPPLIEDINSTALLMENT = 0x36f,
        bbmoWORKINSTALLMENT = 880,
        bbmoCampaignAttribute = 0x371,
        bbmoFundAttribute = 0x372,
        bbmoAppealAttribute = 0x373,
        bbmoAppealBenefit = 0x374,
        bbmoAppealPackageAttribute = 0x375,
        bbmoMembershipBenefit = 0x376,
        bbmoParticipantAddress = 0x377,
        bbmoParticipant_DinnerPrefs = 0x378,
        bbmoParticipant_Fees = 0x379,
        bbmoEventMenu = 0x37a,
        bbmoEventAwards = 0x37b,
        bbmoParticipantLinkedGifts = 0x37c,
        bbmoParticipantBenefit = 0x37d,
        bbmoParticipantJob = 0x37e,
        bbmoGIFT_DELETE_PARAMS = 0x37f,
        bbmoEVENT_SEAT = 0x380,
        bbmoBankPhone = 0x381,
        bbmoEFT_XMITSTATS = 0x382,
        bbmoGIFT_GLDISTACCOUNT = 0x383,
        /// <summary>
        /// TypeLibVar(0x40) is TypeLibVarFlags.FHidden, so this member is hidden in the exported
        /// type library. The value is still defined and can be used from C# like any other member.
        /// </summary>
        [TypeLibVar(0x40)]
        bbmoOPXDonation = 0x384,
        [TypeLibVar(0x40)]
        bbmoOPXEmail = 0x385,
        [TypeLibVar(0x40)]
        bbmoOPXWebEvent = 0x386,
        [TypeLibVar(0x40)]
        bbmoOPXWebDirectory = 0x387,
        [TypeLibVar(0x40)]
        bbmoOPXPageStyle = 0x388,
        bbmoQUEUE_ITEM_ACTION = 0x389,
        bbmoQUEUE_PROCESSING = 0x38a,
        bbmoMemScan = 0x38b,
        bbmoMemScan_ScannedCard = 0x38c,
        [TypeLibVar(0x40)]
        bbmoMemScanDefaultSetting = 0x38d,
        bbmoGLDistAcctAttribute = 910,
        bbmoGiftGLDistAcctAttribute = 0x38f,
        bbmoQUEUE = 0x390,
        bbmoQUEUE_ITEM = 0x391,
        bbmoEISUserSettings = 0x392,
        [TypeLibVar(0x40)]
        bbmoOPXJob = 0x393,
        [TypeLibVar(0x40)]
        bbmoOPXMembership = 0x394,
        [TypeLibVar(0x40)]
        bbmoOPXVolunteer = 0x395,
        [TypeLibVar(0x40)]
        bbmoSYSTEMMESSAGE = 0x396,
        bbmoGIFT_RECEIPTHISTORY = 0x397,
        bbmoGIFT_RECEIPT_PROMPT = 920,
        [TypeLibVar(0x40)]
        bbmoOPXNoSpam = 0x399,
        bbmoMemScan_Display = 0x39a,
        [TypeLibVar(0x40)]
        bbmoMSOCube = 0x39b,
        bbmoEISPanel = 0x39c,
        bbmoEISDashboard = 0x39d,
        [TypeLibVar(0x40)]
        bbmoProfileView = 0x39e,
        bbmoContact_Salutation = 0x39f,
        bbmoMemScanPartDefaultFee = 0x3a0,
        bbmoMemScanExtraPrefs = 0x3a1,
        bbmoSEGMENTATION = 930,
        bbmoSEGMENTGROUP = 0x3a3,
        bbmoSEGMENTCRITERIA = 0x3a4,
        /// <summary>
        /// SEGMENTCRITERIA is 0x3a4 (932) and this member is 0x3ac (940), so the values 933 to 939
        /// carry no name here. Casting one of them gives an enum value that matches no member.
        /// </summary>
        [TypeLibVar(0x40)]
        bbmoProfileWidget = 0x3ac,
        bbmoRERating = 0x3ad,
        bbmoRERatingSelection = 0x3ae,
        bbmoRERatingCat = 0x3af,
        bbmoRERatingCatRule = 0x3b0,
        bbmoREConditionalMergeDoc = 0x3b1,
        bbmoCONSTIT_SEGMENTATION = 0x3b2,
        [TypeLibVar(0x40)]
        bbmoMergeWizard = 0x3b3,
        [TypeLibVar(0x40)]
        bbmoMergeWizardDoc = 0x3b4,
        /// <summary>
        /// 0x3b5 (949) is left unnamed between MergeWizardDoc at 948 and Sample at 950.
        /// </summary>
        [TypeLibVar(0x40)]
        bbmoSample = 0x3b6,
        bbmoRELATION_EDUCATION = 0x3b7,
        bbmoCONTACT_EDUCATION = 0x3b8,
        bbmoSPOUSE_EDUCATION = 0x3b9,
        bbmoRELATION_EDUCATION_MAJOR = 0x3ba,
        bbmoRELATION_EDUCATION_MINOR = 0x3bb,
        bbmoCONTACT_EDUCATION_MAJOR = 0x3bc,
        bbmoCONTACT_EDUCATION_MINOR = 0x3bd,
        bbmoSPOUSE_EDUCATION_MAJOR = 0x3be,
        bbmoSPOUSE_EDUCATION_MINOR = 0x3bf,
        bbmoRELATION_EDUCATION_ATTRIBUTE = 960,
        bbmoCONTACT_EDUCATION_ATTRIBUTE = 0x3c1,
        bbmoSPOUSE_EDUCATION_ATTRIBUTE = 0x3c2,
        bbmoSPOUSE_BUSINESS = 0x3c3,
        bbmoSPOUSE_BUSINESS_ADDRESS = 0x3c4,
        bbmoSPOUSE_BUSINESS_ADDRESS_ATTRIBUTE = 0x3c5,
        bbmoSPOUSE_BUSINESS_PHONE = 0x3c6,
        bbmoSPOUSE_BUSINESS_ATTRIBUTE = 0x3c7,
        bbmoCAMPAIGN_GIVING_LEVEL = 0x3c8,
        bbmoCAMPAIGN_MILESTONE = 0x3c9,
        bbmoEDUCATION2 = 970,
        bbmoFINANCIAL2 = 0x3cb,
        bbmoRELATION_INDIVIDUAL2 = 0x3cc,
        bbmoRELATION_ORGANIZATION2 = 0x3cd,
        bbmoSPOUSE2 = 0x3ce,
        bbmoCONTACT2 = 0x3cf,
        bbmoBUSINESS2 = 0x3d0,
        bbmoSPOUSE_BUSINESS2 = 0x3d1,
        bbmoRELATION_SOLICITOR2 = 0x3d2,
        bbmoPROSPECT_CHRONOLOGY = 0x3d3,
        [TypeLibVar(0x40)]
        bbmoOPXBounce = 980,
        bbmoGIFT_CLOSEDPERIODPARAMS = 0x3d5,
        bbmoGIFT_HISTORY_FIELDS = 0x3d6,
        bbmoCONSTIT_ACKLETTERSENT = 0x3d7,
        bbmoRELATION_FUND = 0x3d8,
        bbmoEVENT_SEATING = 0x3d9,
        bbmoEVENT_SECTION = 0x3da,
        bbmoEVENT_SECTION_TABLE = 0x3db,
        bbmoEVENT_TABLE_SEAT = 0x3dc,
        bbmoEVENT_SEAT_GROUP = 0x3dd,
        bbmoSEATING_GROUP_PARTICIPANT = 990,
        bbmoFUNDPROJECT = 0x3df,
        bbmoGIVINGHIERARCHY = 0x3e0,
        bbmoDEFAULTDISTRIBUTION = 0x3e1,
        bbmoQUEUE_SCHEDULE = 0x3e2,
        bbmoQUEUE_PROCESS_DETAIL = 0x3e3,
        bbmoACTION_NOTEPADS = 0x3e4,
        bbmoPROPOSAL_NOTEPADS = 0x3e5,
        bbmoTRACK_NOTEPADS = 0x3e6,
        bbmoCLASS_RENTAL = 0x3e7,
        bbmoCLASS_ACCOUNT = 0x3e8,
        bbmoCLASS_MEMBERSHIP = 0x3e9,
        bbmoCLASS_LEAGUEREGISTRATION = 0x3ea,
        bbmoCLASS_PROGRAMREGISTRATION = 0x3eb,
        bbmoGIFT_ASSET = 0x3ec,
        bbmoGIFT_BENEFICIARY = 0x3ed,
        bbmoGIFT_RELATIONSHIP = 0x3ee,
        bbmoCLASS_PERSON = 0x3ef,
        bbmoCLASS_PERSONALSUMMARY = 0x3f0,
        bbmoCLASS_ACCOUNTSUMMARY = 0x3f1,
        bbmoPLEDGENVELOPE = 0x3f2,
        bbmoENVELOPESUMMARYITEM = 0x3f3,
        bbmoPLEDGECARD = 0x3f4,
        bbmoDESIGNATION = 0x3f5,
        bbmoGIFTDESIGNATION = 0x3f6,
        bbmoUWACCOUNT = 0x3f7,
        bbmoUWAGENCY = 0x3f8,
        bbmoUWPAYOUT = 0x3f9,
        bbmoUWPAYOUTDETAIL = 0x3fa,
        bbmoUWACCOUNTSTRUCTURE = 0x3fb,
        bbmoUWAGENCYELIGIBILITY = 0x3fc,
        [TypeLibVar(0x40)]
        bbmoOPXAdvocacy = 0x3fd,
        bbmoATAssignAttendees = 0x3fe,
        bbmoATConfigurationSettings = 0x3ff,
        bbmoCONSTIT_TAXDECLARATION = 0x400,
        bbmoATUpdateQueue = 0x401,
        bbmoUWStructureGoal = 0x402,
        bbmoUWStructureTree = 0x403,
        bbmoGIFT_SPLITTAXCLAIM = 0x404,
        [TypeLibVar(0x40)]
        bbmoCPItem = 0x405,
        [TypeLibVar(0x40)]
        bbmoCPCustomer = 0x406,
        [TypeLibVar(0x40)]
        bbmoCPCustomerLink = 0x407,
        [TypeLibVar(0x40)]
        bbmoCPUser = 0x408,
        [TypeLibVar(0x40)]
        bbmoCPCompany = 0x409,
        [TypeLibVar(0x40)]
        bbmoCPConfiguration = 0x40a,
        [TypeLibVar(0x40)]
        bbmoCPItemMapEntry = 0x40b,
        [TypeLibVar(0x40)]
        bbmoCPRECodeTableMapEntry = 0x40c,
        [TypeLibVar(0x40)]
        bbmoCPRETransaction = 0x40d,
        [TypeLibVar(0x40)]
        bbmoCPTransactionPayment = 0x40e,
        [TypeLibVar(0x40)]
        bbmoCPTicket = 0x40f,
        [TypeLibVar(0x40)]
        bbmoCPTicketLine = 0x410,
        [TypeLibVar(0x40)]
        bbmoCPTicketPayment = 0x411,
        [TypeLibVar(0x40)]
        bbmoCPTicketSummaryItem = 0x412,
        [TypeLibVar(0x40)]
        bbmoCPTicketDetailItem = 0x413,
        [TypeLibVar(0x40)]
        bbmoCPTicketTax = 0x414,
        [TypeLibVar(0x40)]
        bbmoCPTicketTaxLine = 0x415,
        [TypeLibVar(0x40)]
        bbmoAMPFilters = 0x416,
        [TypeLibVar(0x40)]
        bbmoAMPSettings = 0x417,
        [TypeLibVar(0x40)]
        bbmoAMPFAIFunds = 0x418,
        bbmoTrack = 0x419,
        [TypeLibVar(0x40)]
        bbmoBBNCEndpoints = 0x41a,
        [TypeLibVar(0x40)]
        bbmoBBNCClientUser = 0x41b,
        [TypeLibVar(0x40)]
        bbmoBBNCPersonalPage = 0x41c,
        [TypeLibVar(0x40)]
        bbmoBBNCEmailInfo = 0x41d,
        [TypeLibVar(0x40)]
        bbmoBBNCEmailRecipient = 0x41e,
        [TypeLibVar(0x40)]
        bbmoBBNCNewsletter = 0x41f,
        [TypeLibVar(0x40)]
        bbmoBBNCStat = 0x420,
        [TypeLibVar(0x40)]
        bbmoBBNCAggregatedStat = 0x421,
        [TypeLibVar(0x40)]
        bbmoBBNCTeamFundRaiser = 0x422,
        bbmoEISDashGroup = 0x423,
        [TypeLibVar(0x40)]
        bbmoSMSInBound = 0x424,
        [TypeLibVar(0x40)]
        bbmoSMSOutBound = 0x425,
        bbmoQueryCategoryObject = 0x426,
        bbmoExportCategoryObject = 0x427,
        [TypeLibVar(0x40)]
        bbmoModelingRecord = 0x428,
        [TypeLibVar(0x40)]
        bbmoQueryListLogEntry = 0x429,
        bbmoBatchCategoryObject = 0x42a,
        /// <summary>
        /// 0x42b (1067) is the highest object-kind code. Enum.GetValues returns members ordered by
        /// value, so this member comes last.
        /// </summary>
        [TypeLibVar(0x40)]
        bbmoDuplicateListItem = 0x42b
    }
    /// <summary>
    /// Form selectors start at 1, so default(bbMiscForm), which is 0, matches no named member.
    /// </summary>
    [Guid("9917A4D7-AFE2-11D2-BD06-00E0290E1347")]
    public enum bbMiscForm {
        bbMiscForm_ConnectStats = 1,
        bbMiscForm_LockStats = 2,
        bbMiscForm_DataSets = 3,
        bbMiscForm_FutureUse = 4
    }
    /// <summary>
    /// Members are written in name order, but the values are 1 to 7 with no gaps or duplicates.
    /// Enum.GetValues lists them by value, so ConstituentID (1) comes first and BatchID (7) last.
    /// </summary>
    [Guid("809A3561-2EEC-11D3-9067-00C04F6489AF")]
    public enum bbNextAvailableIdTypes {
        bbNextBatchID = 7,
        bbNextConstituentID = 1,
        bbNextCovenantID = 6,
        bbNextGiftID = 2,
        bbNextMembershipID = 3,
        bbNextSpecialEventID = 4,
        bbNextStandingOrderId = 5
    }
    /// <summary>
    /// TypeLibType(16) is TypeLibTypeFlags.FHidden, which hides the whole enum in the type library.
    /// The values run 1 to 6 in a different order than written, and 0 has no name.
    /// </summary>
    [Guid("BB088740-DAED-11D2-9029-00C04F648884"), TypeLibType(16)]
    public enum bbNotepadRecordTypes {
        bbNotepadRecordType_CONSTITUENT = 1,
        bbNotepadRecordType_GIFT = 2,
        bbNotepadRecordType_PROPOSAL = 5,
        bbNotepadRecordType_SPECIAL_EVENT = 3,
        bbNotepadRecordType_TRACKACTION = 6,
        bbNotepadRecordType_ACTION = 4
    }
    /// <summary>
    /// Only two selectors exist here, 7 and 0x47 (71). They are not contiguous, so neither can be
    /// derived from the other.
    /// </summary>
    [Guid("D36F4B3D-0821-4950-A705-160DEFAF1F2D")]
    public enum bbORGANIZATION2UniqueFields {
        uf_Organization2_IMPORT_ID = 7,
        uf_Organization2_INTEGRATION_ID = 0x47
    }
    [Guid("192AED71-BC3B-11D2-BD11-00E0290E1347"), TypeLibType(16)]
    public enum bbObjectEvents {
        /// <summary>
        /// This hidden member and ObjectAfterDelete both have the value 2, so at run time they are
        /// the same value. Enum.ToString or Enum.GetName for 2 may return either name, and a switch
        /// cannot list both as separate case labels.
        /// </summary>
        [TypeLibVar(0x40)]
        bbOE_ObjectDeleted = 2,
        bbOE_ObjectAfterDelete = 2,
        bbOE_ObjectAfterSave = 4,
        bbOE_ObjectBeforeDelete = 5,
        bbOE_ObjectBeforeSave = 3,
        /// <summary>
        /// Hidden ObjectSaved is 1. Together with BeforeSave 3, AfterSave 4 and BeforeDelete 5, the
        /// event values cover 1 to 5, with 2 shared by the two delete names.
        /// </summary>
        [TypeLibVar(0x40)]
        bbOE_ObjectSaved = 1
    }
    /// <summary>
    /// Field-type codes are 1 to 5 with 0 unnamed, so a zero-initialized field of this type holds
    /// no valid kind.
    /// </summary>
    [Guid("5858DB1E-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbQuerySetFieldTypes {
        bbqueryset_Date = 3,
        bbqueryset_Double = 5,
        bbqueryset_Long = 2,
        bbqueryset_Memo = 4,
        bbqueryset_Text = 1
    }
    /// <summary>
    /// QTYPE_ALL has no initializer and, as the first member, is 0. Every other value is explicit
    /// and sparse, from 1 up to 0xad (173).
    /// </summary>
    [Guid("4D807101-ABC3-11D2-BD01-00E0290E1347")]
    public enum bbQueryTypes {
        QTYPE_ALL,
        QTYPE_ACTION = 0x26,
        QTYPE_APPEAL = 7,
        QTYPE_BATCH = 0x27,
        QTYPE_CAMPAIGN = 1,
        QTYPE_CONSTITUENT = 0x12,
        QTYPE_EVENT = 0x1d,
        QTYPE_FUND = 6,
        /// <summary>
        /// Query codes do not line up with bbSearchTypes codes for the same subject: a gift query
        /// is 20, while 20 in bbSearchTypes is SEARCH_INDIVIDUAL and a gift search is 12.
        /// Converting between the two enums therefore needs an explicit mapping, not a cast.
        /// </summary>
        QTYPE_GIFT = 20,
        QTYPE_GIVINGSCORE = 0xad,
        QTYPE_GLACCOUNTS = 9,
        QTYPE_GLPROJECTS = 10,
        /// <summary>
        /// The hidden QUERIES member keeps its value 8 even though type-library browsers do not
        /// show it. The hidden TRIBUTE member below likewise keeps 0x29.
        /// </summary>
        [TypeLibVar(0x40)]
        QTYPE_QUERIES = 8,
        QTYPE_JOB = 0x18,
        QTYPE_ORGANIZATION = 0x24,
        QTYPE_INBOUNDSMS = 0xac,
        QTYPE_INDIVIDUAL = 0x23,
        QTYPE_MEMBERSHIP = 0x22,
        QTYPE_OUTBOUNDSMS = 0xab,
        QTYPE_PACKAGE = 0x46,
        QTYPE_PARTICIPANT = 0x21,
        QTYPE_PLEDGEENVELOPE = 0xa9,
        QTYPE_PROPOSAL = 30,
        QTYPE_RELATIONSHIP = 40,
        [TypeLibVar(0x40)]
        QTYPE_TRIBUTE = 0x29,
        QTYPE_VOLUNTEER = 0x1f
    }
    /// <summary>
    /// The only unique-field selector for queries is 2, so default(bbQueryUniqueFields) matches no
    /// member.
    /// </summary>
    [Guid("5858DB3C-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbQueryUniqueFields {
        uf_QUERY_NAME = 2
    }
    /// <summary>
    /// The five selector values (5, 15, 0x31, 0x43 and 0x57) are sparse, so they must be kept
    /// exactly as written and cannot be computed from one another.
    /// </summary>
    [Guid("9D869503-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbRECORDUniqueFields {
        uf_Record_ACADEMY_ID = 0x43,
        uf_Record_CONSTITUENT_ID = 5,
        uf_Record_IMPORT_ID = 15,
        uf_Record_SOCIAL_SECURITY_NO = 0x31,
        uf_Record_INTEGRATION_ID = 0x57
    }
    /// <summary>
    /// Membership is 1 and MemRenewalSchedule is 2, and 0 has no name.
    /// </summary>
    [Guid("52FE8BF0-A775-11D3-9091-00C04F648884")]
    public enum bbRecordSolicitorLiteTypes {
        bbRecordSolicitorLiteType_Membership = 1,
        bbRecordSolicitorLiteType_MemRenewalSchedule = 2
    }
    /// <summary>
    /// GIFT is 1, PROPOSAL 2 and GIFT_PREVIOUS 3, so the declaration order differs from the value
    /// order.
    /// </summary>
    [Guid("98B26140-8E27-11D3-907F-00C04F648884")]
    public enum bbRecordSolicitorTypes {
        bbRecordSolicitorType_GIFT = 1,
        bbRecordSolicitorType_GIFT_PREVIOUS = 3,
        bbRecordSolicitorType_PROPOSAL = 2
    }
    /// <summary>
    /// Operator codes fill 1 to 0x17 (23) with no gaps or duplicates, and 0 is unnamed.
    /// </summary>
    [Guid("635500A2-3EA8-11D2-BCB1-00E0290E1347"), TypeLibType(16)]
    public enum bbSQLOperators {
        /// <summary>
        /// Each operator and its negation sit on adjacent values with the positive form on the odd
        /// number. For example, ONEOF_EACH is 0x16 and NOTONEOF_EACH is 0x17, ONEOF is 7 and
        /// NOTONEOF is 8, and BLANK is 0x11 and NOTBLANK is 0x12.
        /// </summary>
        bbSQL_OP_ONEOF_EACH = 0x16,
        bbSQL_OP_ANYVALUE = 0x15,
        bbSQL_OP_SOUNDEX = 20,
        /// <summary>
        /// ASK (19), SOUNDEX (20) and ANYVALUE (21) have no negated partner among the members.
        /// </summary>
        bbSQL_OP_ASK = 0x13,
        bbSQL_OP_BEGINSWITH = 11,
        bbSQL_OP_BETWEEN = 9,
        bbSQL_OP_BLANK = 0x11,
        bbSQL_OP_CONTAINS = 13,
        bbSQL_OP_ONEOF = 7,
        bbSQL_OP_EQUALS = 1,
        bbSQL_OP_GREATER = 3,
        bbSQL_OP_GREATEREQUAL = 4,
        bbSQL_OP_LESS = 5,
        bbSQL_OP_LESSEQUAL = 6,
        bbSQL_OP_LIKE = 15,
        bbSQL_OP_NOTONEOF_EACH = 0x17,
        bbSQL_OP_NOTBEGINSWITH = 12,
        bbSQL_OP_NOTBETWEEN = 10,
        bbSQL_OP_NOTBLANK = 0x12,
        bbSQL_OP_NOTCONTAINS = 14,
        bbSQL_OP_NOTONEOF = 8,
        bbSQL_OP_NOTEQUAL = 2,
        bbSQL_OP_NOTLIKE = 0x10
    }
    /// <summary>
    /// CANCELLED is 0, so default(bbSearchScreenOption) and an unset field both read as cancelled.
    /// The other results run from 1 to 7.
    /// </summary>
    [Guid("62F76715-3EA5-11D2-BCB1-00E0290E1347")]
    public enum bbSearchScreenOption {
        /// <summary>
        /// The four ADDNEW variants for constituent, individual, non-constituent and organization
        /// use 6, 5, 7 and 4, which are separate from the plain ADDNEW value 2.
        /// </summary>
        SRCH_FRM_ADDNEW = 2,
        SRCH_FRM_ADDNEW_CONSTITUENT = 6,
        SRCH_FRM_ADDNEW_INDIVIDUAL = 5,
        SRCH_FRM_ADDNEW_NONCONSTITUENT = 7,
        SRCH_FRM_ADDNEW_ORGANIZATION = 4,
        SRCH_FRM_CANCELLED = 0,
        SRCH_FRM_OPEN = 1,
        SRCH_FRM_OPENASLIST = 3
    }
    /// <summary>
    /// SEARCH_ALL is 0, and the other search categories take distinct values up to 0x24 (36).
    /// Unlike the object kinds, every member here has an explicit initializer, so adding a member
    /// elsewhere in the list never shifts an existing value.
    /// </summary>
    [Guid("62F76716-3EA5-11D2-BCB1-00E0290E1347")]
    public enum bbSearchTypes {
        SEARCH_ACTION = 0x16,
        SEARCH_ALL = 0,
        SEARCH_APPEAL = 6,
        SEARCH_BANK = 0x18,
        SEARCH_BATCH = 0x17,
        SEARCH_CAMPAIGN = 4,
        SEARCH_CONSTITUENT = 11,
        SEARCH_CPITEM = 0x21,
        SEARCH_EVENT = 15,
        SEARCH_EXPORT = 0x1b,
        SEARCH_FUND = 5,
        SEARCH_GIFT = 12,
        SEARCH_GIVINGSCORE = 0x24,
        SEARCH_GLACCOUNT = 7,
        SEARCH_GLPROJECT = 8,
        SEARCH_INDIVIDUAL = 20,
        SEARCH_JOB = 13,
        SEARCH_MEMBERSHIP = 0x13,
        SEARCH_MESSAGE = 0x22,
        SEARCH_ORGANIZATION = 0x15,
        SEARCH_SMSINBOUNDKEY = 0x23,
        SEARCH_PACKAGE = 0x1d,
        SEARCH_PARTICIPANT = 0x12,
        /// <summary>
        /// PARTICIPANTSEATING at 30 sits between PACKAGE at 0x1d (29) and REPORTHIERARCHY at 0x1f
        /// (31). The values follow a numbering that differs from the alphabetical order in which
        /// they are written.
        /// </summary>
        SEARCH_PARTICIPANTSEATING = 30,
        SEARCH_PLEDGEENVELOPE = 0x20,
        SEARCH_PROPOSAL = 0x10,
        SEARCH_QUEUE = 0x1c,
        SEARCH_QUERY = 0x1a,
        SEARCH_RELATIONSHIPS = 0x19,
        SEARCH_REPORTHIERARCHY = 0x1f,
        SEARCH_VOLUNTEER = 0x11
    }
}
