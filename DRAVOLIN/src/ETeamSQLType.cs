/*
 * Unlike most enums here, this one starts at 0, so default(ETeamSQLType) is TeamSQLType_CAPTAIN.
 * APPEAL takes 4, after UNSPECIFIED at 3.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETeamSQLType
	/// </summary>
	[Guid("E543774B-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ETeamSQLType
	{
		TeamSQLType_CAPTAIN = 0,
		TeamSQLType_FUND = 1,
		TeamSQLType_CAMPAIGN = 2,
		TeamSQLType_UNSPECIFIED = 3,
		TeamSQLType_APPEAL = 4,
	};
}
