/*
 * Numbers the 36 track-action fields from 1 to 36 under a fixed COM GUID, with 0 matching no
 * field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackActionFields
	/// </summary>
	[Guid("F171178E-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackActionFields
	{
		TrackAction_fld_ID = 1,
		TrackAction_fld_DESCRIPTION = 2,
		TrackAction_fld_CATEGORY = 3,
		TrackAction_fld_ACTION_TYPE = 4,
		TrackAction_fld_START_TIME = 5,
		TrackAction_fld_END_TIME = 6,
		TrackAction_fld_STATUS = 7,
		TrackAction_fld_PHONE_TYPE = 8,
		TrackAction_fld_CAMPAIGN_ID = 9,
		TrackAction_fld_FUND_ID = 10,
		TrackAction_fld_PRIORITY = 11,
		TrackAction_fld_NOTES = 12,
		TrackAction_fld_ALL_SOLICITORS = 13,
		TrackAction_fld_LOCATION = 14,
		TrackAction_fld_LETTER_CODE = 15,
		TrackAction_fld_EVENT_LETTER_CODE = 16,
		TrackAction_fld_TRACK_ID = 17,
		TrackAction_fld_TRACKACTION_ID = 18,
		/// <summary>
		/// The action date is spread over three adjacent fields, TYPE (19), NUMBER (20) and UNITS
		/// (21). Code that handles the date together reads all three.
		/// </summary>
		TrackAction_fld_ACTION_DATE_TYPE = 19,
		TrackAction_fld_ACTION_DATE_NUMBER = 20,
		TrackAction_fld_ACTION_DATE_UNITS = 21,
		/// <summary>
		/// The reminder settings AUTO_REMIND, REMIND_VALUE, REMIND_FREQUENCY and REMINDERS_TO take
		/// the consecutive codes 22 to 25.
		/// </summary>
		TrackAction_fld_AUTO_REMIND = 22,
		TrackAction_fld_REMIND_VALUE = 23,
		TrackAction_fld_REMIND_FREQUENCY = 24,
		TrackAction_fld_REMINDERS_TO = 25,
		TrackAction_fld_CREATION_QUERY_ID = 26,
		TrackAction_fld_ADDEDBYID = 27,
		TrackAction_fld_DATEADDED = 28,
		TrackAction_fld_DATECHANGED = 29,
		TrackAction_fld_LASTCHANGEDBYID = 30,
		TrackAction_fld_SEQUENCE = 31,
		TrackAction_fld_IMPORT_ID = 32,
		/// <summary>
		/// NOTIFY_USING (33) and PHONE_EMAIL (35) sit apart from the reminder block at 22 to 25, so
		/// a range test over that block misses them.
		/// </summary>
		TrackAction_fld_NOTIFY_USING = 33,
		TrackAction_fld_APPEAL_LETTER_CODE = 34,
		TrackAction_fld_PHONE_EMAIL = 35,
		TrackAction_fld_PARENT_TRACK_ID = 36,
	};
}
