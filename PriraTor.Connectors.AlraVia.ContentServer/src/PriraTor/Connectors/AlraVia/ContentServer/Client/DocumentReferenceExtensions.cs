/*
 * Stores and reads back repository node and volume IDs in a document reference collection under
 * two fixed keys, as decimal strings. Each add method writes the same string into all three value
 * slots of the entry. Each try method parses the entry's `InternalValue` and returns false when
 * the key is missing or the text is not a 64-bit integer.
 */
using System;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client
{
	public static class DocumentReferenceExtensions
	{
		public const string DOCUMENT_ID = "DocumentId";
		public const string VOLUME_ID = "VolumeId";

		public static void AddDocumentId(this IDocumentReferenceCollection collection, long document_id)
		{
			string s_document_id = document_id.ToString();
			// The document ID entry is typed as a Document reference, while the volume ID entry
			// uses `DocumentReferenceTypes.None`.
			collection.Add(DOCUMENT_ID, "Document ID", s_document_id, s_document_id, s_document_id, DocumentReferenceTypes.Document);
		}

		public static bool TryGetDocumentId(this IDocumentReferenceCollection collection, ILogger logger, out long document_id)
		{
			if (collection.Contains(DOCUMENT_ID))
			{
				var value = collection[DOCUMENT_ID].InternalValue;
				logger.LogDebugMessage("Parsing document reference: DocumentId='{0}'", value);

				// "42" gives 42 and true; "abc" gives false with `document_id` set to 0 by
				// `TryParse`.
				return Int64.TryParse(value, out document_id);
			}

			document_id = 0;
			return false;
		}

		public static void AddVolumeId(this IDocumentReferenceCollection collection, long volume_id)
		{
			string s_volume_id = volume_id.ToString();
			collection.Add(VOLUME_ID, "Volume ID", s_volume_id, s_volume_id, s_volume_id, DocumentReferenceTypes.None);
		}

		public static bool TryGetVolumeId(this IDocumentReferenceCollection collection, ILogger logger, out long volume_id)
		{
			if (collection.Contains(VOLUME_ID))
			{
				var value = collection[VOLUME_ID].InternalValue;
				logger.LogDebugMessage("Parsing document reference: VolumeId='{0}'", value);

				// Parsing works the same as for the document ID: a non-numeric value returns false
				// and leaves 0.
				return Int64.TryParse(value, out volume_id);
			}

			volume_id = 0;
			return false;
		}
	}
}
