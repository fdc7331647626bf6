/*
 * Declares only int-backed enumerations, each tagged with a fixed GUID through
 * System.Runtime.InteropServices.GuidAttribute, that give names to integer numbers. They cover
 * field positions, validation rules, deletion rules and numbered lookup tables for education
 * records, EFT generation, standing-order import and transmission, export categories, envelope
 * summaries and event records. The file holds no methods or state; each member is a named integer
 * constant with an explicit value, so its meaning comes only from its number. Several groups line
 * up by name, such as a Fields enum next to its Rules, DeletionRules or LocalStaticTables enum,
 * but every enum counts its own values from its own start.
 */
namespace DRAVOLIN {
    /// <summary>
    /// The GuidAttribute fixes the identity this enum has when it is exposed to COM, so changing
    /// the GUID string makes it a different type to COM callers even if every member stays the
    /// same. The 37 members run without gaps from 1 to 37, so default(EEDUCATIONFields), which is
    /// 0, matches no named member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9D8694CA-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EEDUCATIONFields : int {
        
        /// <summary>
        /// Values are explicit, so moving a line does not change any number. Inserting a member in
        /// the middle without renumbering would give two names the same value, which C# accepts
        /// without warning; two such names then compare equal and ToString returns only one of
        /// them.
        /// </summary>
        EDUCATION_fld_ADDED_BY = 1,
        
        EDUCATION_fld_PRIMARY_ALUMNI_INFO = 2,
        
        EDUCATION_fld_CAMPUS = 3,
        
        EDUCATION_fld_CLASS_OF = 4,
        
        EDUCATION_fld_DATE_ADDED = 5,
        
        EDUCATION_fld_DATE_ENTERED = 6,
        
        EDUCATION_fld_DATE_GRADUATED = 7,
        
        EDUCATION_fld_DATE_LAST_CHANGED = 8,
        
        EDUCATION_fld_DATE_LEFT = 9,
        
        EDUCATION_fld_DEGREE = 10,
        
        EDUCATION_fld_FRATERNITY = 11,
        
        EDUCATION_fld_GPA = 12,
        
        /// <summary>
        /// Casting works both ways: (EEDUCATIONFields)13 gives this member, and
        /// (int)EDUCATION_fld_ID gives 13. Casting an integer outside 1 to 37, such as 38, still
        /// succeeds but yields an unnamed value that Enum.IsDefined reports as false.
        /// </summary>
        EDUCATION_fld_ID = 13,
        
        EDUCATION_fld_IMPORT_ID = 14,
        
        EDUCATION_fld_KNOWN_NAME = 15,
        
        EDUCATION_fld_LAST_CHANGED_BY = 16,
        
        EDUCATION_fld_RECORD_ID = 17,
        
        EDUCATION_fld_SCHOOL_ID = 18,
        
        EDUCATION_fld_SCHOOL_TYPE = 19,
        
        EDUCATION_fld_SEQUENCE = 20,
        
        /// <summary>
        /// The values are consecutive, not powers of two, so they must not be combined as flags.
        /// For example, EDUCATION_fld_ADDED_BY | EDUCATION_fld_PRIMARY_ALUMNI_INFO is 1 | 2 = 3,
        /// which is the same number as EDUCATION_fld_CAMPUS.
        /// </summary>
        EDUCATION_fld_STATUS = 21,
        
        EDUCATION_fld_ACADEMY_ID = 22,
        
        EDUCATION_fld_NOTES = 23,
        
        EDUCATION_fld_SUBJECT_OF_STUDY = 24,
        
        EDUCATION_fld_DEPARTMENT = 25,
        
        EDUCATION_fld_FACULTY = 26,
        
        EDUCATION_fld_CLASS_OF_DEGREE = 27,
        
        EDUCATION_fld_REGISTRATION_NO = 28,
        
        EDUCATION_fld_MAJOR = 29,
        
        EDUCATION_fld_MINOR = 30,
        
        EDUCATION_fld_SORT_NAME = 31,
        
        EDUCATION_fld_PARENT_KEY_INDICATOR = 32,
        
        EDUCATION_fld_PARENT_IS_CONSTITUENT = 33,
        
        EDUCATION_fld_PARENT_SPOUSE_ID = 34,
        
        /// <summary>
        /// The newest members take the next free numbers at the end of the list (36 and 37) rather
        /// than sitting next to related members. That ordering keeps every earlier number
        /// unchanged.
        /// </summary>
        EDUCATION_fld_RELATION_TO_SPOUSE = 35,
        
        EDUCATION_fld_ACADEMY_DATE_LAST_CHANGED = 36,
        
