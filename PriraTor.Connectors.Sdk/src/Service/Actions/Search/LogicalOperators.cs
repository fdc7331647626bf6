/*
 * And or Or for joining search conditions; And is zero, the default value.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    public enum LogicalOperators
    {
        And = 0,
        Or = 1,
    }
}
