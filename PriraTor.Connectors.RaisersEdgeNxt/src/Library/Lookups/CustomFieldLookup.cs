/*
 * Finds one custom field in a supplied list by matching a lookup query and formats it as a lookup
 * result. CustomFieldReader maps field names to CustomField properties, and CustomFieldQuery reads
 * those names through GetPropertyValueAsString. The query's queue is consumed in order across the
 * methods: Execute takes the field name, QueryCustomFields takes the comparison and value and
 * scans the list, and ProcessMatch checks what remains. For example, the parts "Value", "Equals",
 * "Gold" select the first field whose Value reads "gold" in any case and return one result,
 * because the queue is then empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.RaisersEdgeNxt.Client;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using ExtensionMethods = PriraTor.Connectors.Sdk.Common.CommonExtensions;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal class CustomFieldReader : ModelDataReader<CustomField>
    {
        public CustomFieldReader(IContext context)
            : base(context)
        {
        }

        /// <summary>
        /// These keys are the names the switch in Execute must resolve through
        /// GetPropertyValueAsString.
        /// </summary>
        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Category", item => item.Category);
            mappings.Add("Comment", item => item.Comment);
            mappings.Add("Date", item => item.Date);
            mappings.Add("Value", item => item.Value);
            mappings.Add("Type", item => item.Type);
        }
    }

    internal class CustomFieldQuery : ObjectQueryProvider<CustomField>
    {
        /// <summary>
        /// Each query builds its own CustomFieldReader from the same context it is given.
        /// </summary>
        internal CustomFieldQuery(IContext context, ApiClientFactory client_factory)
            : base(context, client_factory, "Custom Field", new CustomFieldReader(context))
        {
        }

        public IEnumerable<LookupResult> Execute(IEnumerable<CustomField> custom_fields, LookupQuery query)
        {
            // An empty queue makes Dequeue throw InvalidOperationException, the same as for the
            // comparison and value taken later.
            var match_property = query.QueryParts.Dequeue();
            switch (ExtensionMethods.NonNull(match_property).ToUpperInvariant() )
            {
                case "CATEGORY":
                    return QueryCustomFields(custom_fields, match_property, query);
                // "Comments" is not a registered key; the reader maps "Comment".
                case "COMMENTS":
                    return QueryCustomFields(custom_fields, "Comment", query);
                // The date is compared as a string, so the value must match the exact text form
                // the reader produces.
                case "DATE":
                    return QueryCustomFields(custom_fields, match_property, query);
                case "VALUE":
                    return QueryCustomFields(custom_fields, match_property, query);

                // Id and Type are registered in the reader but are not listed here, so a search on
                // them reaches this case and throws.
                default:
                    throw new Exception($"Find attribute using field '{match_property}' is not supported");
            }
        }

        private IEnumerable<LookupResult> QueryCustomFields(IEnumerable<CustomField> custom_fields, string property_name, LookupQuery query)
        {
            // Both parts are dequeued before the comparison is checked, so an unsupported
            // comparison still consumes the value.
            var comparison = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();
            // The error messages say "attribute", but the field and comparison checks are the same
            // as in the other lookups.
            if (ExtensionMethods.NonNull(comparison).ToUpperInvariant()  == "EQUALS")
            {
                foreach (var custom_field in custom_fields)
                {
                    // Compared case-insensitively under the current culture; the first match wins.
                    if (string.Equals(GetPropertyValueAsString(custom_field, property_name), value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return ProcessMatch(custom_field, query);
                    }
                }
                // An unmatched value is logged and gives an empty result instead of an exception.
                Context.LogDebugMessage(LogLevel.Info, $"Custom field value '{value}' not matched");
                return Enumerable.Empty<LookupResult>();
            }
            throw new Exception($"Find attribute using comparison '{comparison}' is not supported");
        }

        private IEnumerable<LookupResult> ProcessMatch(CustomField custom_field, LookupQuery query)
        {
            // Only an empty queue yields a result. Any remaining part is treated as a sub item and
            // is dequeued only to name it in the exception.
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(custom_field, query) };
            }
            var sub_item = query.QueryParts.Dequeue();
            throw new Exception($"Find custom field sub item '{sub_item}' is not supported");
        }

    }
}