        EDUCATION_fld_ACADEMY_LAST_CHANGED_BY = 37,
    }
    
    /// <summary>
    /// Nine consecutive values from 1. Constituent_Id (3) and Constit_Id (8) are separate members
    /// with different numbers even though their names are close, so code that picks one by its
    /// integer value gets exactly one of them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445319-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateDupItemFields : int {
        
        EFTGENERATEDUPITEM_fld_Id = 1,
        
        EFTGENERATEDUPITEM_fld_Constituent_Name = 2,
        
        EFTGENERATEDUPITEM_fld_Constituent_Id = 3,
        
        EFTGENERATEDUPITEM_fld_TotalAmount = 4,
        
        EFTGENERATEDUPITEM_fld_NumLiveTransactions = 5,
        
        EFTGENERATEDUPITEM_fld_Frequency = 6,
        
        EFTGENERATEDUPITEM_fld_RemoveItemType = 7,
        
        /// <summary>
        /// Value 8, distinct from EFTGENERATEDUPITEM_fld_Constituent_Id at 3. The two names are not
        /// interchangeable.
        /// </summary>
        EFTGENERATEDUPITEM_fld_Constit_Id = 8,
        
        EFTGENERATEDUPITEM_fld_Gift_Id = 9,
    }
    
    /// <summary>
    /// Has a single member whose name matches EFTGENERATEDUPITEM_fld_RemoveItemType. The table
    /// number here is 1, while that field's number is 7, so the two numberings count separately and
    /// must not be swapped.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445317-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateDupItemLocalStaticTables : int {
        
        localstaticnumRemoveItemTypes = 1,
    }
    
    /// <summary>
    /// Three consecutive values from 1. The member name EFTGenerateParamsId echoes the name of the
    /// EEFTGenerateParamsFields enum, but its value 3 is counted inside this enum only.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445310-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateParamsCardTypeFields : int {
        
        EFTGENERATEPARAMSCARDTYPE_fld_Id = 1,
        
        EFTGENERATEPARAMSCARDTYPE_fld_CardType = 2,
        
        EFTGENERATEPARAMSCARDTYPE_fld_EFTGenerateParamsId = 3,
    }
    
    /// <summary>
    /// Thirty-one consecutive values from 1. The IncludePaymentType members sit at 7 through 12,
    /// while IncludePaymentTypeVoucher sits apart at 31, so a loop over 7 to 12 covers every
    /// payment-type flag except the voucher one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445325-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateParamsFields : int {
        
        EFTGENERATEPARAMS_fld_Id = 1,
        
        EFTGENERATEPARAMS_fld_TransactionDate = 2,
        
        EFTGENERATEPARAMS_fld_TransactionsToInclude = 3,
        
        EFTGENERATEPARAMS_fld_IncludePledges = 4,
        
        EFTGENERATEPARAMS_fld_IncludeCovenants = 5,
        
        EFTGENERATEPARAMS_fld_IncludeRecurringGifts = 6,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypeDirectDebit = 7,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypeCreditCard = 8,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypeCash = 9,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypePersonalCheck = 10,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypeBusinessCheck = 11,
        
        EFTGENERATEPARAMS_fld_IncludePaymentTypeOther = 12,
        
        EFTGENERATEPARAMS_fld_CreateExceptionReport = 13,
        
        EFTGENERATEPARAMS_fld_CreateControlReport = 14,
        
        EFTGENERATEPARAMS_fld_ControlReportType = 15,
        
        EFTGENERATEPARAMS_fld_ExceptionPrintType = 16,
        
        EFTGENERATEPARAMS_fld_ControlPrintType = 17,
        
        EFTGENERATEPARAMS_fld_RecordsToInclude = 18,
        
        EFTGENERATEPARAMS_fld_IncludeQueryId = 19,
        
        EFTGENERATEPARAMS_fld_GiftDateToUse = 20,
        
        EFTGENERATEPARAMS_fld_UserGiftDate = 21,
        
        EFTGENERATEPARAMS_fld_ReferenceToUse = 22,
        
        EFTGENERATEPARAMS_fld_UserReference = 23,
        
        EFTGENERATEPARAMS_fld_LetterToUse = 24,
        
        EFTGENERATEPARAMS_fld_UserLetter = 25,
        
        EFTGENERATEPARAMS_fld_PostStatus = 26,
        
        EFTGENERATEPARAMS_fld_PostDate = 27,
        
        EFTGENERATEPARAMS_fld_BatchID = 28,
        
        EFTGENERATEPARAMS_fld_AutoApplyMembership = 29,
        
        EFTGENERATEPARAMS_fld_GenerateInstructionsOnly = 30,
        
        /// <summary>
        /// Placed last at 31 instead of beside the other IncludePaymentType members at 7 to 12.
        /// This keeps every earlier field number unchanged.
        /// </summary>
        EFTGENERATEPARAMS_fld_IncludePaymentTypeVoucher = 31,
    }
    
    /// <summary>
    /// Numbers lookup tables. Five of its six names match EEFTGenerateParamsFields members:
    /// TransactionsToInclude is table 1 but field 3, RecordsToInclude is table 3 but field 18, and
    /// GiftDateToUse is table 6 but field 20. A table number therefore cannot be used as a field
    /// number, or the other way round.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444531D-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateParamsLocalStaticTables : int {
        
        localstaticnumTransactionsToInclude = 1,
        
        /// <summary>
        /// Named in the plural, while the matching field EFTGENERATEPARAMS_fld_ControlReportType is
        /// singular and has value 15; this table's value is 2.
        /// </summary>
        localstaticnumControlReportTypes = 2,
        
        localstaticnumRecordsToInclude = 3,
        
        localstaticnumLetterToUse = 4,
        
        localstaticnumReferenceToUse = 5,
        
        localstaticnumGiftDateToUse = 6,
    }
    
    /// <summary>
    /// Five rule numbers from 1 to 5. The AtLeastOne rules (1, 2 and 5) are named after groups of
    /// inclusion settings, and ValidBatchID (3) has the same name as field
    /// EFTGENERATEPARAMS_fld_BatchID (28). As elsewhere, the rule numbers and field numbers are
    /// separate ranges.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445324-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateParamsRules : int {
        
        EFTGENERATEPARAMS_rul_AtLeastOnePaymentTypeSelected = 1,
        
        EFTGENERATEPARAMS_rul_AtLeastOneCardTypeSelected = 2,
        
        EFTGENERATEPARAMS_rul_ValidBatchID = 3,
        
        EFTGENERATEPARAMS_rul_ValidGiftQuery = 4,
        
        /// <summary>
        /// Given the last value, 5, after ValidBatchID and ValidGiftQuery, instead of sitting next
        /// to the other two AtLeastOne rules at 1 and 2.
        /// </summary>
        EFTGENERATEPARAMS_rul_AtLeastOneGiftTypeSelected = 5,
    }
    
    /// <summary>
    /// Sixteen consecutive values from 1. The two flag-like names, IsPrenote (11) and IsInstruction
    /// (14), are separate members. Any code that chooses a column by number depends on this exact
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444530C-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateReportInfoFields : int {
        
        EFTGENERATEREPORTINFO_fld_Id = 1,
        
        EFTGENERATEREPORTINFO_fld_ConstituentName = 2,
        
        EFTGENERATEREPORTINFO_fld_PayMethod = 3,
        
        EFTGENERATEREPORTINFO_fld_Amount = 4,
        
        EFTGENERATEREPORTINFO_fld_Fund = 5,
        
        EFTGENERATEREPORTINFO_fld_GiftType = 6,
        
        EFTGENERATEREPORTINFO_fld_Renewal = 7,
        
        EFTGENERATEREPORTINFO_fld_ConstituentID = 8,
        
        EFTGENERATEREPORTINFO_fld_Bank = 9,
        
        EFTGENERATEREPORTINFO_fld_AccountNumber = 10,
        
        EFTGENERATEREPORTINFO_fld_IsPrenote = 11,
        
        EFTGENERATEREPORTINFO_fld_Exception = 12,
        
        EFTGENERATEREPORTINFO_fld_GIFTID = 13,
        
        EFTGENERATEREPORTINFO_fld_IsInstruction = 14,
        
        EFTGENERATEREPORTINFO_fld_SortCode = 15,
        
        EFTGENERATEREPORTINFO_fld_InstructionType = 16,
    }
    
    /// <summary>
    /// Seven consecutive values from 1, starting with BatchNumber; there is no Id member. The
    /// counts and the total amount sit at fixed positions 2 to 7.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445314-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTGenerateStatsFields : int {
        
        EFTGENERATESTATS_fld_BatchNumber = 1,
        
        EFTGENERATESTATS_fld_NumTransactions = 2,
        
        EFTGENERATESTATS_fld_TotalAmount = 3,
        
        EFTGENERATESTATS_fld_NumPrenotes = 4,
        
        EFTGENERATESTATS_fld_NumRenewals = 5,
        
        EFTGENERATESTATS_fld_NumExceptions = 6,
        
        EFTGENERATESTATS_fld_NumInstructions = 7,
    }
    
    /// <summary>
    /// Eight consecutive values from 1. This enum has no Id member, so value 1 is SOReference
    /// rather than an identifier, unlike most Fields enums in this file.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445344-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTSOItemFields : int {
        
        EFTSOITEM_fld_SOReference = 1,
        
        EFTSOITEM_fld_AccountNumber = 2,
        
        EFTSOITEM_fld_SortCode = 3,
        
        EFTSOITEM_fld_TransactionDate = 4,
        
        EFTSOITEM_fld_ConstitId = 5,
        
        EFTSOITEM_fld_GiftID = 6,
        
        EFTSOITEM_fld_GiftAmount = 7,
        
        EFTSOITEM_fld_ConstituentName = 8,
    }
    
    /// <summary>
    /// Sixteen consecutive values from 1. Some member names use the prefix EFTSOParams and others
    /// EFTSOPARAMS; they are still distinct identifiers, and C# compares the names with case, so
    /// the spelling must be copied exactly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445350-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTSOParamsFields : int {
        
        EFTSOPARAMS_fld_Id = 1,
        
        EFTSOPARAMS_fld_ProcessType = 2,
        
        EFTSOPARAMS_fld_DataSource = 3,
        
        EFTSOPARAMS_fld_ImportFilename = 4,
        
        EFTSOPARAMS_fld_ControlDate = 5,
        
        EFTSOPARAMS_fld_NoCommitmentOption = 6,
        
        EFTSOPARAMS_fld_GiftDefaultSetId = 7,
        
        EFTSOPARAMS_fld_CreateExceptionFile = 8,
        
        EFTSOPARAMS_fld_ExceptionFilename = 9,
        
        EFTSOPARAMS_fld_CreateExceptionReport = 10,
        
        /// <summary>
        /// Spelled with the mixed-case prefix EFTSOParams, unlike its neighbours. Code must refer
        /// to it by this exact name.
        /// </summary>
        EFTSOParams_fld_CreateControlReport = 11,
        
        EFTSOPARAMS_fld_ExceptionPrintType = 12,
        
        EFTSOParams_fld_ControlPrintType = 13,
        
        EFTSOPARAMS_fld_BatchID = 14,
        
        EFTSOParams_fld_UserFormatProgID = 15,
        
        EFTSOPARAMS_fld_AutoApplyMembership = 16,
    }
    
    /// <summary>
    /// Each name matches a field in EEFTSOParamsFields under a different number: ProcessTypes is
    /// table 1 and field 2, DataSources is table 2 and field 3, and NoCommitmentOptions is table 3
    /// and field 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444534B-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTSOParamsLocalStaticTables : int {
        
        localstaticnumProcessTypes = 1,
        
        localstaticnumDataSources = 2,
        
        localstaticnumNoCommitmentOptions = 3,
    }
    
    /// <summary>
    /// Seven rule numbers from 1 to 7. Three of the names refer to a file name (FileExists,
    /// ExceptionFileDNEImportFile and ValidSOFile), while ValidBatchID and ValidGiftDefaultSet
    /// share names with fields 14 and 7 of EEFTSOParamsFields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444534F-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTSOParamsRules : int {
        
        EFTSOPARAMS_rul_ValidBatchID = 1,
        
        EFTSOPARAMS_rul_ValidGiftDefaultSet = 2,
        
        EFTSOPARAMS_rul_FileExists = 3,
        
        EFTSOPARAMS_rul_ExceptionFileDNEImportFile = 4,
        
        EFTSOPARAMS_rul_CreateControlReportOnValidate = 5,
        
        EFTSOPARAMS_rul_UserProgIDCreatable = 6,
        
        EFTSOPARAMS_rul_ValidSOFile = 7,
    }
    
    /// <summary>
    /// Eleven consecutive values from 1. This GUID follows a different pattern from most of the EFT
    /// enums above, but that has no effect on the member values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7AF26420-268A-11D4-A69A-00C04F648884")]
    public enum EEFTSOReportInfoFields : int {
        
        EFTSOREPORTINFO_fld_Id = 1,
        
        EFTSOREPORTINFO_fld_RecordNumber = 2,
        
        EFTSOREPORTINFO_fld_SortCode = 3,
        
        EFTSOREPORTINFO_fld_AccountNumber = 4,
        
        EFTSOREPORTINFO_fld_ConstituentName = 5,
        
        EFTSOREPORTINFO_fld_Reference = 6,
        
        EFTSOREPORTINFO_fld_GiftType = 7,
        
        EFTSOREPORTINFO_fld_Amount = 8,
        
        EFTSOREPORTINFO_fld_GiftDate = 9,
        
        EFTSOREPORTINFO_fld_Date1stPay = 10,
        
        EFTSOREPORTINFO_fld_Reason = 11,
    }
    
    /// <summary>
    /// Four consecutive values from 1. Because default(EEFTXmitCCFields) is 0, a variable that was
    /// never assigned names none of the four members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("384F53F0-3721-11D4-A6A8-00C04F648884")]
    public enum EEFTXmitCCFields : int {
        
        EFTXMITCCFIELDS_fld_Id = 1,
        
        EFTXMITCCFIELDS_fld_CardType = 2,
        
        EFTXMITCCFIELDS_fld_Amount = 3,
        
        EFTXMITCCFIELDS_fld_Number = 4,
    }
    
    /// <summary>
    /// Twenty-three consecutive values from 1. The direct-debit and credit-card settings are not
    /// kept in separate runs: for example, CreateDirectDebitFile is 2, CreateCreditCardFile is 6,
    /// DDFileFormat is 11 and CCFileFormat is 12.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445333-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTXmitParamsFields : int {
        
        EFTXMITPARAMS_fld_ID = 1,
        
        EFTXMITPARAMS_fld_CreateDirectDebitFile = 2,
        
        EFTXMITPARAMS_fld_FinancialProcessingDate = 3,
        
        EFTXMITPARAMS_fld_SponsoringBankId = 4,
        
        EFTXMITPARAMS_fld_DirectDebitFilename = 5,
        
        EFTXMITPARAMS_fld_CreateCreditCardFile = 6,
        
        EFTXMITPARAMS_fld_CreditCardFilename = 7,
        
        EFTXMITPARAMS_fld_CreateControlReport = 8,
        
        EFTXMITPARAMS_fld_ControlPrintType = 9,
        
        EFTXMITPARAMS_fld_RequestAuditTrail = 10,
        
        EFTXMITPARAMS_fld_DDFileFormat = 11,
        
        EFTXMITPARAMS_fld_CCFileFormat = 12,
        
        EFTXMITPARAMS_fld_ImmediateDestinationName = 13,
        
        EFTXMITPARAMS_fld_RoyalBankUserID = 14,
        
        EFTXMITPARAMS_fld_BatchID = 15,
        
        EFTXMITPARAMS_fld_IncludeContraEntry = 16,
        
        EFTXMITPARAMS_fld_LodgementRef = 17,
        
        EFTXMITPARAMS_fld_CreateCreditOffset = 18,
        
        EFTXMITPARAMS_fld_MerchantAccount = 19,
        
        /// <summary>
        /// CreditCardSponsoringBankId is 20 and is a separate member from
        /// EFTXMITPARAMS_fld_SponsoringBankId at 4.
        /// </summary>
        EFTXMITPARAMS_fld_CreditCardSponsoringBankId = 20,
        
        EFTXMITPARAMS_fld_DirectDebitFileOption = 21,
        
        EFTXMITPARAMS_fld_MerchantAccountDD = 22,
        
        EFTXMITPARAMS_fld_DDSECCode = 23,
    }
    
    /// <summary>
    /// Three tables matching fields in EEFTXmitParamsFields: DDFileFormat is table 1 and field 11,
    /// CCFileFormat is table 2 and field 12, and DDSECCode is table 3 and field 23.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444532F-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTXmitParamsLocalStaticTables : int {
        
        localstaticnumDDFileFormat = 1,
        
        localstaticnumCCFileFormat = 2,
        
        localstaticnumDDSECCode = 3,
    }
    
    /// <summary>
    /// Ten rule numbers from 1 to 10. Several names refer to specific banks or IDs; each rule is
    /// known only by its number here, and the number has no link to any field number.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44445332-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTXmitParamsRules : int {
        
        EFTXMITPARAMS_rul_AtLeastOneFileTypeSelected = 1,
        
        EFTXMITPARAMS_rul_ValidBatchId = 2,
        
        /// <summary>
        /// The member name is spelled ValidImmediateDestintation, and code that names it must use
        /// that exact spelling. Its value is 3.
        /// </summary>
        EFTXMITPARAMS_rul_ValidImmediateDestintation = 3,
        
        EFTXMITPARAMS_rul_ValidCompanyID = 4,
        
        EFTXMITPARAMS_rul_ValidProcessingDate = 5,
        
        EFTXMITPARAMS_rul_ValidCDTFandWestpacIDs = 6,
        
        EFTXMITPARAMS_rul_ValidOrderTypesforWestpac = 7,
        
        EFTXMITPARAMS_rul_MerchantNumberDefined = 8,
        
        EFTXMITPARAMS_rul_BNZCompanyIDDefined = 9,
        
        EFTXMITPARAMS_rul_ValidBNZMerchantNumber = 10,
    }
    
    /// <summary>
    /// Eleven consecutive values from 1, with no Id member. The two Authorized members (6 and 11)
    /// are not next to each other.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4444532C-4D14-11D4-80B5-00B0D0119B1C")]
    public enum EEFTXmitStatsFields : int {
        
        EFTXMITSTATS_fld_TotalCCTransactions = 1,
        
        EFTXMITSTATS_fld_TotalCCAmount = 2,
        
        EFTXMITSTATS_fld_TotalDDTransactions = 3,
        
        EFTXMITSTATS_fld_TotalDDAmount = 4,
        
        EFTXMITSTATS_fld_TotalPrenotes = 5,
        
        EFTXMITSTATS_fld_CCFileAuthorized = 6,
        
        EFTXMITSTATS_fld_TotalInstructions = 7,
        
        EFTXMITSTATS_fld_NumNewInstructions = 8,
        
        EFTXMITSTATS_fld_NumCancelInstructions = 9,
        
        EFTXMITSTATS_fld_NumSetupInstructions = 10,
        
        EFTXMITSTATS_fld_DDFileAuthorized = 11,
    }
    
    /// <summary>
    /// Seven consecutive values from 1, covering an identifier, a name, a sequence and audit fields
    /// for who added or changed a record and when.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DB97C292-FB8A-451B-B539-B63BB8EAE38B")]
    public enum EEXPORTCATEGORIESFields : int {
        
        EXPORTCATEGORIES_fld_ID = 1,
        
        EXPORTCATEGORIES_fld_NAME = 2,
        
        EXPORTCATEGORIES_fld_SEQUENCE = 3,
        
        EXPORTCATEGORIES_fld_DATEADDED = 4,
        
        EXPORTCATEGORIES_fld_ADDEDBYID = 5,
        
        EXPORTCATEGORIES_fld_DATECHANGED = 6,
        
        EXPORTCATEGORIES_fld_LASTCHANGEDBYID = 7,
    }
    
    /// <summary>
    /// Has the same six names in the same order, numbered 1 to 6, as EEducationMinorFields, so a
    /// given integer such as 3 means TABLEENTRIESID in both enums.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9D8694C3-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EEducationMajorFields : int {
        
        EducationMajor_fld_ID = 1,
        
        EducationMajor_fld_PARENTID = 2,
        
        EducationMajor_fld_TABLEENTRIESID = 3,
        
        EducationMajor_fld_NOTES = 4,
        
        EducationMajor_fld_SEQUENCE = 5,
        
        EducationMajor_fld_IMPORTID = 6,
    }
    
    /// <summary>
    /// Follows EEducationMajorFields member for member. Keeping the two numberings the same means
    /// the same integer names the same column in each.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9D8694C6-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EEducationMinorFields : int {
        
        EducationMinor_fld_ID = 1,
        
        EducationMinor_fld_PARENTID = 2,
        
        EducationMinor_fld_TABLEENTRIESID = 3,
        
        EducationMinor_fld_NOTES = 4,
        
        EducationMinor_fld_SEQUENCE = 5,
        
        EducationMinor_fld_IMPORTID = 6,
    }
    
    /// <summary>
    /// Two rule numbers, 1 and 2. Their names refer to the date fields EDUCATION_fld_DATE_LEFT (9),
    /// EDUCATION_fld_DATE_GRADUATED (7) and EDUCATION_fld_DATE_ENTERED (6) in EEDUCATIONFields, but
    /// the rule numbers are counted separately from those field numbers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9D8694C9-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EEducationRules : int {
        
        Education_rul_LeftDate_After_EnteredDate = 1,
        
        Education_rul_GraduatedDate_After_EnteredDate = 2,
    }
    
    /// <summary>
    /// Thirteen consecutive values from 1. Amount (5), AmountPaid (6) and Balance (7) are next to
    /// each other, and the single rule in EEnvelopeSummaryItemRules refers to payment and pledge by
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1F6761A3-34D4-4525-A711-F9B22B6F5D4F")]
    public enum EEnvelopeSummaryItemFields : int {
        
        ENVELOPESUMMARYITEM_fld_ID = 1,
        
        ENVELOPESUMMARYITEM_fld_PledgeEnvelopeID = 2,
        
        ENVELOPESUMMARYITEM_fld_PledgeType = 3,
        
        ENVELOPESUMMARYITEM_fld_NumGifts = 4,
        
        ENVELOPESUMMARYITEM_fld_Amount = 5,
        
        ENVELOPESUMMARYITEM_fld_AmountPaid = 6,
        
        ENVELOPESUMMARYITEM_fld_Balance = 7,
        
        ENVELOPESUMMARYITEM_fld_Appeal = 8,
        
        ENVELOPESUMMARYITEM_fld_CheckNumber = 9,
        
        ENVELOPESUMMARYITEM_fld_CheckDate = 10,
        
        ENVELOPESUMMARYITEM_fld_Committed = 11,
        
        ENVELOPESUMMARYITEM_fld_Sequence = 12,
        
        ENVELOPESUMMARYITEM_fld_Import_ID = 13,
    }
    
    /// <summary>
    /// A single rule with value 1, so default(EEnvelopeSummaryItemRules), which is 0, does not name
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1C07BB59-9CA1-4810-9BF9-33C8FFDB377F")]
    public enum EEnvelopeSummaryItemRules : int {
        
        ENVELOPESUMMARYITEM_rul_PaymentLTEPledge = 1,
    }
    
    /// <summary>
    /// Nine consecutive values from 1. RecipientID (4) and RecipientName (9) are separate members,
    /// and the name member was placed last.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1772-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventAwardsFields : int {
        
        EventAwards_fld_ID = 1,
        
        EventAwards_fld_EventID = 2,
        
        EventAwards_fld_Award = 3,
        
        EventAwards_fld_RecipientID = 4,
        
        EventAwards_fld_Comments = 5,
        
        EventAwards_fld_PresenterName = 6,
        
        EventAwards_fld_Sequence = 7,
        
        EventAwards_fld_ImportID = 8,
        
        EventAwards_fld_RecipientName = 9,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD175E-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventClassesFields : int {
        
        EventClasses_fld_ID = 1,
        
        EventClasses_fld_EventID = 2,
        
        EventClasses_fld_ClassDate = 3,
        
        EventClasses_fld_StartTime = 4,
        
        EventClasses_fld_EndTime = 5,
        
        EventClasses_fld_Sequence = 6,
    }
    
    /// <summary>
    /// Eleven consecutive values from 1. ExpenseAmount (4), BudgetedAmount (5) and AmountPaid (6)
    /// are three separate amount fields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1768-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventExpensesFields : int {
        
        EventExpenses_fld_ID = 1,
        
        EventExpenses_fld_EventID = 2,
        
        EventExpenses_fld_ExpenseType = 3,
        
        EventExpenses_fld_ExpenseAmount = 4,
        
        EventExpenses_fld_BudgetedAmount = 5,
        
        EventExpenses_fld_AmountPaid = 6,
        
        EventExpenses_fld_ExpenseDate = 7,
        
        EventExpenses_fld_Vendor = 8,
        
        EventExpenses_fld_Comments = 9,
        
        EventExpenses_fld_Sequence = 10,
        
        EventExpenses_fld_ImportID = 11,
    }
    
    /// <summary>
    /// The type is named for menus, but its members use the prefix EventMenuItem. The five values
    /// run from 1 to 5.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD176D-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventMenuFields : int {
        
        EventMenuItem_fld_ID = 1,
        
        EventMenuItem_fld_EventID = 2,
        
        EventMenuItem_fld_MenuItem = 3,
        
        EventMenuItem_fld_Sequence = 4,
        
        EventMenuItem_fld_ImportID = 5,
    }
    
    /// <summary>
    /// A single deletion rule numbered 1. Unlike most of the event deletion-rule enums below, which
    /// start at 0, this one leaves 0 unnamed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1762-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventPricesDeletionRules : int {
        
        EventPrice_DelRule_Participants = 1,
    }
    
    /// <summary>
    /// Ten consecutive values from 1. GiftAmount (4) and ReceiptAmount (5) are separate fields, and
    /// Unit (3) is the field named by EventPrice_Rule_UnitMustBeUnique in EEventPricesRules.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1763-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventPricesFields : int {
        
        EventPrices_fld_ID = 1,
        
        EventPrices_fld_EventID = 2,
        
        EventPrices_fld_Unit = 3,
        
        EventPrices_fld_GiftAmount = 4,
        
        EventPrices_fld_ReceiptAmount = 5,
        
        EventPrices_fld_Comments = 6,
        
        EventPrices_fld_Sequence = 7,
        
        EventPrices_fld_BenefitNotes = 8,
        
        EventPrices_fld_WaiveBenefits = 9,
        
        EventPrices_fld_ImportID = 10,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1761-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventPricesRules : int {
        
        EventPrice_Rule_UnitMustBeUnique = 1,
    }
    
    /// <summary>
    /// Five consecutive values from 1. EventSeatingID (4) carries the same field name as
    /// EEventSectionFields.EVENTSECTION_fld_EventSeatingID, but there that field has value 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("553F465D-4BCD-4448-A8BE-31DAAD8E8C38")]
    public enum EEventSeatGroupFields : int {
        
        EVENTSEATGROUP_fld_ID = 1,
        
        EVENTSEATGROUP_fld_EventID = 2,
        
        EVENTSEATGROUP_fld_GroupName = 3,
        
        EVENTSEATGROUP_fld_EventSeatingID = 4,
        
        EVENTSEATGROUP_fld_Sequence = 5,
    }
    
    /// <summary>
    /// Six consecutive values from 1. The members section, tablerow and seat are written in lower
    /// case, unlike the matching members of EEventSeatsFields, and C# names are case-sensitive.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD179A-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventSeatIrregularFields : int {
        
        EventSeatIrregular_fld_ID = 1,
        
        EventSeatIrregular_fld_EventID = 2,
        
        EventSeatIrregular_fld_Removed = 3,
        
        EventSeatIrregular_fld_section = 4,
        
        EventSeatIrregular_fld_tablerow = 5,
        
        EventSeatIrregular_fld_seat = 6,
    }
    
    /// <summary>
    /// Ten consecutive values from 1. NumberOfSections (4), NumberOfTables (5) and NumberOfSeats
    /// (6) are counts, and the last four members are audit fields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7577B9D1-8F88-4126-9870-3B674F3277C7")]
    public enum EEventSeating2Fields : int {
        
        EVENTSEATING2_fld_ID = 1,
        
        EVENTSEATING2_fld_EventID = 2,
        
        EVENTSEATING2_fld_SeatingBasis = 3,
        
        EVENTSEATING2_fld_NumberOfSections = 4,
        
        EVENTSEATING2_fld_NumberOfTables = 5,
        
        EVENTSEATING2_fld_NumberOfSeats = 6,
        
        EVENTSEATING2_fld_AddedByID = 7,
        
        EVENTSEATING2_fld_DateAdded = 8,
        
        EVENTSEATING2_fld_LastChangedByID = 9,
        
        EVENTSEATING2_fld_DateChanged = 10,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("1AE0E9CC-45FC-4C62-9FD1-F6A550A4B2FA")]
    public enum EEventSeating2Rules : int {
        
        EVENTSEATING2_rul_TotalSeatingItems = 1,
    }
    
    /// <summary>
    /// Nine consecutive values from 1. Section (4), TableRow (5) and Seat (6) have the same numbers
    /// as the lower-case section, tablerow and seat in EEventSeatIrregularFields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1796-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventSeatsFields : int {
        
        EventSeats_fld_ID = 1,
        
        EventSeats_fld_EventID = 2,
        
        EventSeats_fld_ParticipantID = 3,
        
        EventSeats_fld_Section = 4,
        
        EventSeats_fld_TableRow = 5,
        
        EventSeats_fld_Seat = 6,
        
        EventSeats_fld_NameToPrint = 7,
        
        EventSeats_fld_IsReserved = 8,
        
        EventSeats_fld_Sequence = 9,
    }
    
    /// <summary>
    /// Seven consecutive values from 1. SectionName (4) and SectionNumber (7) are separate members,
    /// with the number member placed last.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F637FB19-6096-459B-847E-C5F01F217F6C")]
    public enum EEventSectionFields : int {
        
        EVENTSECTION_fld_ID = 1,
        
        EVENTSECTION_fld_EventID = 2,
        
        EVENTSECTION_fld_EventSeatingID = 3,
        
        EVENTSECTION_fld_SectionName = 4,
        
        EVENTSECTION_fld_StartAtTableNum = 5,
        
        EVENTSECTION_fld_Sequence = 6,
        
        EVENTSECTION_fld_SectionNumber = 7,
    }
    
    /// <summary>
    /// Eight consecutive values from 1. StartAtSeatNum is 5 here, while the matching
    /// StartAtTableNum in EEventSectionFields is also 5, so the start field has the same position
    /// in both enums.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("50421A50-3301-42F1-B798-C634F6E5D70B")]
    public enum EEventSectionTableFields : int {
        
        EVENTSECTIONTABLE_fld_ID = 1,
        
        EVENTSECTIONTABLE_fld_EventID = 2,
        
        EVENTSECTIONTABLE_fld_TableName = 3,
        
        EVENTSECTIONTABLE_fld_SectionID = 4,
        
        EVENTSECTIONTABLE_fld_StartAtSeatNum = 5,
        
        EVENTSECTIONTABLE_fld_Sequence = 6,
        
        EVENTSECTIONTABLE_fld_FullName = 7,
        
        EVENTSECTIONTABLE_fld_TableNumber = 8,
    }
    
    /// <summary>
    /// Ten consecutive values from 1. SeatName (3), FullName (9) and SeatNumber (10) are three
    /// separate naming fields, and ParticipantID and ParticipantName follow each other at 6 and 7.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8DD625AE-F68E-4CB6-B429-C489F7B60DE6")]
    public enum EEventTableSeatFields : int {
        
        EVENTTABLESEAT_fld_ID = 1,
        
        EVENTTABLESEAT_fld_EventID = 2,
        
        EVENTTABLESEAT_fld_SeatName = 3,
        
        EVENTTABLESEAT_fld_SectionID = 4,
        
        EVENTTABLESEAT_fld_TableID = 5,
        
        EVENTTABLESEAT_fld_ParticipantID = 6,
        
        EVENTTABLESEAT_fld_ParticipantName = 7,
        
        EVENTTABLESEAT_fld_Sequence = 8,
        
        EVENTTABLESEAT_fld_FullName = 9,
        
        EVENTTABLESEAT_fld_SeatNumber = 10,
    }
    
    /// <summary>
    /// Its single member has value 0, so it is also default(EEventawardsDeletionRules); a variable
    /// of this type that was never assigned already equals EventAwards_DelRule_1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1771-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventawardsDeletionRules : int {
        
        EventAwards_DelRule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1770-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventawardsRules : int {
        
        EventAwards_Rule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD175D-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventclassesDeletionRules : int {
        
        Eventclasses_DelRule_1 = 0,
    }
    
    /// <summary>
    /// Starts at 0 and goes on to 1. Eventclasses_Rule_1 is therefore also the default value, and
    /// EventClasses_ClassTime_Rule is the only member with a non-zero value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD175C-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventclassesRules : int {
        
        Eventclasses_Rule_1 = 0,
        
        EventClasses_ClassTime_Rule = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1767-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventexpensesDeletionRules : int {
        
        Eventexpenses_DelRule_1 = 0,
    }
    
    /// <summary>
    /// Follows the same pattern as EEventclassesRules: a generic rule at 0, which is also the
    /// default, and a named rule, VendorIsValid, at 1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD1766-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventexpensesRules : int {
        
        Eventexpenses_Rule_1 = 0,
        
        Eventexpenses_Rule_VendorIsValid = 1,
    }
    
    /// <summary>
    /// The only event deletion-rule enum here whose single member is 1 rather than 0, so its
    /// default value 0 matches no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFDD176C-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventmenuDeletionRules : int {
        
        EventMenu_DelRule_NoParticipants = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD176B-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventmenuRules : int {
        
        EventMenuItem_Rule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1795-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventseatingDeletionRules : int {
        
        Eventseating_DelRule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1794-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventseatingRules : int {
        
        Eventseating_Rule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1799-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventseatirregularDeletionRules : int {
        
        EventSeatIrregular_DelRule_1 = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BFDD1798-65B7-11D5-8044-00E0290ECC04")]
    public enum EEventseatirregularRules : int {
        
        EventSeatIrregular_Rule_1 = 0,
    }
    
    /// <summary>
    /// A single deletion rule numbered 1, so default(EExportCategoryDeletionRules), which is 0,
    /// does not name it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6E769358-3EB8-4F7C-BAC1-03170EC8C31D")]
    public enum EExportCategoryDeletionRules : int {
        
        ExportCategory_deleterul_NotGeneralCat = 1,
    }
    
    /// <summary>
    /// A single rule numbered 1. Its name refers to the name field EXPORTCATEGORIES_fld_NAME, which
    /// has value 2 in EEXPORTCATEGORIESFields; the rule numbers and field numbers are separate
    /// ranges.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B33A3B13-A191-4F19-9B83-EFE5CEFF7968")]
    public enum EExportCategoryRules : int {
        
        ExportCategory_rul_UniqueName = 1,
    }
}
