/*
 * Membership transaction field codes 1 through 36, each listed once with no gaps, exposed to COM
 * under the GUID below. Description columns sit apart from their code table IDs, 28 and 30 against
 * 31 and 32.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("E555DEC9-C812-11D2-9044-00C04F6E9708")]
	public enum EMEMBERSHIPTRANSACTIONFields
	{
		MEMBERSHIPTRANSACTION_fld_Added_By=1,
		MEMBERSHIPTRANSACTION_fld_Cards_Printed=2,
		MEMBERSHIPTRANSACTION_fld_Category=3,
		MEMBERSHIPTRANSACTION_fld_Date_Added=4,
		MEMBERSHIPTRANSACTION_fld_Date_Last_Changed=5,
		MEMBERSHIPTRANSACTION_fld_Reason=6,
		MEMBERSHIPTRANSACTION_fld_Comment=7,
		MEMBERSHIPTRANSACTION_fld_Dues=8,
		MEMBERSHIPTRANSACTION_fld_Expires_On=9,
		MEMBERSHIPTRANSACTION_fld_Given_By=10,
		MEMBERSHIPTRANSACTION_fld_ID=11,
		MEMBERSHIPTRANSACTION_fld_Import_ID=12,
		MEMBERSHIPTRANSACTION_fld_Last_Changed_By=13,
		MEMBERSHIPTRANSACTION_fld_Membership_ID=14,
		MEMBERSHIPTRANSACTION_fld_SendNoticeTo=15,
		MEMBERSHIPTRANSACTION_fld_Renewal_Type=16,
		MEMBERSHIPTRANSACTION_fld_Sequence=17,
		MEMBERSHIPTRANSACTION_fld_Type=18,
		MEMBERSHIPTRANSACTION_fld_SpecialMessage=19,
		MEMBERSHIPTRANSACTION_fld_LifeTimeMembership=20,
		MEMBERSHIPTRANSACTION_fld_Program=21,
		MEMBERSHIPTRANSACTION_fld_SubCategory=22,
		MEMBERSHIPTRANSACTION_fld_SendBenefitsTo=23,
		MEMBERSHIPTRANSACTION_fld_WaiveBenefits=24,
		MEMBERSHIPTRANSACTION_fld_PrintRenewals=25,
		MEMBERSHIPTRANSACTION_fld_ActivityDate=26,
		MEMBERSHIPTRANSACTION_fld_BenefitsNotes=27,
		MEMBERSHIPTRANSACTION_fld_CategoryDesc=28,
		MEMBERSHIPTRANSACTION_fld_Solicitors=29,
		MEMBERSHIPTRANSACTION_fld_SubcategoryDesc=30,
		MEMBERSHIPTRANSACTION_fld_CategoryCodeTableID=31,
		MEMBERSHIPTRANSACTION_fld_SubcategoryCodeTableID=32,
		/// <summary>
		/// Given_By_Name (33) is a separate code from Given_By (10).
		/// </summary>
		MEMBERSHIPTRANSACTION_fld_Given_By_Name=33,
		MEMBERSHIPTRANSACTION_fld_OverrideRenewalDefaults=34,
		/// <summary>
		/// TypeLibVar(64) is the FHidden flag, so code 35 stays usable by number but is hidden in
		/// the type library browser.
		/// </summary>
		[TypeLibVar(64)]
		MEMBERSHIPTRANSACTION_fld_CPTransactionID=35,
		/// <summary>
		/// 36 is the highest code; with no zero member, default(EMEMBERSHIPTRANSACTIONFields)
		/// matches no field.
		/// </summary>
		MEMBERSHIPTRANSACTION_fld_IsOnlineTransaction=36,
	}
}
