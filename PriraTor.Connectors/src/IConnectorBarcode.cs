namespace PriraTor.Connectors
{
    /// <summary>
    /// Barcode value browsing, reached through IConnectorActions.BarcodeActions when
    /// SupportsBarcodeBrowsing is true.
    /// </summary>
    public interface IConnectorBarcode
    {
        ActionResult BrowseBarcodeValue(
            IApplicationContext application_context,      // execution context provided by host
            ISettings connection_settings,                // connection settings block
            ISettings barcode_settings,                   // barcode browse settings block
            IProgressMeter progress_status,               // progress reporting helper
            ref string value_out);                        // "Browse" button was clicked, so browsing behaviour can be as complex as required in this child window

        /// <summary>
        /// Edits the barcode settings block; the bool reports whether the edit was accepted.
        /// </summary>
        bool BarcodeSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings barcode_settings);                  // barcode settings block

    }
}
