// Written from its callers (SearchField, SearchOperator, SearchWindowPresenter): the data type of a
// search field and the operators the search window offers for it.
namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    internal enum FieldDataTypes
    {
        String,
        Integer
    }

    internal enum SearchOperatorTypes
    {
        Equals,
        Contains,
        StartsWith,
        EndsWith
    }
}
