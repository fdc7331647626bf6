/*
 * MemCat field codes 1 through 35 with no gaps, exposed to COM. Expiry settings come in value and
 * interval pairs, 19 and 20, 21 and 22, 23 and 24, with drop-after at 27 and 28.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("2E649701-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EMemCatFields
	{
		MemCat_fld_MembershipCategoryID=1,
		MemCat_fld_DateAdded=2,
		MemCat_fld_DateChanged=3,
		MemCat_fld_AddedByID=4,
		MemCat_fld_LastChangedById=5,
		MemCat_fld_CategoryID=6,
		MemCat_fld_ProgramID=7,
		MemCat_fld_LifetimeMembership=8,
		MemCat_fld_MaximumMembers=9,
		MemCat_fld_DuesLevel=10,
		/// <summary>
		/// MaximumDues (11) comes before MinimumDues (12), so the code order does not follow range
		/// order.
		/// </summary>
		MemCat_fld_MaximumDues=11,
		MemCat_fld_MinimumDues=12,
		MemCat_fld_Inactive=13,
		MemCat_fld_DefaultRenewCardStatus=14,
		MemCat_fld_PrintRenewals=15,
		MemCat_fld_DefaultNumCardToPrint=16,
		MemCat_fld_DefaultExpires=17,
		MemCat_fld_DefaultExpiresDate=18,
		MemCat_fld_NewMemExpiresValue=19,
		MemCat_fld_NewMemExpiresInterval=20,
		MemCat_fld_RenewMemExpiresValue=21,
		MemCat_fld_RenewMemExpiresInterval=22,
		MemCat_fld_RejoinedMemExpiresValue=23,
		MemCat_fld_RejoinedMemExpiresInterval=24,
		MemCat_fld_DefaultReceiptType=25,
		MemCat_fld_DefaultReceiptAmt=26,
		MemCat_fld_DropAfterValue=27,
		MemCat_fld_DropAfterInterval=28,
		MemCat_fld_SendBenefitsTo=29,
		MemCat_fld_GiftDefaultsID=30,
		MemCat_fld_Sequence=31,
		MemCat_fld_BenefitNotes=32,
		MemCat_fld_Description=33,
		MemCat_fld_ImportID=34,
		/// <summary>
		/// ProgramID_DBID_ReadOnly (35) is a separate code from ProgramID (7).
		/// </summary>
		MemCat_fld_ProgramID_DBID_ReadOnly=35,
	}
}
