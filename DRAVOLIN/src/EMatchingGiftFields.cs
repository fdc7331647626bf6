/*
 * Matching gift field codes from 1 to 145 with gaps, so 76 named members spread over that range
 * and a cast from an arbitrary integer in it can land on no member. Declaration order follows
 * value except for one pair near the end.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("EFE452A3-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EMatchingGiftFields
	{
		MATCHINGGIFT_fld_Acknowledge_Flag=1,
		MATCHINGGIFT_fld_Acknowledge_Date=2,
		MATCHINGGIFT_fld_AddedById=3,
		MATCHINGGIFT_fld_Amount=4,
		MATCHINGGIFT_fld_Amount_Coins=5,
		MATCHINGGIFT_fld_Amount_Bills=6,
		MATCHINGGIFT_fld_Amount_Subject_To_VAT=7,
		MATCHINGGIFT_fld_Anonymous=8,
		MATCHINGGIFT_fld_Authorization_Code=9,
		MATCHINGGIFT_fld_ConstituentBankId=10,
		MATCHINGGIFT_fld_Batch_Number=11,
		MATCHINGGIFT_fld_Benefits_Include_Notes=12,
		MATCHINGGIFT_fld_Campaign=13,
		MATCHINGGIFT_fld_Fund=14,
		MATCHINGGIFT_fld_Appeal=15,
		MATCHINGGIFT_fld_Package=16,
		MATCHINGGIFT_fld_Check_Date=17,
		MATCHINGGIFT_fld_Check_Number=18,
		MATCHINGGIFT_fld_Claim_Number=19,
		MATCHINGGIFT_fld_Constituent_Code=20,
		/// <summary>
		/// 21, 23 and 24 are unassigned; Enum.IsDefined returns false for them.
		/// </summary>
		MATCHINGGIFT_fld_Constit_ID=22,
		MATCHINGGIFT_fld_Credit_Card_Number=25,
		MATCHINGGIFT_fld_Credit_Type=26,
		MATCHINGGIFT_fld_Currency_Amount=27,
		MATCHINGGIFT_fld_Currency_Country=28,
		MATCHINGGIFT_fld_Currency_Exchange_Rate=29,
		MATCHINGGIFT_fld_Currency_Receipt_Amount=30,
		/// <summary>
		/// 31 is unassigned between Currency_Receipt_Amount and DateAdded.
		/// </summary>
		MATCHINGGIFT_fld_DateAdded=32,
		MATCHINGGIFT_fld_DateChanged=33,
		MATCHINGGIFT_fld_Date=34,
		MATCHINGGIFT_fld_Expires_On=35,
		MATCHINGGIFT_fld_Gift_Code=36,
		MATCHINGGIFT_fld_Id=37,
		MATCHINGGIFT_fld_Import_Id=38,
		/// <summary>
		/// 39 through 43 name no member.
		/// </summary>
		MATCHINGGIFT_fld_LastChangedById=44,
		MATCHINGGIFT_fld_Letter_Code=45,
		MATCHINGGIFT_fld_Payment_Type=49,
		MATCHINGGIFT_fld_Post_Date=50,
		MATCHINGGIFT_fld_Post_Status=51,
		MATCHINGGIFT_fld_Receipt_Amount=54,
		MATCHINGGIFT_fld_Receipt_Flag=55,
		MATCHINGGIFT_fld_Receipt_Number=56,
		MATCHINGGIFT_fld_Receipt_Date=57,
		MATCHINGGIFT_fld_Reference=58,
		MATCHINGGIFT_fld_Reference_Date=59,
		MATCHINGGIFT_fld_Reference_Number=60,
		MATCHINGGIFT_fld_Remind_Flag=61,
		/// <summary>
		/// The numbers jump from 61 to 78 here; 62 through 77 name no member.
		/// </summary>
		MATCHINGGIFT_fld_SolicitorNames=78,
		MATCHINGGIFT_fld_Standing_Order_Sent=79,
		MATCHINGGIFT_fld_Standing_Order_Sent_Date=80,
		MATCHINGGIFT_fld_GiftSubType=81,
		MATCHINGGIFT_fld_TYPE=82,
		MATCHINGGIFT_fld_UserGiftId=83,
		MATCHINGGIFT_fld_VAT_Tax_Code=84,
		MATCHINGGIFT_fld_VAT_Amount_Charged=85,
		MATCHINGGIFT_fld_EFT_Id=86,
		MATCHINGGIFT_fld_Drawer=88,
		MATCHINGGIFT_fld_Benefits_Notes=90,
		MATCHINGGIFT_fld_OrderType=91,
		MATCHINGGIFT_fld_ProcessedByEFT=92,
		MATCHINGGIFT_fld_Received=93,
		MATCHINGGIFT_fld_Description=94,
		MATCHINGGIFT_fld_Constituent_Name=95,
		/// <summary>
		/// After 95 the next code is 126, leaving 96 through 125 unused.
		/// </summary>
		MATCHINGGIFT_fld_SendInstruction=126,
		MATCHINGGIFT_fld_InstructionType=127,
		MATCHINGGIFT_fld_InstructionSentDate=128,
		MATCHINGGIFT_fld_InstructionCancelDate=129,
		MATCHINGGIFT_fld_InstructionSetupDate=130,
		MATCHINGGIFT_fld_AdvanceNoticeSentDate=131,
		MATCHINGGIFT_fld_FrequencyDescription=132,
		MATCHINGGIFT_fld_CardholderName=133,
		MATCHINGGIFT_fld_Continuous=134,
		/// <summary>
		/// _DDISource is 136 but listed before DDIReceivedDate at 135; only the value counts, so
		/// the listed order has no effect on either code.
		/// </summary>
		MATCHINGGIFT_fld__DDISource=136,
		MATCHINGGIFT_fld_DDIReceivedDate=135,
		/// <summary>
		/// The two display amounts jump to 144 and 145, leaving 137 through 143 unused.
		/// </summary>
		MATCHINGGIFT_fld_CurrencyAmount_ForDisplay=144,
		MATCHINGGIFT_fld_CurrencyReceiptAmount_ForDisplay=145,
	}
}
