/*
 * Defines two tribute rules with codes 1 and 2.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETributeRules
	/// </summary>
	[Guid("9D8694F4-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum ETributeRules
	{
		Tribute_rul_DuplicateAcknowledgees = 1,
		Tribute_rul_DateConflict = 2,
	};
}
