namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// How a batch's pages are split into documents (DocumentBatch.RecalculateDocumentSeparations).
    /// </summary>
    public enum BatchSeparationTypes
    {
        SingleDocumentBatch,
        SeparatedByColouredLastPage,
        SeparatedByFirstPageWithBarcode,
        FixedDocumentLength,
    }
}
