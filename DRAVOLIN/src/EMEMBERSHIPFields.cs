/*
 * Membership field codes 1 through 28 with no gaps, exposed to COM under the GUID below; the first
 * nine are audit, ID and sequence fields listed in alphabetical name order.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("26449F67-C74C-11D2-9042-00C04F6E9708")]
	public enum EMEMBERSHIPFields
	{
		MEMBERSHIP_fld_Added_By=1,
		MEMBERSHIP_fld_Constit_ID=2,
		MEMBERSHIP_fld_Date_Added=3,
		MEMBERSHIP_fld_Date_Joined=4,
		MEMBERSHIP_fld_Date_Last_Changed=5,
		MEMBERSHIP_fld_ID=6,
		MEMBERSHIP_fld_Import_ID=7,
		MEMBERSHIP_fld_Last_Changed_By=8,
		MEMBERSHIP_fld_Sequence=9,
		/// <summary>
		/// From 10 on, numbering no longer follows name order; since each value is explicit, moving
		/// a member's line leaves its code unchanged.
		/// </summary>
		MEMBERSHIP_fld_MemID=10,
		MEMBERSHIP_fld_Notes=11,
		MEMBERSHIP_fld_LastDroppedDate=12,
		MEMBERSHIP_fld_Standing=13,
		MEMBERSHIP_fld_ConsecYears=14,
		MEMBERSHIP_fld_LastRenewedDate=15,
		MEMBERSHIP_fld_TotalYears=16,
		MEMBERSHIP_fld_TimesRenewed=17,
		MEMBERSHIP_fld_CurrentTransactionID=18,
		MEMBERSHIP_fld_TotalMembers=19,
		MEMBERSHIP_fld_TotalChildren=20,
		MEMBERSHIP_fld_Primary=21,
		MEMBERSHIP_fld_MemberTableID=22,
		MEMBERSHIP_fld_PrimaryMemberID=23,
		MEMBERSHIP_fld_CurrentProgram=24,
		MEMBERSHIP_fld_CurrentCategory=25,
		MEMBERSHIP_fld_CurrentSubcategory=26,
		MEMBERSHIP_fld_Description=27,
		MEMBERSHIP_fld_CurrentDuesAmount=28,
	}
}
