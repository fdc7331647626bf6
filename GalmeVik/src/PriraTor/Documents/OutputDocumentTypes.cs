/*
 * Output kinds: unknown, an output document, or a batch header.
 */
namespace PriraTor.Documents
{
    public enum OutputDocumentTypes
    {
        Unknown,
        OutputDocument,
        BatchHeader,
    }
}
