/*
 * One lookup entry: a settable Name paired with a settable Value, both strings.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Lookup
{
    public interface ILookupValue
    {
	    string Name { get; set; }
	    string Value { get; set; }
    }
}
