/*
 * Defines a single team rule with code 1.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETeamRules
	/// </summary>
	[Guid("E543774C-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ETeamRules
	{
		Team_rul_DoubleLink = 1,
	};
}
