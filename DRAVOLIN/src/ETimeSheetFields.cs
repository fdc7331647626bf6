/*
 * Numbers the 21 timesheet fields from 1 to 21 under a fixed COM GUID; 0 matches no field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETimeSheetFields
	/// </summary>
	[Guid("196DC9FB-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ETimeSheetFields
	{
		Timesheet_fld_ID = 1,
		/// <summary>
		/// Member prefixes mix Timesheet and TimeSheet. C# names are case-sensitive, so each must
		/// be spelled exactly as declared.
		/// </summary>
		TimeSheet_fld_DATE = 2,
		Timesheet_fld_JOB_ID = 3,
		Timesheet_fld_DEPARTMENT = 4,
		Timesheet_fld_LOCATION = 5,
		Timesheet_fld_CATEGORY = 6,
		Timesheet_fld_POSITION = 7,
		Timesheet_fld_TASK = 8,
		Timesheet_fld_VOLUNTEER_TYPE = 9,
		TimeSheet_fld_HOURLY_WAGE = 10,
		TimeSheet_fld_HOURS = 11,
		TimeSheet_fld_APPLYTO_MANDATE = 12,
		TimeSheet_fld_NOTES = 13,
		Timesheet_fld_SEQUENCE = 14,
		Timesheet_fld_VOL_ID = 15,
		Timesheet_fld_IMPORT_ID = 16,
		Timesheet_fld_ADDEDBYID = 17,
		Timesheet_fld_DATEADDED = 18,
		Timesheet_fld_LASTCHANGEDBYID = 19,
		Timesheet_fld_DATECHANGED = 20,
		Timesheet_fld_JOB_NAME = 21,
	};
}
