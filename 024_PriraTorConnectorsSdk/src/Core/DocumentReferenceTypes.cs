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
        SecondaryTemp = 5
    }
}
