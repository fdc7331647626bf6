namespace DorsaRix.Interfaces.Associations
{
    /// <summary>
    /// The kind of link between two documents; the plug-in takes it as the number after " || " in
    /// an association string, and the server's association types are numbered the same way.
    /// </summary>
    public enum AssociationType { }

    /// <summary>
    /// One document to associate with an uploaded document (IXConnection.AssociateDocuments).
    /// </summary>
    public class AssociatedDocument
    {
        public string AssociatedDocumentPath;
        public AssociationType AssociationType;
    }
}
