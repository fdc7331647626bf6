namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    /// <summary>
    /// Tracks the ids of documents that gave problems, so later steps can test for them with
    /// Contains.
    /// </summary>
    public interface IProblemDocumentIds
    {
        /// <summary>
        /// Gets the number of items in the
        /// problem document ID cache
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Determines whether the problem
        /// document ID cache contains the
        /// specified document ID
        /// </summary>
        /// <param name="document_id">The document ID to search for</param>
        /// <returns>True if the document is found; otherwise false</returns>
        bool Contains(string document_id);

        /// <summary>
        /// Adds a document ID to the
        /// problem document ID cache
        /// </summary>
        /// <param name="document_id">The document ID to add</param>
        void Add(string document_id);
    }
}
