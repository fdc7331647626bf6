using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Models.Extensions
{
    /// <summary>
    /// Uid look-ups on plain lists of grid input/output documents; uids match ordinally, ignoring case.
    /// </summary>
    public static class GridDocumentExtensions
    {
        public static bool ContainsUid(this IEnumerable<GridInputDocument> documents, string uid)
            => documents.Any(document => string.Equals(document.Uid, uid, StringComparison.OrdinalIgnoreCase));

        public static GridInputDocument ItemByUid(this IEnumerable<GridInputDocument> documents, string uid)
            => documents.First(document => string.Equals(document.Uid, uid, StringComparison.OrdinalIgnoreCase));

        public static bool ContainsUid(this IEnumerable<GridOutputDocument> documents, string uid)
            => documents.Any(document => string.Equals(document.Uid, uid, StringComparison.OrdinalIgnoreCase));

        public static GridOutputDocument ItemByUid(this IEnumerable<GridOutputDocument> documents, string uid)
            => documents.First(document => string.Equals(document.Uid, uid, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The field's output document that the input document maps to (OutputDocumentIndex); null when the index is
        /// -1 or past the end of the field's output documents.
        /// </summary>
        public static GridOutputDocument OutputDocument(this GridInputDocument document, KfiField kfi_field)
        {
            var outputs = kfi_field?.GridOutputDocuments;
            int index = document.OutputDocumentIndex;
            return (outputs != null && index > -1 && index < outputs.Count) ? outputs[index] : null;
        }
    }
}
