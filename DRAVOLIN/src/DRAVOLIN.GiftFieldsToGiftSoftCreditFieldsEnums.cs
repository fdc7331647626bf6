/*
 * Declares numeric identifiers for the fields of a gift record and of the records that hang off it
 * (funds, general-ledger distributions and their accounts and projects, history, membership
 * transactions, packages, participants, proposals, receipts, relationships, reminders and soft
 * credits), plus numeric codes for named rules. Each enum carries a fixed Guid, so its identity in
 * an exported COM type library stays the same from build to build. Every member has an explicit
 * value, and every enum starts at 1, so the integers a caller passes or receives do not depend on
 * declaration order. The enums do not refer to one another. A value only means something together
 * with its own enum type.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Field identifiers for the gift record itself, with values from 1 to 215. No member is 0, so
    /// default(EGiftFields) or an unset field of this type holds a value with no name. ToString on
    /// it returns the digits "0", and Enum.IsDefined returns false. A cast from any int compiles,
    /// so callers that take raw integers need that check to reject numbers outside the list. To add
    /// a field, give it the next unused number. Changing an existing number changes what every
    /// stored or passed integer refers to.
    /// </summary>
    [Guid("6468DFA0-27FF-11D3-9046-00C04F648884")]
    public enum EGiftFields
    {
        GIFT_fld_Acknowledge_Flag = 1,
        
        GIFT_fld_Acknowledge_Date = 2,
        
        GIFT_fld_AddedById = 3,
        
        GIFT_fld_Amount = 4,
        
        GIFT_fld_Amount_Coins = 5,
        
        GIFT_fld_Amount_Bills = 6,
        
        GIFT_fld_Amount_Subject_To_VAT = 7,
        
        GIFT_fld_Anonymous = 8,
        
        GIFT_fld_Authorization_Code = 9,
        
        GIFT_fld_ConstituentBankId = 10,
        
        GIFT_fld_Batch_Number = 11,
        
        GIFT_fld_Benefits_Include_Notes = 12,
        
        GIFT_fld_Campaign = 13,
        
        GIFT_fld_Fund = 14,
        
        GIFT_fld_Appeal = 15,
        
        GIFT_fld_Package = 16,
        
        GIFT_fld_Check_Date = 17,
        
        GIFT_fld_Check_Number = 18,
        
        GIFT_fld_Claim_Number = 19,
        
        GIFT_fld_Constituent_Code = 20,
        
        GIFT_fld_ConstituentGift_Flag = 21,
        
        GIFT_fld_Constit_ID = 22,
        
        /// <summary>
        /// TypeLibVar(64) is TypeLibVarFlags.FHidden. In an exported type library, this member is
        /// marked hidden from object browsers. The member keeps its value (23 here) and stays
        /// bindable. .NET code can still name it, and casting 23 to EGiftFields still yields it.
        /// The same flag is used the same way on every other attributed member below.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Covenant_Number = 23,
        
        GIFT_fld_Gift_Status = 24,
        
        GIFT_fld_Credit_Card_Number = 25,
        
        GIFT_fld_Credit_Type = 26,
        
        GIFT_fld_Currency_Amount = 27,
        
        GIFT_fld_Currency_Country = 28,
        
        GIFT_fld_Currency_Exchange_Rate = 29,
        
        GIFT_fld_Currency_Receipt_Amount = 30,
        
        GIFT_fld_Date_1st_Pay = 31,
        
        GIFT_fld_DateAdded = 32,
        
        GIFT_fld_DateChanged = 33,
        
        GIFT_fld_Date = 34,
        
        GIFT_fld_Expires_On = 35,
        
        GIFT_fld_Gift_Code = 36,
        
        GIFT_fld_ID = 37,
        
        GIFT_fld_Import_Id = 38,
        
        GIFT_fld_Installment_Frequency = 39,
        
        GIFT_fld_Issuer = 40,
        
        GIFT_fld_Issuer_Symbol = 41,
        
        GIFT_fld_Issuer_Num_Units = 42,
        
        GIFT_fld_Issuer_Median_Price = 43,
        
        GIFT_fld_LastChangedById = 44,
        
        GIFT_fld_Letter_Code = 45,
        
        GIFT_fld_MG_Source_Constit_Id = 46,
        
        GIFT_fld_Number_of_Installments = 47,
        
        /// <summary>
        /// Hidden like value 23, while its neighbours 47 and 49 stay visible. The flag is set
        /// member by member and never spreads to adjacent values.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Number_of_Years = 48,
        
        GIFT_fld_Payment_Type = 49,
        
        GIFT_fld_Post_Date = 50,
        
        GIFT_fld_Post_Status = 51,
        
        /// <summary>
        /// Values 52 and 53 are a hidden pair sitting between the visible 51 and 54.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_R185_Date_Returned = 52,
        
        [TypeLibVar(64)]
        GIFT_fld_R185_Date_Sent = 53,
        
        GIFT_fld_Receipt_Amount = 54,
        
        GIFT_fld_Receipt_Flag = 55,
        
        GIFT_fld_Receipt_Number = 56,
        
        GIFT_fld_Receipt_Date = 57,
        
        GIFT_fld_Reference = 58,
        
        GIFT_fld_Reference_Date = 59,
        
        GIFT_fld_Reference_Number = 60,
        
        GIFT_fld_Remind_Flag = 61,
        
        GIFT_fld_SaleStock_Sale_Date = 62,
        
        GIFT_fld_SaleStock_Sale_Amount = 63,
        
        GIFT_fld_SaleStock_Broker_Fee = 64,
        
        GIFT_fld_SaleStock_Post_Date = 65,
        
        GIFT_fld_SaleStock_Post_Status = 66,
        
        GIFT_fld_SaleStock_Notes = 67,
        
        GIFT_fld_Schedule_DayOfMonth = 68,
        
        GIFT_fld_Schedule_DayOfMonth2 = 69,
        
        GIFT_fld_Schedule_Month = 70,
        
        GIFT_fld_Schedule_MonthlyDayOfWeek = 71,
        
        GIFT_fld_Schedule_MonthlyOrdinal = 72,
        
        GIFT_fld_Schedule_MonthlyType = 73,
        
        GIFT_fld_Schedule_Spacing = 74,
        
        GIFT_fld_Schedule_SMDayType1 = 75,
        
        GIFT_fld_Schedule_SMDayType2 = 76,
        
        GIFT_fld_Schedule_WeeklyDayOfWeek = 77,
        
        GIFT_fld_SolicitorNames = 78,
        
        GIFT_fld_Standing_Order_Sent = 79,
        
        GIFT_fld_Standing_Order_Sent_Date = 80,
        
        GIFT_fld_GiftSubType = 81,
        
        GIFT_fld_Type = 82,
        
        GIFT_fld_UserGiftId = 83,
        
        GIFT_fld_VAT_Tax_Code = 84,
        
        GIFT_fld_VAT_Amount_Charged = 85,
        
        GIFT_fld_EFT_Id = 86,
        
        GIFT_fld_NextTransactionDate = 87,
        
        GIFT_fld_Drawer = 88,
        
        /// <summary>
        /// Value 89 is hidden, and 90 just below it is not. So two members whose names end alike do
        /// not share visibility.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_Notes = 89,
        
        GIFT_fld_Benefits_Notes = 90,
        
        GIFT_fld_OrderType = 91,
        
        GIFT_fld_ProcessedByEFT = 92,
        
        GIFT_fld_Received = 93,
        
        GIFT_fld_Description = 94,
        
        GIFT_fld_Constituent_Name = 95,
        
        GIFT_fld_TaxCanBeClaimed = 96,
        
        /// <summary>
        /// Values 97 and 98 are hidden. The next member, 99, is visible again.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Converted_From_Pledge = 97,
        
        [TypeLibVar(64)]
        GIFT_fld_Original_Pledge_Amount = 98,
        
        GIFT_fld_Balance = 99,
        
        /// <summary>
        /// Every value from 100 through 105 carries the hidden flag. Value 106 below is the first
        /// visible one after the run.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevBrokerFee = 100,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevSaleAmount = 101,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_ForSaleOfStock = 102,
        
        [TypeLibVar(64)]
        GIFT_fld_CovenantRenewalForId = 103,
        
        [TypeLibVar(64)]
        GIFT_fld_CovenantRenewedById = 104,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevSubType = 105,
        
        /// <summary>
        /// Values 106 through 111 are visible. The hidden run resumes at 112.
        /// </summary>
        GIFT_fld_GLJournalReference = 106,
        
        GIFT_fld_TransactionPending = 107,
        
        GIFT_fld_SendPrenotification = 108,
        
        GIFT_fld_Last_Prenote_Sent_Date = 109,
        
        GIFT_fld_Send_Prenote_Units = 110,
        
        GIFT_fld_Schedule_EndDate = 111,
        
        /// <summary>
        /// Every value from 112 through 121 carries the hidden flag, except none: the run is
        /// unbroken. Value 122 is the next visible member, and 123 is hidden again.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_GLReversalOriginalGiftType = 112,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalConstituentName = 113,
        
        /// <summary>
        /// Values 114 and 115 are separate members whose names differ only in the casing and length
        /// of the final word. Code that selects one of them must use the exact name, since C# names
        /// are case-sensitive and the two carry different numbers.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_GLReversalConstituentID = 114,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalConstitId = 115,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalKeyName = 116,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalMiddleName = 117,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalFirstName = 118,
        
        [TypeLibVar(64)]
        GIFT_fld_GLReversalOriginalGiftID = 119,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevAmount = 120,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevTaxCanBeClaimed = 121,
        
        GIFT_fld_TaxClaimAmount = 122,
        
        [TypeLibVar(64)]
        GIFT_fld_Adjustment_PrevTaxClaimAmount = 123,
        
        GIFT_fld_VoucherAgency = 124,
        
        GIFT_fld_HonMemNames = 125,
        
        GIFT_fld_SendInstruction = 126,
        
        GIFT_fld_InstructionType = 127,
        
        GIFT_fld_InstructionSentDate = 128,
        
        GIFT_fld_InstructionCancelDate = 129,
        
        GIFT_fld_InstructionSetupDate = 130,
        
        GIFT_fld_AdvanceNoticeSentDate = 131,
        
        GIFT_fld_FrequencyDescription = 132,
        
        GIFT_fld_CardholderName = 133,
        
        GIFT_fld_Continuous = 134,
        
        GIFT_fld_DDIReceivedDate = 135,
        
        GIFT_fld_DDISource = 136,
        
        GIFT_fld_AckLetterActionID = 137,
        
        GIFT_fld_ReceiptStack = 138,
        
        GIFT_fld_TaxEligibleCovenant = 139,
        
        GIFT_fld_GiftStatusDate = 140,
        
        /// <summary>
        /// Values 141 through 143 are hidden. The visible members resume at 144.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_Variance = 141,
        
        [TypeLibVar(64)]
        GIFT_fld_ResendAdvanceNotice = 142,
        
        [TypeLibVar(64)]
        GIFT_fld_VarianceDescription = 143,
        
        /// <summary>
        /// Values 144 and 145 are ordinary visible members, distinct from the currency fields
        /// numbered 27 and 30 above. A lookup by number returns only the member that matches that
        /// number.
        /// </summary>
        GIFT_fld_CurrencyAmount_ForDisplay = 144,
        
        GIFT_fld_CurrencyReceiptAmount_ForDisplay = 145,
        
        GIFT_fld_GrossAmount = 146,
        
        GIFT_fld_GrossBalance = 147,
        
        GIFT_fld_RemainderValue = 148,
        
        GIFT_fld_RemainderAsOf = 149,
        
        GIFT_fld_Vehicle = 150,
        
        GIFT_fld_ExpectedMaturityYear = 151,
        
        GIFT_fld_Revocable = 152,
        
        GIFT_fld_PlannedGiftStatus = 153,
        
        GIFT_fld_ConstituentIsBeneficiary = 154,
        
        GIFT_fld_FlexibleDeferred = 155,
        
        GIFT_fld_PIFName = 156,
        
        GIFT_fld_PIFNumUnits = 157,
        
        GIFT_fld_PIFTotalUnits = 158,
        
        GIFT_fld_PIFPercentage = 159,
        
        GIFT_fld_TrustTaxID = 160,
        
        GIFT_fld_PayoutPercent = 161,
        
        GIFT_fld_PayoutAmount = 162,
        
        GIFT_fld_DiscountRate = 163,
        
        GIFT_fld_TermType = 164,
        
        GIFT_fld_TermEndDate = 165,
        
        GIFT_fld_YearsInTerm = 166,
        
        GIFT_fld_ConstitAddressID = 167,
        
        GIFT_fld_Realized = 168,
        
        GIFT_fld_EnvelopeID = 169,
        
        GIFT_fld_AccountID = 170,
        
        /// <summary>
        /// Value 171 is the only hidden member between 143 and 205.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_UseAdjPostDateForRevPostDate = 171,
        
        GIFT_fld_GiftAidQualificationMethod = 172,
        
        GIFT_fld_GiftAidQualificationStatus = 173,
        
        GIFT_fld_PotentialTaxClaimAmount = 174,
        
        GIFT_fld_NetPresentValue = 175,
        
        GIFT_fld_NPVAsOf = 176,
        
        GIFT_fld_ReversePosting = 177,
        
        GIFT_fld_RefundTaxClaim = 178,
        
        GIFT_fld_Claim_RefundNumber = 179,
        
        GIFT_fld_GLReversalPostDate = 180,
        
        GIFT_fld_TaxClaimAdjustmentReason = 181,
        
        GIFT_fld_ArchivedGift = 182,
        
        GIFT_fld_ReplacementGiftID = 183,
        
        GIFT_fld_ConstitIsPolicyOwner = 184,
        
        GIFT_fld_ConstitPaysPremium = 185,
        
        GIFT_fld_PremiumFullyPaid = 186,
        
        GIFT_fld_InsuranceCarrier = 187,
        
        GIFT_fld_PolicyNumber = 188,
        
        GIFT_fld_PolicyType = 189,
        
        GIFT_fld_PolicyFaceAmount = 190,
        
        GIFT_fld_Premium_StartDate = 191,
        
        GIFT_fld_Premium_EndDate = 192,
        
        GIFT_fld_Date_1st_Premium = 193,
        
        GIFT_fld_Premium_Frequency = 194,
        
        GIFT_fld_Premium_Month = 195,
        
        GIFT_fld_Premium_DayOfMonth = 196,
        
        GIFT_fld_Premium_Spacing = 197,
        
        GIFT_fld_Premium_ScheduleDescription = 198,
        
        GIFT_fld_NextPremiumDate = 199,
        
        GIFT_fld_PolicyPremium = 200,
        
        GIFT_fld_PlannedGiftID = 201,
        
        GIFT_fld_LinkedToCashGift = 202,
        
        GIFT_fld_LinkedToPlannedGift = 203,
        
        GIFT_fld_CashReceivedFromPGID = 204,
        
        /// <summary>
        /// Values 205 through 208 form the last hidden run. Everything from 209 to the end is
        /// visible.
        /// </summary>
        [TypeLibVar(64)]
        GIFT_fld_CPTransactionID = 205,
        
        [TypeLibVar(64)]
        GIFT_fld_AMPPEOPLEID = 206,
        
        [TypeLibVar(64)]
        GIFT_fld_AMPPEOPLEDB = 207,
        
        [TypeLibVar(64)]
        GIFT_fld_AMPAUCTIONDB = 208,
        
        GIFT_fld_SourceCode = 209,
        
        GIFT_fld_MailingID = 210,
        
        GIFT_fld_FinderNumber = 211,
        
        GIFT_fld_IsOnlineGift = 212,
        
        GIFT_fld_BBNCTransactions_ID = 213,
        
        GIFT_fld_TotalRealized = 214,
        
        /// <summary>
        /// Value 215 is the highest in this enum. A new gift field would take 216 so that existing
        /// numbers keep their meaning.
        /// </summary>
        GIFT_fld_CardToken = 215,
    }

    /// <summary>
    /// Field identifiers for a fund line attached to a gift, numbered 1 to 6. No member is 0.
    /// </summary>
    [Guid("EFE452EF-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftFundFields
    {
        GIFTFUND_fld_Amount = 1,
        
        GIFTFUND_fld_Desc = 2,
        
        GIFTFUND_fld_ID = 3,
        
        /// <summary>
        /// The mixed casing is part of the member name. Code must spell it exactly like this,
        /// because a differently cased spelling is a different identifier and will not compile.
        /// </summary>
        GIFTFund_FLD_FundRECORDID = 4,
        
        GIFTFUND_fld_GrossAmount = 5,
        
        GIFTFUND_fld_TaxClaimAmount = 6,
    }

    /// <summary>
    /// Field identifiers for an account line of a general-ledger distribution, numbered 1 to 18. No
    /// member is 0.
    /// </summary>
    [Guid("EFE45304-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftGLDistAccountFields
    {
        GIFTGLDISTACCOUNT_fld_Id = 1,
        
        GIFTGLDISTACCOUNT_fld_GiftGLDistributionID = 2,
        
        GIFTGLDISTACCOUNT_fld_Debit_Number = 3,
        
        GIFTGLDISTACCOUNT_fld_Debit_Account_Desc = 4,
        
        GIFTGLDISTACCOUNT_fld_Credit_Number = 5,
        
        GIFTGLDISTACCOUNT_fld_Credit_Account_Desc = 6,
        
        GIFTGLDISTACCOUNT_fld_Amount = 7,
        
        GIFTGLDISTACCOUNT_fld_Transfer_Desc = 8,
        
        GIFTGLDISTACCOUNT_fld_TransferId = 9,
        
        GIFTGLDISTACCOUNT_fld_Sequence = 10,
        
        GIFTGLDISTACCOUNT_fld_ProjectNumber = 11,
        
        GIFTGLDISTACCOUNT_fld_ProjectDescription = 12,
        
        GIFTGLDISTACCOUNT_fld_Class = 13,
        
        /// <summary>
        /// The five transaction-code members are consecutive, 14 to 18. Code that loops over them
        /// by adding 0 to 4 to value 14 depends on that contiguous block.
        /// </summary>
        GIFTGLDISTACCOUNT_fld_TransactionCode1 = 14,
        
        GIFTGLDISTACCOUNT_fld_TransactionCode2 = 15,
        
        GIFTGLDISTACCOUNT_fld_TransactionCode3 = 16,
        
        GIFTGLDISTACCOUNT_fld_TransactionCode4 = 17,
        
        GIFTGLDISTACCOUNT_fld_TransactionCode5 = 18,
    }

    /// <summary>
    /// Field identifiers for a project line under a distribution account, numbered 1 to 12. Many
    /// names repeat those of the account set, but the numbers differ. For example, Class is 13 in
    /// EGiftGLDistAccountFields and 7 here, and TransactionCode1 is 14 there and 8 here. So an
    /// integer cannot be carried from one enum to the other.
    /// </summary>
    [Guid("EFE45301-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftGLDistAcctProjectFields
    {
        GIFTGLDISTACCTPROJECT_fld_Id = 1,
        
        GIFTGLDISTACCTPROJECT_fld_GiftGLDistAccountId = 2,
        
        GIFTGLDISTACCTPROJECT_fld_Project_Number = 3,
        
        GIFTGLDISTACCTPROJECT_fld_Project_Description = 4,
        
        GIFTGLDISTACCTPROJECT_fld_Amount = 5,
        
        GIFTGLDISTACCTPROJECT_fld_Sequence = 6,
        
        GIFTGLDISTACCTPROJECT_fld_Class = 7,
        
        /// <summary>
        /// TransactionCode1 to TransactionCode5 are again a contiguous block, here values 8 to 12.
        /// </summary>
        GIFTGLDISTACCTPROJECT_fld_TransactionCode1 = 8,
        
        GIFTGLDISTACCTPROJECT_fld_TransactionCode2 = 9,
        
        GIFTGLDISTACCTPROJECT_fld_TransactionCode3 = 10,
        
        GIFTGLDISTACCTPROJECT_fld_TransactionCode4 = 11,
        
        GIFTGLDISTACCTPROJECT_fld_TransactionCode5 = 12,
    }

    /// <summary>
    /// Rule codes for a distribution-account project. The only rule has the value 1, and no member
    /// is 0.
    /// </summary>
    [Guid("EFE45300-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftGLDistAcctProjectRules
    {
        GIFTGLDISTACCTPROJECT_rul_Amount_LTE_Project_Amount = 1,
    }

    /// <summary>
    /// Field identifiers for a general-ledger distribution of a gift, numbered 1 to 21. Names
    /// shared with the account and project sets use different numbers again. Class is 16 here,
    /// compared with 13 and 7 in those sets.
    /// </summary>
    [Guid("EFE45307-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftGLDistributionFields
    {
        GIFTGLDISTRIBUTION_fld_Id = 1,
        
        GIFTGLDISTRIBUTION_fld_GiftId = 2,
        
        GIFTGLDISTRIBUTION_fld_Amount = 3,
        
        GIFTGLDISTRIBUTION_fld_Sequence = 4,
        
        GIFTGLDISTRIBUTION_fld_ForSoldStock = 5,
        
        GIFTGLDISTRIBUTION_fld_FundId = 6,
        
        GIFTGLDISTRIBUTION_fld_GLGiftTypeDesc = 7,
        
        GIFTGLDISTRIBUTION_fld_DebitNumber = 8,
        
        GIFTGLDISTRIBUTION_fld_DebitAccountDesc = 9,
        
        GIFTGLDISTRIBUTION_fld_CreditNumber = 10,
        
        GIFTGLDISTRIBUTION_fld_CreditAccountDesc = 11,
        
        GIFTGLDISTRIBUTION_fld_ProjectNumber = 12,
        
        GIFTGLDISTRIBUTION_fld_ProjectDesc = 13,
        
        GIFTGLDISTRIBUTION_fld_TransferDesc = 14,
        
        GIFTGLDISTRIBUTION_fld_TransferId = 15,
        
        GIFTGLDISTRIBUTION_fld_Class = 16,
        
        /// <summary>
        /// The five transaction codes run from 17 to 21 and end the enum. Any new field would go
        /// after them at 22.
        /// </summary>
        GIFTGLDISTRIBUTION_fld_TransactionCode1 = 17,
        
        GIFTGLDISTRIBUTION_fld_TransactionCode2 = 18,
        
        GIFTGLDISTRIBUTION_fld_TransactionCode3 = 19,
        
        GIFTGLDISTRIBUTION_fld_TransactionCode4 = 20,
        
        GIFTGLDISTRIBUTION_fld_TransactionCode5 = 21,
    }

    /// <summary>
    /// Field identifiers for a gift history entry, numbered 1 to 32. Many names mirror EGiftFields
    /// members at other numbers. Schedule_DayOfMonth is 68 in EGiftFields and 5 here, and
    /// Currency_Country is 28 there and 27 here. Moving a value between the two enums needs a
    /// name-by-name mapping, not a cast.
    /// </summary>
    [Guid("87F69EA4-D35E-4A27-8CF1-0A87892FECB3")]
    public enum EGiftHistoryFields
    {
        GIFTHISTORY_fld_ID = 1,
        
        GIFTHISTORY_fld_Date1stPay = 2,
        
        GIFTHISTORY_fld_InstallmentFrequency = 3,
        
        GIFTHISTORY_fld_FrequencyDescription = 4,
        
        GIFTHISTORY_fld_Schedule_DayOfMonth = 5,
        
        GIFTHISTORY_fld_Schedule_DayOfMonth2 = 6,
        
        GIFTHISTORY_fld_Schedule_Month = 7,
        
        GIFTHISTORY_fld_Schedule_MonthlyDayOfWeek = 8,
        
        GIFTHISTORY_fld_Schedule_MonthlyOrdinal = 9,
        
        GIFTHISTORY_fld_Schedule_MonthlyType = 10,
        
        GIFTHISTORY_fld_Schedule_Spacing = 11,
        
        GIFTHISTORY_fld_Schedule_SMDayType1 = 12,
        
        GIFTHISTORY_fld_Schedule_SMDayType2 = 13,
        
        GIFTHISTORY_fld_Schedule_WeeklyDayOfWeek = 14,
        
        /// <summary>
        /// The name ends in EndingDate, whereas the matching EGiftFields member (111) is
        /// Schedule_EndDate. Code that maps members by name has to pair these two explicitly.
        /// </summary>
        GIFTHISTORY_fld_Schedule_EndingDate = 15,
        
        GIFTHISTORY_fld_AcknowledgeFlag = 16,
        
        GIFTHISTORY_fld_AcknowledgeDate = 17,
        
        GIFTHISTORY_fld_Letter_Code = 18,
        
        GIFTHISTORY_fld_TaxCanBeClaimed = 19,
        
        GIFTHISTORY_fld_AdvanceNoticeSent = 20,
        
        GIFTHISTORY_fld_GiftSubType = 21,
        
        GIFTHISTORY_fld_BrokerFee = 22,
        
        GIFTHISTORY_fld_StockSaleAmount = 23,
        
        GIFTHISTORY_fld_TaxClaimAmount = 24,
        
        GIFTHISTORY_fld_AckLetterActionID = 25,
        
        GIFTHISTORY_fld_NextTransactionDate = 26,
        
        GIFTHISTORY_fld_Currency_Country = 27,
        
        GIFTHISTORY_fld_Currency_Exchange_Rate = 28,
        
        GIFTHISTORY_fld_Currency_Amount = 29,
        
        GIFTHISTORY_fld_Currency_Receipt_Amount = 30,
        
        GIFTHISTORY_fld_Receipt_Amount = 31,
        
        GIFTHISTORY_fld_Amount_Subject_to_VAT = 32,
    }

    /// <summary>
    /// Field identifiers for a link between a gift and a membership transaction, numbered 1 to 15.
    /// No member is 0.
    /// </summary>
    [Guid("EFE452CF-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftMemTransactionFields
    {
        GIFTMEMTRANSACTION_fld_GiftMemTransactionId = 1,
        
        /// <summary>
        /// Declared before the member with value 2, so declaration order and numeric order differ
        /// here. Enum.GetValues returns the members sorted by value (1, 2, 3, 4, and so on), not in
        /// the order written.
        /// </summary>
        GIFTMEMTRANSACTION_fld_GiftId = 3,
        
        GIFTMEMTRANSACTION_fld_MemTransactionId = 2,
        
        GIFTMEMTRANSACTION_fld_Amount = 4,
        
        /// <summary>
        /// Values 5 through 15 all share the Transaction_ prefix and follow the four identity and
        /// amount fields.
        /// </summary>
        GIFTMEMTRANSACTION_fld_Transaction_Type = 5,
        
        GIFTMEMTRANSACTION_fld_Transaction_Category = 6,
        
        GIFTMEMTRANSACTION_fld_Transaction_Program = 7,
        
        GIFTMEMTRANSACTION_fld_Transaction_SubCategory = 8,
        
        GIFTMEMTRANSACTION_fld_Transaction_Standing = 9,
        
        GIFTMEMTRANSACTION_fld_Transaction_Dues = 10,
        
        GIFTMEMTRANSACTION_fld_Transaction_TotalPaid = 11,
        
        GIFTMEMTRANSACTION_fld_Transaction_ConstitName = 12,
        
        GIFTMEMTRANSACTION_fld_Transaction_SpecialMessage = 13,
        
        GIFTMEMTRANSACTION_fld_Transaction_OverRideRenewalDefaults = 14,
        
        GIFTMEMTRANSACTION_fld_Transaction_SendNoticeTo = 15,
    }

    /// <summary>
    /// Field identifiers for a package line attached to a gift, numbered 1 to 8. No member is 0.
    /// </summary>
    [Guid("EFE452F5-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftPackageFields
    {
        GIFTPACKAGE_fld_Amount = 1,
        
        GIFTPACKAGE_fld_Desc = 2,
        
        GIFTPACKAGE_fld_ID = 3,
        
        /// <summary>
        /// Appeal (4) and AppealRecordID (6) are separate members, as are the package ID (3) and
        /// PackageRecordID (5). Each has its own number.
        /// </summary>
        GIFTPACKAGE_fld_Appeal = 4,
        
        GIFTPACKAGE_fld_PackageRecordID = 5,
        
        GIFTPACKAGE_fld_AppealRecordID = 6,
        
        GIFTPACKAGE_fld_GrossAmount = 7,
        
        GIFTPACKAGE_fld_TaxClaimAmount = 8,
    }

    /// <summary>
    /// Field identifiers for a link between a gift and a participant, numbered 1 to 4. GiftId is 3
    /// and ParticipantId is 2, and GiftId is declared first, so the written order is 1, 3, 2, 4.
    /// </summary>
    [Guid("EFE452D2-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftParticipantFields
    {
        GIFTPARTICIPANT_fld_GiftParticipantId = 1,
        
        GIFTPARTICIPANT_fld_GiftId = 3,
        
        GIFTPARTICIPANT_fld_ParticipantId = 2,
        
        GIFTPARTICIPANT_fld_Amount = 4,
    }

    /// <summary>
    /// Field identifiers for the core gift-proposal link, numbered 1 to 4. No member is 0.
    /// </summary>
    [Guid("29ACA8C0-51B5-11D3-9054-00C04F648884")]
    public enum EGiftProposalCoreFields
    {
        GIFTPROPOSALCORE_fld_Id = 1,
        
        GIFTPROPOSALCORE_fld_GiftId = 2,
        
        GIFTPROPOSALCORE_fld_ProposalId = 3,
        
        GIFTPROPOSALCORE_fld_Amount = 4,
    }

    /// <summary>
    /// Rule codes for the core gift-proposal link, numbered 1 to 4. No member is 0.
    /// </summary>
    [Guid("4E45A855-4B9C-11D4-80B5-00B0D0119B1C")]
    public enum EGiftProposalCoreRules
    {
        GIFTPROPOSALCORE_rul_AMOUNT_LTE_GIFT_AMOUNT = 1,
        
        GIFTPROPOSALCORE_rul_VALID_GIFT_TYPE = 2,
        
        GIFTPROPOSALCORE_rul_VALID_GIFT_SECURITY = 3,
        
        GIFTPROPOSALCORE_rul_OBJECTEXISTS = 4,
    }

    /// <summary>
    /// Field identifiers for a gift-proposal link with proposal details, numbered 1 to 10. Its
    /// first four members use the same numbers as EGiftProposalCoreFields (Id 1, GiftId 2,
    /// ProposalId 3, Amount 4). Even so, the two are distinct enum types, and converting between
    /// them needs an explicit cast through int. Values 5 to 10 have no counterpart in the core set.
    /// </summary>
    [Guid("EFE452CA-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftProposalFields
    {
        GIFTPROPOSAL_fld_Id = 1,
        
        GIFTPROPOSAL_fld_GiftId = 2,
        
        GIFTPROPOSAL_fld_ProposalId = 3,
        
        GIFTPROPOSAL_fld_Amount = 4,
        
        GIFTPROPOSAL_fld_Proposal_Name = 5,
        
        GIFTPROPOSAL_fld_Proposal_Purpose = 6,
        
        GIFTPROPOSAL_fld_Proposal_Campaign = 7,
        
        GIFTPROPOSAL_fld_Proposal_Fund = 8,
        
        GIFTPROPOSAL_fld_Proposal_ConstitName = 9,
        
        GIFTPROPOSAL_fld_Proposal_ContactName = 10,
    }

    /// <summary>
    /// Field identifiers for a receipt history entry of a gift, numbered 1 to 9. No member is 0.
    /// </summary>
    [Guid("27D50E9F-D493-11D5-A70C-00B0D029A7D3")]
    public enum EGiftReceiptHistoryFields
    {
        GIFTRECEIPTHISTORY_fld_ID = 1,
        
        GIFTRECEIPTHISTORY_fld_GiftID = 2,
        
        GIFTRECEIPTHISTORY_fld_ReceiptNumber = 3,
        
        GIFTRECEIPTHISTORY_fld_ReceiptDate = 4,
        
        GIFTRECEIPTHISTORY_fld_ReceiptAmount = 5,
        
        GIFTRECEIPTHISTORY_fld_ReceiptAction = 6,
        
        GIFTRECEIPTHISTORY_fld_Sequence = 7,
        
        GIFTRECEIPTHISTORY_fld_Reason = 8,
        
        GIFTRECEIPTHISTORY_fld_ReceiptStack = 9,
    }

    /// <summary>
    /// Field identifiers for a relationship attached to a gift, numbered 1 to 9. No member is 0.
    /// </summary>
    [Guid("9F297057-0E16-4586-94B0-31A9FDAA0961")]
    public enum EGiftRelationshipFields
    {
        GIFTRELATIONSHIP_fld_ID = 1,
        
        GIFTRELATIONSHIP_fld_GiftID = 2,
        
        GIFTRELATIONSHIP_fld_RelationshipIDValue = 3,
        
        GIFTRELATIONSHIP_fld_Sequence = 4,
        
        GIFTRELATIONSHIP_fld_TypeOfRelationship = 5,
        
        GIFTRELATIONSHIP_fld_Name = 6,
        
        GIFTRELATIONSHIP_fld_RelationCode = 7,
        
        GIFTRELATIONSHIP_fld_BusinessName = 8,
        
        GIFTRELATIONSHIP_fld_Position = 9,
    }

    /// <summary>
    /// Rule codes for a gift relationship, numbered 1 and 2. No member is 0.
    /// </summary>
    [Guid("5159AF5C-1C07-469C-B3AE-11A4F3F2D582")]
    public enum EGiftRelationshipRules
    {
        GIFTRELATIONSHIP_rul_ValidRelationshipType = 1,
        
        GIFTRELATIONSHIP_rul_ValidRelationshipID = 2,
    }

    /// <summary>
    /// Field identifiers for a reminder entry of a gift, numbered 1 to 8. No member is 0.
    /// </summary>
    [Guid("EFE452E8-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftReminderSentFields
    {
        GIFTREMINDERSENT_fld_GiftReminderSentId = 1,
        
        GIFTREMINDERSENT_fld_GiftId = 2,
        
        GIFTREMINDERSENT_fld_SentOn = 3,
        
        GIFTREMINDERSENT_fld_SentForDescription = 4,
        
        GIFTREMINDERSENT_fld_DateDue = 5,
        
        GIFTREMINDERSENT_fld_Amount = 6,
        
        GIFTREMINDERSENT_fld_Balance = 7,
        
        GIFTREMINDERSENT_fld_Sequence = 8,
    }

    /// <summary>
    /// Rule codes for the gift record, numbered 1 to 37. A rule value is unrelated to an
    /// EGiftFields value that happens to be the same number. For example, 13 here is
    /// ValidNumYearsToCovenant, while 13 in EGiftFields is Campaign.
    /// </summary>
    [Guid("EFE452FB-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftRules
    {
        GIFT_rul_Date1stPayPresentForPledges = 1,
        
        GIFT_rul_Date1stPayNotBeforeGiftDate = 2,
        
        GIFT_rul_ValidCreditCardNumber = 3,
        
        GIFT_rul_VATAmountLessThanGiftAmount = 4,
        
        GIFT_rul_ValidR185DateRange = 5,
        
        GIFT_rul_GiftIdUnique = 6,
        
        GIFT_rul_AdjustmentPostStatusOK = 7,
        
        GIFT_rul_ValidGiftTypeForConstit = 8,
        
        GIFT_rul_ValidGiftTypeForSystem = 9,
        
        GIFT_rul_BenefitsAmountNotGreaterThanGiftAmount = 10,
        
        GIFT_rul_ReceiptAmountNotGreaterThanGiftAmount = 11,
        
        GIFT_rul_GiftAmountNotLessThanSpecifiedAmount = 12,
        
        GIFT_rul_ValidNumYearsToCovenant = 13,
        
        GIFT_rul_ValidConstituentOnBank = 14,
        
        GIFT_rul_ValidCovenantRenewalForId = 15,
        
        GIFT_rul_ValidCovenantRenewedById = 16,
        
        GIFT_rul_ValidFrequencyForDepositedCovenant = 17,
        
        GIFT_rul_DonorIsAConstituent = 18,
        
        GIFT_rul_ValidPrenoteInfo = 19,
        
        GIFT_rul_ValidFrequencyForRecurringGift = 20,
        
        GIFT_rul_ValidRGScheduleDateRange = 21,
        
        GIFT_rul_ValidGLConnection = 22,
        
        GIFT_rul_DateGTEDeclarationMade = 23,
        
        GIFT_rul_ValidVoucherAgency = 24,
        
        GIFT_rul_AckLetterActionNotAlreadyLinked = 25,
        
        GIFT_rul_ValidConstitOnAckLetterAction = 26,
        
        GIFT_rul_ValidPostStatus = 27,
        
        GIFT_rul_ValidSoldStockPostStatus = 28,
        
        GIFT_rul_Date1stPayNotBeforeControlDate = 29,
        
        GIFT_rul_ValidConstitAddressID = 30,
        
        GIFT_rul_NumUnitsLessThanTotal = 31,
        
        GIFT_rul_ValidTermTypeForVehicle = 32,
        
        GIFT_rul_ValidPaymentTypeForPlannedGift = 33,
        
        GIFT_rul_ValidConstitID = 34,
        
        GIFT_rul_ValidEnvelopeID = 35,
        
        GIFT_rul_BankIsInactive = 36,
        
        /// <summary>
        /// Value 37 is the highest rule code. A new rule would take 38 so that existing codes keep
        /// their meaning.
        /// </summary>
        GIFT_rul_PostDatedAmendments = 37,
    }

    /// <summary>
    /// Field identifiers for a soft credit attached to a gift, numbered 1 to 7. No member is 0.
    /// </summary>
    [Guid("EFE452B0-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EGiftSoftCreditFields
    {
        GIFTSOFTCREDIT_fld_GiftSoftCreditId = 1,
        
        GIFTSOFTCREDIT_fld_ConstitId = 2,
        
        GIFTSOFTCREDIT_fld_DataEntryName = 3,
        
        GIFTSOFTCREDIT_fld_GiftId = 4,
        
        GIFTSOFTCREDIT_fld_Amount = 5,
        
        GIFTSOFTCREDIT_fld_Sequence = 6,
        
        /// <summary>
        /// Value 7 ends the soft-credit set. Import_Id is 38 in EGiftFields, so the two names do
        /// not share a number.
        /// </summary>
        GIFTSOFTCREDIT_fld_Import_Id = 7,
    }
}
