/*
 * Resolves a lookup query against a list of phones by taking parts from the front of the query's
 * queue. The parts are, in order, a field (Number or Type), a comparison (only EQUALS) and a
 * value. The first phone whose field text matches the value, ignoring case, becomes the single
 * result, but only if no parts remain. Any other field, comparison or leftover part throws. Every
 * step dequeues, so a query is used up as it is evaluated.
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

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal class PhoneQuery : ObjectQueryProvider<Phone>
    {
        public PhoneQuery(IContext context, ApiClientFactory client_factory) : base(context, client_factory, "Phone", new PhoneReader(context))
        {
        }

        /// <summary>
        /// Used when a phone is already chosen, so the query must have no parts left or this
        /// throws.
        /// </summary>
        public IEnumerable<LookupResult> Execute(Phone phone, LookupQuery query)
        {
            return ProcessMatch(phone, query);
        }
        
        public IEnumerable<LookupResult> Execute(IEnumerable<Phone> phones, LookupQuery query)
        {
            var next_query_part = query.QueryParts.Dequeue();

            // The field is matched upper-cased, but the original part text is passed on as the
            // property name, which the reader also matches ignoring case.
            switch (next_query_part.NonNull().ToUpperInvariant())
            {
                case "NUMBER":
                    return QueryPhones(phones, next_query_part, query);

                case "TYPE":
                    return QueryPhones(phones, next_query_part, query);

                default:
                    throw new Exception($"Find phone using field '{next_query_part}' is not supported");
            }
        }

        private IEnumerable<LookupResult> QueryPhones(IEnumerable<Phone> phones, string property_name, LookupQuery query)
        {
            var comparison_type_text = query.QueryParts.Dequeue();
            var comparison_value = query.QueryParts.Dequeue();

            switch (comparison_type_text.NonNull().ToUpperInvariant())
            {
                case "EQUALS":
                    // Only the first match in enumeration order is used, and later phones with the
                    // same value are ignored.
                    foreach (var phone in phones)
                    {
                        // Compares the reader's text form, e.g. query parts Number, Equals,
                        // 555-0100 match a phone whose Number is "555-0100".
                        if (String.Equals(GetPropertyValueAsString(phone, property_name), comparison_value, StringComparison.CurrentCultureIgnoreCase))
                            return ProcessMatch(phone, query);
                    }

                    // No match is logged and gives an empty result rather than an exception.
                    Context.LogDebugMessage(LogLevel.Info, $"Phone value '{comparison_value}' not matched");

                    return Enumerable.Empty<LookupResult>();

                default:
                    throw new Exception($"Find phone using comparison '{comparison_type_text}' is not supported");
            }
        }

        private IEnumerable<LookupResult> ProcessMatch(Phone phone, LookupQuery query)
        {
            // A match is final only when the queue is empty, as it is after field, comparison and
            // value have been taken.
            if (query.QueryParts.Count == 0)
                return new[] { FormatLookupResult(phone, query) };

            // A leftover part is removed from the queue and named in the exception.
            var next_query_part = query.QueryParts.Dequeue();

            throw new Exception($"Find address phone sub item '{next_query_part}' is not supported");
        }
    }
}
