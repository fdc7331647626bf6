namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Says where merged pages go; the zero default appends them to the document.
    /// </summary>
    public enum MergeActions
    {
        AppendToDocument = 0,
        PrependToDocument = 1
    }
}
