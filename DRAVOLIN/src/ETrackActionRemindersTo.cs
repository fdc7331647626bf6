/*
 * Uses the powers of two 1, 2 and 4, so targets can be combined bitwise: ACTION | ASSIGNER is 5,
 * and all three together are 7.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackActionRemindersTo
	/// </summary>
	[Guid("F1711790-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackActionRemindersTo
	{
		TrackActionRemindersTo_ACTION = 1,
		TrackActionRemindersTo_CONSTITUENT = 2,
		TrackActionRemindersTo_ASSIGNER = 4,
	};
}
