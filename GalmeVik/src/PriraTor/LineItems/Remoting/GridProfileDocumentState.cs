/*
 * Change-tracking states for a grid profile document: detached, unmodified, modified, added, or
 * deleted.
 */
namespace PriraTor.LineItems.Remoting
{
    public enum GridProfileDocumentState
    {
        Detached,
        Unmodified,
        Modified,
        Added,
        Deleted,
    }
}
