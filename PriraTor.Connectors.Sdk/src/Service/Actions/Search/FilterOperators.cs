/*
 * String match operators for search filters: exact, substring, prefix or suffix.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    public enum FilterOperators
    {
        Equals = 0,
        Contains = 1,
        StartsWith = 2,
        EndsWith = 3,
    }
}
