using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Lookup
{
    /// <summary>
    /// The values a lookup builds up for its LookupValuesResult, each a name shown and a value returned.
    /// </summary>
    public class LookupValueList : List<ILookupValue>
    {
        public void Add(string name, string value)
        {
            Add(new LookupValue { Name = name, Value = value });
        }
    }
}
