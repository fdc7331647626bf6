namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Sdk.Common;
    using SdkClient = Sdk.Client;
    using SdkCore = Sdk.Core;
    using SkyFund = SkyApi.Fundraising;

    /// <summary>
    /// Perform a lookup against the fund API
    /// </summary>
    internal class FundQuery : ObjectQueryProvider<SkyFund.Models.Fund>
    {
        /// <summary>
        /// A fund can be looked up directly, or searched within a list of funds passed in by
        /// another query.
        /// </summary>
        public FundQuery(SdkClient.IContext context, RaisersEdgeNxt.Client.ApiClientFactory client_factory)
            : base(context, client_factory, "Fund", new FundReader(context))
        {
        }


        /// <summary>
        /// Execute the lookup query request
        /// </summary>
        public IEnumerable<LookupResult> Execute(LookupQuery query, IEnumerable<SkyFund.Models.Fund> funds = null)
        {
            // With nothing left in the path and no list given there is nothing to format, so a
            // null sequence is returned rather than an empty one.
            if (query.QueryParts.Count == 0)
            {
                // No request for any particular element
                if (funds is null)
                {
                    return default;
                }

                // Select is lazy, so templates are only filled when the caller enumerates the
                // results.
                return funds.Select(fund => FormatLookupResult(fund, query));
            }

            var subquery_type = query.QueryParts.Dequeue();

            // Only "ID" is accepted; with no list it goes to the API, with a list the same
            // property name is matched against each entry.
            if (subquery_type.NonNull().ToUpperInvariant() == "ID")
            {
                // Retrieve by ID
                if (funds is null)
                {
                    // A complete fund record was not provided (it probably came from constituent data)
                    return QueryById(query);
                }

                // Searching in a fund record that was provided from constituent data
                return QueryFunds(funds, subquery_type, query);
            }

            throw new Exception($"Find fund using field '{subquery_type}' is not supported");
        }


        /// <summary>
        /// Handle an Id lookup
        /// </summary>
        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            var comparison_type = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();

            if (comparison_type.NonNull().ToUpperInvariant() == "EQUALS")
            {
                // Retrieve directly by ID
                using (var api_client = ClientFactory.CreateFundraisingClient())
                {
                    var fund = api_client.FundGetAsync(value).Result;

                    return ProcessMatch(fund, query);
                }
            }

            throw new Exception($"Find fund using comparison '{comparison_type}' is not supported");
        }


        /// <summary>
        /// Handle an item in a fund list
        /// </summary>
        private IEnumerable<LookupResult> QueryFunds(IEnumerable<SkyFund.Models.Fund> funds, string property_name, LookupQuery query)
        {
            var comparison_type = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();

            if (comparison_type.NonNull().ToUpperInvariant() == "EQUALS")
            {
                // Process the fund records, looking for a match
                foreach (var fund in funds)
                {
                    // The match ignores case using the current culture, and the first matching
                    // fund wins even if later ones also match.
                    if (string.Equals(GetPropertyValueAsString(fund, property_name), value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return ProcessMatch(fund, query);
                    }
                }

                Context.LogDebugMessage(SdkCore.LogLevel.MethodTrace, "Fund value '{0}' not matched", value);

                // No match gives an empty result rather than an exception, unlike the constituent
                // lookup id search.
                return Enumerable.Empty<LookupResult>();
            }

            throw new Exception($"Find fund using comparison '{comparison_type}' is not supported");
        }


        /// <summary>
        /// Process a query after the fund has been matched
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(SkyFund.Models.Fund fund, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new LookupResult[] { FormatLookupResult(fund, query) };
            }

            var subtype = query.QueryParts.Dequeue();

            // Funds have no sub items, so any extra path part after a match is rejected.
            throw new Exception($"Find fund sub item '{subtype}' is not supported");
        }
    }
}
