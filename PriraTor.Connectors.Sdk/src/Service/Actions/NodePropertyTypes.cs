/*
 * Node property data types; Integer is an alias of Number, so both share value 3 and cannot be
 * told apart at runtime.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public enum NodePropertyTypes
    {
        Boolean = 0,
        Date = 1,
        DateTime = 2,
        Number = 3,
        Integer = Number,
        String = 4,
        Float = 5,
        TaxonomyNode = 6,
        TaxonomyEndNode = 7,
        DocumentContent = 8,
        DocumentPages = 9,
        Hidden = 10,
    }
}
