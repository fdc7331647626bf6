/*
 * Names seven integer values, 1 through 7, under a fixed COM GUID; 0 is unnamed, so the enum's
 * default matches no member.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[GuidAttribute("EFE452B0-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftSoftCreditFields
	{
		GIFTSOFTCREDIT_fld_GiftSoftCreditId = 1,
		GIFTSOFTCREDIT_fld_ConstitId = 2,
		GIFTSOFTCREDIT_fld_DataEntryName = 3,
		GIFTSOFTCREDIT_fld_GiftId = 4,
		GIFTSOFTCREDIT_fld_Amount = 5,
		GIFTSOFTCREDIT_fld_Sequence = 6,
		GIFTSOFTCREDIT_fld_Import_Id = 7
	}

}
