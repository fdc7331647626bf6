/*
 * Ten display codes: a matching factor, minimum and maximum limits each per year, per gift and in
 * total, notes, and the organization's full name and constituent ID.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("EFE452D7-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EMGDisplayInfoFields
	{
		MGDISPLAYINFO_fld_Matching_Factor=1,
		MGDISPLAYINFO_fld_Min_Match_Annual=2,
		MGDISPLAYINFO_fld_Min_Match_Per_Gift=3,
		MGDISPLAYINFO_fld_Min_Match_Total=4,
		MGDISPLAYINFO_fld_Max_Match_Annual=5,
		MGDISPLAYINFO_fld_Max_Match_Per_Gift=6,
		MGDISPLAYINFO_fld_Max_Match_Total=7,
		MGDISPLAYINFO_fld_Match_Notes=8,
		MGDISPLAYINFO_fld_Org_FullName=9,
		MGDISPLAYINFO_fld_Org_ConstituentId=10,
	}
}
