/*
 * Resolves lookup queries against constituent addresses the caller already holds, without calling
 * the API. A query is a queue of parts consumed front to back: a field name, a comparison, a
 * value, and then nothing more. Each step dequeues what it needs and passes the rest on.
 * AddressReader supplies the named-field getters, and ProcessMatch yields a result only once the
 * queue is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.RaisersEdgeNxt.Client;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using Newtonsoft.Json;
using ExtensionMethods = PriraTor.Connectors.Sdk.Common.CommonExtensions;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal class AddressReader : ModelDataReader<Address>
    {
        public AddressReader(IContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Each key names a field and maps it to a getter on Address; Dictionary.Add throws on a
        /// repeated key, so every name may appear only once.
        /// </summary>
        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Address Lines", item => item.AddressLines);
            mappings.Add("City", item => item.City);
            mappings.Add("Country", item => item.Country);
            mappings.Add("County", item => item.County);
            mappings.Add("Start Date", item => item.Start);
            mappings.Add("End Date", item => item.End);
            mappings.Add("Postal Code", item => item.PostalCode);
            mappings.Add("Preferred", item => item.Preferred);
            mappings.Add("Do Not Mail", item => item.DoNotMail);
            mappings.Add("State", item => item.State);
            mappings.Add("Suburb", item => item.Suburb);
            mappings.Add("Type", item => item.Type);
        }
    }

    internal class AddressQuery : ObjectQueryProvider<Address>
    {
        public AddressQuery(IContext context, ApiClientFactory client_factory)
            : base(context, client_factory, "Address", new AddressReader(context))
        {
        }

        /// <summary>
        /// The address is already chosen here, so any parts still in the queue are treated as an
        /// unsupported sub item.
        /// </summary>
        public IEnumerable<LookupResult> Execute(Address address, LookupQuery query)
        {
            return ProcessMatch(address, query);
        }

        /// <summary>
        /// The field name is matched in upper case, so 'type' selects the TYPE branch, but its
        /// original spelling is passed on for the property read.
        /// </summary>
        public IEnumerable<LookupResult> Execute(IEnumerable<Address> addresses, LookupQuery query)
        {
            var match_property = query.QueryParts.Dequeue();
            switch (ExtensionMethods.NonNull(match_property).ToUpperInvariant())
            {
                case "NUMBER":
                    return QueryAddresses(addresses, match_property, query);

                case "TYPE":
                    return QueryAddresses(addresses, match_property, query);

                default:
                    throw new Exception($"Find address using field '{match_property}' is not supported");
            }
        }

        private IEnumerable<LookupResult> QueryAddresses(IEnumerable<Address> addresses, string property_name, LookupQuery query)
        {
            // Comparison and value are both removed before the comparison is checked, so an
            // unsupported comparison still leaves the queue two parts shorter.
            var comparison = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();
            if (ExtensionMethods.NonNull(comparison).ToUpperInvariant() == "EQUALS")
            {
                foreach (var address in addresses)
                {
                    // For parts Type, Equals, home, an address whose Type reads HOME matches,
                    // because the comparison ignores case under the current culture.
                    if (string.Equals(GetPropertyValueAsString(address, property_name), value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Only the first matching address is used; later addresses that would also
                        // match are never examined.
                        return ProcessMatch(address, query);
                    }
                }
                // No match is not an error: it is logged at info level and gives an empty result.
                Context.LogDebugMessage(LogLevel.Info, $"Address value '{value}' not matched");
                return Enumerable.Empty<LookupResult>();
            }
            throw new Exception($"Find address using comparison '{comparison}' is not supported");
        }

        private IEnumerable<LookupResult> ProcessMatch(Address address, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(address, query) };
            }
            var sub_item = query.QueryParts.Dequeue();
            throw new Exception($"Find address sub item '{sub_item}' is not supported");
        }
    }
}
