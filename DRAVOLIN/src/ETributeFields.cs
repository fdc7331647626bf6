/*
 * Numbers the 17 tribute fields from 1 to 17 under a fixed COM GUID; 0 matches no field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETributeFields
	/// </summary>
	[Guid("9D8694F3-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum ETributeFields
	{
		Tribute_fld_ID = 1,
		Tribute_fld_TRIBUTE_TYPE = 2,
		Tribute_fld_DESCRIPTION = 3,
		Tribute_fld_FROM_DATE = 4,
		Tribute_fld_TO_DATE = 5,
		Tribute_fld_NOTES = 6,
		Tribute_fld_ACTIVE = 7,
		Tribute_fld_SEQUENCE = 8,
		Tribute_fld_RECORDS_ID = 9,
		Tribute_fld_IMPORT_ID = 10,
		Tribute_fld_ADDEDBYID = 11,
		Tribute_fld_DATEADDED = 12,
		Tribute_fld_LASTCHANGEDBYID = 13,
		Tribute_fld_DATECHANGED = 14,
		/// <summary>
		/// TOTALGIFTS (15) and TOTALGIFTAMOUNT (16) follow the audit fields at 11 to 14, and
		/// DEFAULT_FUND closes the enum at 17.
		/// </summary>
		Tribute_fld_TOTALGIFTS = 15,
		Tribute_fld_TOTALGIFTAMOUNT = 16,
		Tribute_fld_DEFAULT_FUND = 17,
	};
}
