/*
 * Whether a search form returns only the picked object or its parent as well.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public enum SearchFormReturnType
    {
        SelectedObjectOnly,
        SelectedObjectAndParent
    }
}
