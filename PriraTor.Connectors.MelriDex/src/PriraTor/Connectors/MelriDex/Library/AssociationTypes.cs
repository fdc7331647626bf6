/*
 * Lists five kinds of association: related, rendition, copy, parent, derived-from.
 */
namespace PriraTor.Connectors.MelriDex.Library
{
    public enum AssociationTypes
    {
        Related,
        Rendition,
        CopyOf,
        ParentDocument,
        DerivedFrom
    }
}
