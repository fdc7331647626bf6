/*
 * Defines a single track rule with code 1.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackRules
	/// </summary>
	[Guid("F1711795-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackRules
	{
		Track_rul_NameUnique = 1,
	};
}
