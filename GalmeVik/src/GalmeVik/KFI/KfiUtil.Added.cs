using System.Linq;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// True while any field of the document's KFI has not yet been processed.
        /// </summary>
        internal static bool AnyFieldNeedsProcessing(DocumentKfi document_kfi)
        {
            return document_kfi?.Fields?.Fields.Any(f => !f.IsProcessed) ?? false;
        }
    }
}
