namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// What a document reference's value is; Custom, the zero default, is any other value.
    /// </summary>
    public enum DocumentReferenceTypes
    {
        Custom = 0,
        DocumentId = 1,
        DocumentUri = 2,
        Audit = 3,
        RecordId = 4,
        SecondaryTemp = 5,
        Text = 6,
        String = Text,
        // A document id that the client shows in its modal document viewer (021).
        ShowInDocumentViewerModal = 7,
        // The id the target system assigned to an uploaded document, and an imported document's id there.
        Assigned = 8,
        ExternalApplicationReferenceNumber = 9,
        // 016: the document's id in the target system.
        Id = DocumentId,
        Primary = DocumentId,
        // 097: the uploaded document's unique id, and further ids that it can be searched by.
        UniqueAndCreate = DocumentId,
        Searchable = Custom,
        // 051: the record number (shown as a barcode) and the record URI (shown as a QR code)
        Barcode = DocumentId,
        HpOrUrl = DocumentId,
        QRCode = DocumentUri,
        // 075: the document's id, and a further value of the reference.
        Document = DocumentId,
        None = Custom,
        // 086: an imported or output document's URL, the uploaded document, and its folder or document set.
        IMPORT = DocumentUri,
        Main = DocumentId,
        Out = Custom,
        // 087: an imported or output document's URL, the uploaded document, and its folder or document set.
        Content = DocumentUri,
        URL = DocumentId,
        Link = Custom
    }
}
