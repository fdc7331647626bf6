/*
 * Maps forty-three names to the integers 1 through 43, with no gaps and no repeats, under a fixed
 * GUID for COM interop. Because every value is written out, the number a name stands for does not
 * depend on member order. Casting an int outside 1 to 43 to this type gives an unnamed value
 * rather than an error.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// GuidAttribute fixes the type's GUID, so changing this string changes the type's COM
	/// identity.
	/// </summary>
	[GuidAttribute("EC9A398F-0D26-4762-A9A8-371B68AB233A")]
	public enum EFINANCIAL2Fields
	{
		/// <summary>
		/// No member holds 0, so default(EFINANCIAL2Fields) matches no name.
		/// </summary>
		FINANCIAL2_fld_ACCOUNT_HOLDER_NAME = 1,
		FINANCIAL2_fld_ACCOUNT_NAME = 2,
		FINANCIAL2_fld_ACCOUNT_NO = 3,
		FINANCIAL2_fld_ADDED_BY = 4,
		FINANCIAL2_fld_BANK_ID = 5,
		FINANCIAL2_fld_CONSTIT_ID = 6,
		FINANCIAL2_fld_DATE_ADDED = 7,
		FINANCIAL2_fld_DATE_LAST_CHANGED = 8,
		FINANCIAL2_fld_ID = 9,
		FINANCIAL2_fld_IMPORT_ID = 10,
		FINANCIAL2_fld_LAST_CHANGED_BY = 11,
		FINANCIAL2_fld_SEQUENCE = 12,
		FINANCIAL2_fld_IS_PRIMARY = 13,
		FINANCIAL2_fld_INACTIVE = 14,
		FINANCIAL2_fld_NOTES = 15,
		FINANCIAL2_fld_PRIMARY_PHONE = 16,
		FINANCIAL2_fld_ACCOUNTTYPE = 17,
		FINANCIAL2_fld_NAME = 18,
		FINANCIAL2_fld_FULL_ADDRESS = 19,
		FINANCIAL2_fld_COUNTRY = 20,
		FINANCIAL2_fld_CITY = 21,
		FINANCIAL2_fld_STATE = 22,
		FINANCIAL2_fld_POST_CODE = 23,
		FINANCIAL2_fld_COUNTY = 24,
		FINANCIAL2_fld_NZCITY = 25,
		FINANCIAL2_fld_SUBURB = 26,
		FINANCIAL2_fld_BANK_NOTES = 27,
		FINANCIAL2_fld_I_ORIGIN_TYPE = 28,
		FINANCIAL2_fld_I_ORIGIN_USERDEFINED = 29,
		FINANCIAL2_fld_SORT_CODE = 30,
		FINANCIAL2_fld_ABBREVIATION = 31,
		FINANCIAL2_fld_BANK_STATE_NUMBER = 32,
		FINANCIAL2_fld_DESTINATION_ID = 33,
		FINANCIAL2_fld_BRANCH_NAME = 34,
		FINANCIAL2_fld_ADDRESS_BLOCK = 35,
		FINANCIAL2_fld_REGION = 36,
		FINANCIAL2_fld_SORT_CODE_RAW = 37,
		FINANCIAL2_fld_ACCOUNT_NO_RAW = 38,
		FINANCIAL2_fld_SORT_NAME = 39,
		FINANCIAL2_fld_PARENT_KEY_INDICATOR = 40,
		FINANCIAL2_fld_PARENT_IS_CONSTITUENT = 41,
		FINANCIAL2_fld_PARENT_SPOUSE_ID = 42,
		FINANCIAL2_fld_RELATION_TO_SPOUSE = 43
	}

}
