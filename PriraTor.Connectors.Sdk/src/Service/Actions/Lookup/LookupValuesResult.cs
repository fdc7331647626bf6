using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Lookup
{
    /// <summary>
    /// The name and value pairs a lookup found.
    /// </summary>
    public class LookupValuesResult : ActionResult
    {
        public LookupValuesResult()
        {
        }

        public LookupValuesResult(StatusCodes status, string error) : base(status, error)
        {
        }

        public LookupValuesResult(StatusCodes status, IEnumerable<ILookupValue> values) : base(status)
        {
            Values = values?.ToList();
        }

        /// <summary>
        /// Plain values, each shown as its own name.
        /// </summary>
        public LookupValuesResult(StatusCodes status, IEnumerable<string> values)
            : this(status, values?.Select(value => (ILookupValue)new LookupValue { Name = value, Value = value }))
        {
        }

        public IEnumerable<ILookupValue> Values { get; set; }
    }
}
