/*
 * Names twenty integer values, 1 through 20, under a fixed COM GUID; the explicit numbers keep
 * each value the same whatever the member order.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[GuidAttribute("D60E9658-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EPackageFields
	{
		Package_fld_Package_ID = 1,
		Package_fld_PackageCategoryID = 2,
		Package_fld_DATE_LAST_CHANGED = 3,
		Package_fld_DESCRIPTION = 4,
		Package_fld_END_DATE = 5,
		Package_fld_DefaultGiftAmount = 6,
		Package_fld_GOAL = 7,
		Package_fld_ID = 8,
		Package_fld_LAST_CHANGED_BY = 9,
		Package_fld_NO_SOLICITED = 10,
		Package_fld_SEQUENCE = 11,
		Package_fld_START_DATE = 12,
		Package_fld_ADDEDBYID = 13,
		Package_fld_INACTIVE = 14,
		/// <summary>
		/// This name and BENEFITS_NOTES use an upper-case PACKAGE prefix, and C# names are
		/// case-sensitive, so references must match exactly.
		/// </summary>
		PACKAGE_fld_BENEFITS_INCLUDE_NOTES = 15,
		Package_fld_APPEAL_ID = 16,
		Package_fld_NOTES = 17,
		PACKAGE_fld_BENEFITS_NOTES = 18,
		Package_fld_DATEADDED = 19,
		Package_fld_IMPORTID = 20
	}

}
