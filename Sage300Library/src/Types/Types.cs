namespace Sage300Library.Types
{
    /// <summary>
    /// What Connect needs: the company and user to open, and, for a remote server, its host and the
    /// Windows account to reach it with.
    /// </summary>
    public class ConnectionInfo
    {
        public string CompanyId { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string RemoteHostname { get; set; }
        public string RemoteUsername { get; set; }
        public string RemoteDomain { get; set; }
        public string RemotePassword { get; set; }
    }

    /// <summary>
    /// A company the session can open.
    /// </summary>
    public class Organisation
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The invoice document types; the batches write each as the view's number (1 to 4).
    /// </summary>
    public enum DocumentTypes
    {
        Invoice,
        DebitNote,
        CreditNote,
        Interest
    }

    /// <summary>
    /// The exchange rate retainage is booked at; the batches write 0 or 1.
    /// </summary>
    public enum RetainageRates
    {
        UseOriginalDocumentExchangeRate,
        UseCurrentExchangeRate
    }

    /// <summary>
    /// A batch's status, as the number in the batch view's BTCHSTTS field.
    /// </summary>
    public enum BatchStatus
    {
    }
}

namespace Sage300Library.AccountsPayable
{
    /// <summary>
    /// How a tax amount, base or reporting figure is set; the AP batch writes 0 to 2.
    /// </summary>
    public enum TaxControls
    {
        Enter,
        Calculate,
        Distribute
    }
}
