/*
 * Gives nineteen names the integers 1 through 19, in order and without gaps, under a fixed COM
 * GUID.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[GuidAttribute("EFE452BC-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftSplitFields
	{
		GIFTSPLIT_fld_GiftSplitId = 1,
		GIFTSPLIT_fld_GiftId = 2,
		GIFTSPLIT_fld_Fund = 3,
		GIFTSPLIT_fld_Campaign = 4,
		GIFTSPLIT_fld_Appeal = 5,
		GIFTSPLIT_fld_Package = 6,
		GIFTSPLIT_fld_Amount = 7,
		GIFTSPLIT_fld_Sequence = 8,
		GIFTSPLIT_fld_Import_Id = 9,
		/// <summary>
		/// The four _RECORDID names at 10 to 13 follow, in the same order, the names at 3 to 6,
		/// each with its own distinct value.
		/// </summary>
		GIFTSPLIT_fld_Fund_RECORDID = 10,
		GIFTSPLIT_fld_Campaign_RECORDID = 11,
		GIFTSPLIT_fld_Appeal_RECORDID = 12,
		GIFTSPLIT_fld_Package_RECORDID = 13,
		GIFTSPLIT_fld_GiftAidQualificationMethod = 14,
		GIFTSPLIT_fld_GiftAidQualificationStatus = 15,
		GIFTSPLIT_fld_TaxClaimAmount = 16,
		GIFTSPLIT_fld_GrossAmount = 17,
		GIFTSPLIT_fld_PotentialTaxClaimAmount = 18,
		GIFTSPLIT_fld_PotentialGrossAmount = 19
	}

}
