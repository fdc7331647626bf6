/*
 * Numbers the five split-tax-claim fields 1 to 5 under a fixed COM GUID, and the value 0 matches
 * none of them.
 */
namespace DRAVOLIN
{
    /// <summary>
    ///  Fields in SPLITTAXCLAIM table
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C02FBC87-0F0F-4398-B18F-DDE80BD24AFA")]
    public enum ESplitTaxClaim
    {
        SPLITTAXCLAIM_fld_ID = 1,
        SPLITTAXCLAIM_fld_GiftAidQualificationMethod = 2,
        SPLITTAXCLAIM_fld_GiftAidQualificationStatus = 3,
        SPLITTAXCLAIM_fld_TaxClaimAmount = 4,
        SPLITTAXCLAIM_fld_PotentialTaxClaimAmount = 5,
    }
}
