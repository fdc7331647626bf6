namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;

    /// <summary>
    /// Represents the Gift resource in the Eltelix SKY API. The gift resource consists of all the information gathered for each donation either to your organization or to one of multiple giving units at your organization. Information within a gift record includes the donation, associated constituent data, payment information, and gift specific details (such as remembrance, tribute, or matching gift company information).
    /// </summary>
    public class Gift
    {
    
        /// <summary>
        /// Type: str. The unique ID for the gift.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    
        /// <summary>
        /// Type: str. The lookup ID for the gift.
        /// </summary>
        [JsonProperty(PropertyName = "lookup_id")]
        public string LookupId { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date that the gift was received.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }
    
        /// <summary>
        /// The amount of the gift.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public Currency Amount { get; set; }
    
        /// <summary>
        /// Type: str; Default: Donation; Values: Amendment, Donation, GiftInKind, GeneralLedgerReversal, MatchingGiftPledge, MatchingGiftPayment, MatchingGiftWriteOff, PlannedGift, Pledge, PledgePayment, PledgeWriteOff, RecurringGift, RecurringGiftPayment, Stock, SoldStock, Other. The gift type. If omitted, the type defaults to "Donation". For more information about how each gift type affects total values, soft credits, and campaign/appeal tallies, see Donations/Gift types and fields.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Type: str. The constituent's unique ID.
        /// </summary>
        [JsonProperty(PropertyName = "constituent_id")]
        public string ConstituentId { get; set; }
    
        /// <summary>
        /// Type: bool; Default: false. Determines that a gift is given anonymously. The publish name is used when a gift is given anonymously. The publish name can import as the legal name of the constituent, and the export function displays as "Anonymous.".
        /// </summary>
        [JsonProperty(PropertyName = "is_anonymous")]
        public bool? IsAnonymous { get; set; }

        /// <summary>
        /// A collection of gift splits.
        /// </summary>
        [JsonProperty(PropertyName = "gift_splits")]
        public IList<GiftSplit> GiftSplits { get; set; }
    
        /// <summary>
        /// Type: str. Gift subtype name. Optional unless you are specifying subtype-specific information (such as remembrance or tribute details).
        /// </summary>
        [JsonProperty(PropertyName = "subtype")]
        public string Subtype { get; set; }
    
        /// <summary>
        /// The balance of the gift amount.
        /// </summary>
        [JsonProperty(PropertyName = "balance")]
        public Currency Balance { get; set; }
    
        /// <summary>
        /// A collection of acknowledgements.
        /// </summary>
        [JsonProperty(PropertyName = "acknowledgements")]
        public IList<Acknowledgement> Acknowledgements { get; set; }
    
        /// <summary>
        /// A collection of receipts.
        /// </summary>
        [JsonProperty(PropertyName = "receipts")]
        public IList<Receipt> Receipts { get; set; }
    
        /// <summary>
        /// A collection of soft credits.
        /// </summary>
        [JsonProperty(PropertyName = "soft_credits")]
        public IList<SoftCredit> SoftCredits { get; set; }
    
        /// <summary>
        /// A collection of fundraisers.
        /// </summary>
        [JsonProperty(PropertyName = "fundraisers")]
        public IList<GiftFundraiser> Fundraisers { get; set; }
    
        /// <summary>
        /// Type: str; Default: NotPosted; Values: Posted, NotPosted, DoNotPost. The posting status of the gift.
        /// </summary>
        [JsonProperty(PropertyName = "post_status")]
        public string PostStatus { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date that the gift was posted.
        /// </summary>
        [JsonProperty(PropertyName = "post_date")]
        public DateTime? PostDate { get; set; }
    
        /// <summary>
        /// Type: str. The status of a gift. The acceptable range is between 1AA and 5AA.
        /// </summary>
        [JsonProperty(PropertyName = "gift_status")]
        public string GiftStatus { get; set; }
    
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
    
        /// <summary>
        /// Type: str. The reference of the gift.
        /// </summary>
        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }
    
        /// <summary>
        /// A collection of payments.
        /// </summary>
        [JsonProperty(PropertyName = "payments")]
        public IList<Payment> Payments { get; set; }
    
        /// <summary>
        /// Type: str. A unique identifier for the batch of financial transaction.
        /// </summary>
        [JsonProperty(PropertyName = "batch_number")]
        public string BatchNumber { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date that a gift was added.
        /// </summary>
        [JsonProperty(PropertyName = "date_added")]
        public DateTime? DateAdded { get; set; }
    
        /// <summary>
        /// Type: dateTime. The date that a gift was last modified.
        /// </summary>
        [JsonProperty(PropertyName = "date_modified")]
        public DateTime? DateModified { get; set; }
    
    }
}
