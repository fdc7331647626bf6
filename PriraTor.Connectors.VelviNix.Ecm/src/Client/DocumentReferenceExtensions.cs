/*
 * Fills an SDK document reference collection from a document ID and a document set ID. One unique
 * "DOCID" reference is chosen by the primary reference type name, followed by two searchable
 * references that are added in every case. DocumentReferenceTypeNames holds the type names that
 * the switch matches on.
 */
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.VelviNix.Ecm.Client
{
    static class DocumentReferenceTypeNames
    {
        public const string DOCUMENT = "Document";
        public const string DOCUMENT_SET = "Document Set";

        /// <summary>
        /// Returns a new array on each call, so a caller that changes it cannot affect other
        /// callers.
        /// </summary>
        public static string[] All() => new[] { DOCUMENT, DOCUMENT_SET };
    }

    static class DocumentReferenceExtensions
    {
        /// <summary>
        /// Example: "Document" with ids D1 and S1 adds DOCID=D1 (unique), then DocumentId=D1 and
        /// DocumentSetId=S1 (searchable), three entries in all. An unknown or null type matches no
        /// case and adds only the two searchable entries.
        /// </summary>
        public static void Populate(this IDocumentReferenceCollection document_references, string primary_reference_type, string document_id, string document_set_id)
        {
            switch (primary_reference_type)
            {
                case DocumentReferenceTypeNames.DOCUMENT:
                    // The same ID is passed for all three value arguments.
                    document_references.Add("DOCID", "Document ID", document_id, document_id, document_id, DocumentReferenceTypes.UniqueAndCreate);
                    break;
                case DocumentReferenceTypeNames.DOCUMENT_SET:
                    document_references.Add("DOCID", "Document Set ID", document_set_id, document_set_id, document_set_id, DocumentReferenceTypes.UniqueAndCreate);
                    break;
            }

            document_references.Add("DocumentId", "Document ID", document_id, document_id, document_id, DocumentReferenceTypes.Searchable);
            document_references.Add("DocumentSetId", "Document Set ID", document_set_id, document_set_id, document_set_id, DocumentReferenceTypes.Searchable);
        }
    }
}
