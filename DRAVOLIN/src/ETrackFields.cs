/*
 * Numbers the nine track fields from 1 to 9 under a fixed COM GUID; 0 matches no field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackFields
	/// </summary>
	[Guid("F1711793-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackFields
	{
		Track_fld_ID = 1,
		Track_fld_NAME = 2,
		Track_fld_INACTIVE = 3,
		Track_fld_TYPE = 4,
		Track_fld_ADDEDBYID = 5,
		Track_fld_DATEADDED = 6,
		Track_fld_DATECHANGED = 7,
		Track_fld_LASTCHANGEDBYID = 8,
		Track_fld_IMPORT_ID = 9,
	};
}
