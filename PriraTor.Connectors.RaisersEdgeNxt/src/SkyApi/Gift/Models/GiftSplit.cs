namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;
    using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

    /// <summary>
    /// One share of a gift assigned to a fund, with optional campaign, appeal and package links
    /// given as IDs. A split's amount is a part of the gift amount, e.g. a gift of 100 split 60 and
    /// 40 across two funds.
    /// </summary>
    public class GiftSplit
    {
    
        /// <summary>
        /// Type: str. The fund's unique ID.
        /// </summary>
        [JsonProperty(PropertyName = "fund_id")]
        public string FundId { get; set; }
    
        /// <summary>
        /// The amount of the gift split column.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public Currency Amount { get; set; }
    
        /// <summary>
        /// Type: str. A unique ID for the campaign.
        /// </summary>
        [JsonProperty(PropertyName = "campaign_id")]
        public string CampaignId { get; set; }
    
        /// <summary>
        /// Type: str. A unique ID for the appeal.
        /// </summary>
        [JsonProperty(PropertyName = "appeal_id")]
        public string AppealId { get; set; }
    
        /// <summary>
        /// Type: str. A unique ID for the package.
        /// </summary>
        [JsonProperty(PropertyName = "package_id")]
        public string PackageId { get; set; }
    
        /// <summary>
        /// The gift aid amount of the gift.
        /// </summary>
        [JsonProperty(PropertyName = "gift_aid_amount")]
        public Currency GiftAidAmount { get; set; }
    
        /// <summary>
        /// Type: str; Default: Unknown; Values: Qualifies, Disqualifies, and Unknown. Whether the gift qualifies for gift aid .
        /// </summary>
        [JsonProperty(PropertyName = "gift_aid_qualification_status")]
        public string GiftAidQualificationStatus { get; set; }
    
    }
}
