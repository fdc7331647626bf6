/*
 * A plain settable ILookupValue pair; LookupValueList.Add(name, value) builds these.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Lookup
{
    public class LookupValue : ILookupValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
