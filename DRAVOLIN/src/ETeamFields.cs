/*
 * Numbers the 13 team fields from 1 to 13 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETeamFields
	/// </summary>
	[Guid("0D99DD61-A734-11D3-A68A-00C04F231568")]
	public enum ETeamFields
	{
		TEAM_fld_ID = 1,
		TEAM_fld_TEAM_NAME = 2,
		TEAM_fld_CAPTAIN_ID = 3,
		TEAM_fld_REPORTS_TO = 4,
		TEAM_fld_CAMPAIGN_ID = 5,
		TEAM_fld_FUND_ID = 6,
		TEAM_fld_SEQUENCE = 7,
		TEAM_fld_LINK = 8,
		TEAM_fld_GOAL = 9,
		TEAM_fld_LINK_GOAL = 10,
		/// <summary>
		/// Depth (11) and Lineage (12) are hidden from type-library browsers but remain usable
		/// values between LINK_GOAL and APPEAL_ID.
		/// </summary>
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		TEAM_fld_Depth = 11,
		[TypeLibVar(TypeLibVarFlags.FHidden)]
		TEAM_fld_Lineage = 12,
		TEAM_fld_APPEAL_ID = 13,
	};
}
