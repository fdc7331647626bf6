/*
 * Describes one part of a gift: fund, appeal and package each have a string id and an int record
 * id, the campaign has only a string id, and Amount is decimal.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class GiftSplit
    {
        public string FundId { get; set; }
        
        public int FundRecordId { get; set; }

        public string AppealId { get; set; }

        public int AppealRecordId { get; set; }

        public string CampaignId { get; set; }

        public string PackageId { get; set; }

        public int PackageRecordId { get; set; }

        public decimal Amount { get; set; }

    }
}
