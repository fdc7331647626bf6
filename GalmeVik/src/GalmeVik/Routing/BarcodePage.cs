namespace GalmeVik.Routing
{
    /// <summary>
    /// A page of a routed file on which a barcode read was tried: its 1-based page number and the
    /// value read ("" when none was read). Splitting by barcodes starts a document at each one.
    /// </summary>
    internal sealed class BarcodePage
    {
        internal BarcodePage(int page_number, string value)
        {
            Page = page_number;
            Value = value ?? "";
        }

        internal int Page { get; }

        internal string Value { get; }
    }
}
