/*
 * Names the CMIS type ids for documents, document notes, folders and the index, related, note and
 * copy relationship types, so code can refer to them instead of repeating literals.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal static class ObjectTypes
    {
        internal const string Document = "t1DocumentType";
        internal const string DocumentNote = "t1documentnotetype";
        internal const string Folder = "t1foldertype";
        internal const string IndexRelationship = "t1IndexEntryRelationshipType";
    	public const string RelatedRelationship = "t1relatedrelationshiptype";
        internal static string DocumentNoteRelationship = "t1documentnoterelationshiptype";
        internal static string DocumentCopyRelationship = "t1documentcopyrelationshiptype";
    }
}
