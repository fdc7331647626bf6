/*
 * Stores a document id in a document reference collection under the DocumentId key and reads it
 * back as an int; AddDocumentId writes what TryGetDocumentId later parses.
 */
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Common
{
    public static class IDocumentReferenceCollectionExtensions
    {
        public const string DOCUMENT_ID = "DocumentId";

        public static void AddDocumentId(this IDocumentReferenceCollection collection, int document_id)
        {
            collection.Add(
                DOCUMENT_ID,
                "Document ID",
                document_id.ToString(),
                document_id.ToString(),
                document_id.ToString(),
                DocumentReferenceTypes.Text);
        }

        public static bool TryGetDocumentId(this IDocumentReferenceCollection collection, ILogger logger, out int document_id)
        {
            if (collection.Contains(DOCUMENT_ID))
            {
                string raw_value = collection[DOCUMENT_ID].InternalValue;
                logger.LogDebugMessage(LogLevel.Trace, "Parsing document reference: {0}", raw_value);

                // Only the internal value is parsed; a stored value that is not an integer returns
                // false with document_id 0.
                return int.TryParse(raw_value, out document_id);
            }

            document_id = 0;
            return false;
        }
    }
}
