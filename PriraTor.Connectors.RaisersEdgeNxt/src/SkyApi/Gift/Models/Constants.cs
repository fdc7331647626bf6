/*
 * Holds the fixed string values that the gift models carry in their Type, PaymentMethod and
 * PostStatus fields, grouped into one static class per field. Each group has an All property
 * listing every value in declaration order. Nothing here checks or converts values, so callers
 * compare incoming strings against these themselves. The strings match the value lists written in
 * the Gift and Payment model comments.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    /// <summary>
    /// Sixteen values, the same ones the Gift model's Type comment lists.
    /// </summary>
    internal static class GiftTypes
    {
        public const string AMENDMENT = "Amendment";
        public const string DONATION = "Donation";
        public const string GIFT_IN_KIND = "GiftInKind";
        public const string GENERAL_LEDGER_REVERSAL = "GeneralLedgerReversal";
        public const string MATCHING_GIFT_PLEDGE = "MatchingGiftPledge";
        public const string MATCHING_GIFT_PAYMENT = "MatchingGiftPayment";
        public const string MATCHING_GIFT_WRITE_OFF = "MatchingGiftWriteOff";
        public const string PLANNED_GIFT = "PlannedGift";
        public const string PLEDGE = "Pledge";
        public const string PLEDGE_PAYMENT = "PledgePayment";
        public const string PLEDGE_WRITE_OFF = "PledgeWriteOff";
        public const string RECURRING_GIFT = "RecurringGift";
        public const string RECURRING_GIFT_PAYMENT = "RecurringGiftPayment";
        public const string STOCK = "Stock";
        public const string SOLD_STOCK = "SoldStock";
        public const string OTHER = "Other";

        /// <summary>
        /// Builds a new array on every get, so a caller that casts the result and changes it cannot
        /// alter what later callers see. A membership test with the default string comparison is
        /// case-sensitive, so "donation" would not match DONATION.
        /// </summary>
        public static IEnumerable<string> All
        {
            get
            {
                return new string[]
                {
                    AMENDMENT,
                    DONATION,
                    GIFT_IN_KIND,
                    GENERAL_LEDGER_REVERSAL,
                    MATCHING_GIFT_PLEDGE,
                    MATCHING_GIFT_PAYMENT,
                    MATCHING_GIFT_WRITE_OFF,
                    PLANNED_GIFT,
                    PLEDGE,
                    PLEDGE_PAYMENT,
                    PLEDGE_WRITE_OFF,
                    RECURRING_GIFT,
                    RECURRING_GIFT_PAYMENT,
                    STOCK,
                    SOLD_STOCK,
                    OTHER
                };
            }
        }
    }

    internal static class PaymentMethods
    {
        public const string CASH = "Cash";
        public const string PERSONAL_CHECK = "PersonalCheck";
        public const string CREDIT_CARD = "CreditCard";
        public const string STANDING_ORDER = "StandingOrder";
        public const string DIRECT_DEBIT = "DirectDebit";
        public const string VOUCHER = "Voucher";
        /// <summary>
        /// This has the same text as GiftTypes.OTHER, so a bare "Other" string does not show on its
        /// own which group it belongs to.
        /// </summary>
        public const string OTHER = "Other";

        public static IEnumerable<string> All
        {
            get
            {
                return new string[]
                {
                    CASH,
                    PERSONAL_CHECK,
                    CREDIT_CARD,
                    STANDING_ORDER,
                    DIRECT_DEBIT,
                    VOUCHER,
                    OTHER
                };
            }
        }
    }

    /// <summary>
    /// Values for Gift.PostStatus; the model comment gives NotPosted as the default.
    /// </summary>
    internal static class PostStatusTypes
    {
        public const string POSTED = "Posted";
        public const string NOT_POSTED = "NotPosted";
        public const string DO_NOT_POST = "DoNotPost";

        public static IEnumerable<string> All
        {
            get
            {
                return new string[]
                {
                    POSTED,
                    NOT_POSTED,
                    DO_NOT_POST
                };
            }
        }
    }
}
