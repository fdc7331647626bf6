namespace SharePoint.Interfaces
{
    /// <summary>
    /// Defines methods by which a document can be uploaded to a SharePoint library
    /// </summary>
    public enum DocumentUploadMethods
    {
        /// <summary>
        /// Create a new document. If the document already exists an error is returned.
        /// </summary>
        NewDocument,
        /// <summary>
        /// Overwrite an existing document. If the document does not exist a new one is created.
        /// </summary>
        ReplaceDocument
    }
}
