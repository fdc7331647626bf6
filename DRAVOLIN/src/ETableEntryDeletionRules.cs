/*
 * Gives the three table-entry deletion rules the codes 1 to 3 under a fixed COM GUID; a value of 0
 * matches none of them.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETableEntryDeletionRules
	/// </summary>
	[Guid("E5437707-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ETableEntryDeletionRules
	{
		tableentry_deletion_rul_Cannot_Delete_System_Entry = 1,
		tableentry_rul_Cant_Exist_On_Records = 2,
		tableentry_rul_Cannot_Delete_Existing_State = 3,
	};
}
