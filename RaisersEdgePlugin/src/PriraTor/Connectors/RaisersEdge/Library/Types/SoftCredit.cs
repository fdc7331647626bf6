namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    /// <summary>
    /// Credits a gift to another constituent.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    class SoftCredit
    {
        /// <summary>
        /// Database Constituent Id
        /// </summary>
        public int ConstituentRecordId { get; set; }

        /// <summary>
        /// Amount to give to the soft credit.
        /// </summary>
        public decimal Amount { get; set; }
    }
}
