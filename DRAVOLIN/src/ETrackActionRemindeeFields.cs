/*
 * Numbers the six remindee fields of a track action from 1 to 6.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackActionRemindeeFields
	/// </summary>
	[Guid("F1711789-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackActionRemindeeFields
	{
		TrackActionRemindee_fld_ID = 1,
		TrackActionRemindee_fld_TRACKACTION_ID = 2,
		TrackActionRemindee_fld_USER_ID = 3,
		TrackActionRemindee_fld_NAME = 4,
		TrackActionRemindee_fld_SEQUENCE = 5,
		TrackActionRemindee_fld_IMPORT_ID = 6,
	};
}
