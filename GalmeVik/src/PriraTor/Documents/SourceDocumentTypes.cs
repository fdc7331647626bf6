/*
 * Source document kinds: unknown, original, extracted, repaired, or rendition.
 */
using PriraTor.Models;

namespace PriraTor.Documents
{
    public enum SourceDocumentTypes
    {
        Unknown,
        Original,
        Extracted,
        Repaired,
        Rendition
    }
}
