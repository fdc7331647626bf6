/*
 * Numbers the six solicitor fields of a track action from 1 to 6, with the same layout as the
 * remindee fields.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackActionSolicitorFields
	/// </summary>
	[Guid("F1711784-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackActionSolicitorFields
	{
		TrackActionSolicitor_fld_ID = 1,
		TrackActionSolicitor_fld_TRACKACTION_ID = 2,
		TrackActionSolicitor_fld_RECORDS_ID = 3,
		TrackActionSolicitor_fld_NAME = 4,
		TrackActionSolicitor_fld_SEQUENCE = 5,
		TrackActionSolicitor_fld_IMPORT_ID = 6,
	};
}
