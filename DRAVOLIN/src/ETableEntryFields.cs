/*
 * Numbers the 22 table-entry fields from 1 to 22 under a fixed COM GUID, with 0 matching no field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETableEntryFields
	/// </summary>
	[Guid("E5437708-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ETableEntryFields
	{
		/// <summary>
		/// The audit fields DATEADDED, DATECHANGED, ADDEDBYID and LASTCHANGEDBYID sit at 2 to 5
		/// here. ETrackFields puts them at 5 to 8 and ETributeFields at 11 to 14, so the same field
		/// name has a different code in each enum.
		/// </summary>
		tableentry_fld_TABLEENTRIESID = 1,
		tableentry_fld_DATEADDED = 2,
		tableentry_fld_DATECHANGED = 3,
		tableentry_fld_ADDEDBYID = 4,
		tableentry_fld_LASTCHANGEDBYID = 5,
		tableentry_fld_CODETABLESID = 6,
		tableentry_fld_ACTIVE = 7,
		tableentry_fld_LONGDESCRIPTION = 8,
		tableentry_fld_PHONEFORMAT = 9,
		tableentry_fld_PHONETYPE = 10,
		tableentry_fld_SEQUENCE = 11,
		tableentry_fld_SHORTDESCRIPTION = 12,
		tableentry_fld_NumericVALUE = 13,
		tableentry_fld_SYSTEMENTRY = 14,
		tableentry_fld_AWARDAMOUNT = 15,
		tableentry_fld_AWARDAMTUNITS = 16,
		tableentry_fld_MerchantNumber = 17,
		tableentry_fld_RatingsDataType = 18,
		tableentry_fld_TableNumber = 19,
		tableentry_fld_PHONETYPENOTSHAREABLE = 20,
		tableentry_fld_INTEGRATION_ID = 21,
		tableentry_fld_INTEGRATION_DATE_LAST_CHANGED = 22,
	};
}
