/*
 * Resolves lookup queries for campaigns and appeals through the fundraising API client. Both query
 * classes consume a queue of parts: a field name, then a comparison and a value, after which the
 * queue must be empty. CampaignQuery always fetches one campaign by id. AppealQuery either
 * searches an appeal list it is given or, when none is given, fetches by id. Each reader maps
 * field names to getters on its model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.RaisersEdgeNxt.Client;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using Newtonsoft.Json;
using ExtensionMethods = PriraTor.Connectors.Sdk.Common.CommonExtensions;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal class CampaignReader : ModelDataReader<Campaign>
    {
        public CampaignReader(IContext context)
            : base(context)
        {
        }

        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Lookup Id", item => item.LookupId);
            mappings.Add("Description", item => item.Description);
            mappings.Add("Start Date", item => item.StartDate);
            mappings.Add("End Date", item => item.EndDate);
        }
    }
    
    internal class CampaignQuery : ObjectQueryProvider<Campaign>
    {
        public CampaignQuery(IContext context, ApiClientFactory client_factory)
            : base(context, client_factory, "Appeal", new CampaignReader(context))
        {
        }

        public IEnumerable<LookupResult> Execute(LookupQuery query)
        {
            // Only ID is supported; any other field throws before the comparison and value are
            // read.
            var match_property = query.QueryParts.Dequeue();
            switch (ExtensionMethods.NonNull(match_property).ToUpperInvariant())
            {
                case "ID":
                    return QueryById(query);

                default:
                    throw new Exception($"Find campaign using field '{match_property}' is not supported");
            }
        }

        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            // The id is passed to the API exactly as given; only the comparison text is normalised
            // to upper case.
            var comparison = query.QueryParts.Dequeue();
            var campaign_id = query.QueryParts.Dequeue();

            if (ExtensionMethods.NonNull(comparison).ToUpperInvariant() == "EQUALS")
            {
                // The using declaration disposes the client when the method returns, after
                // ProcessMatch has already built its result array.
                using var fundraising_client = ClientFactory.CreateFundraisingClient();
                // .Result blocks until the request completes; a failed request surfaces as an
                // AggregateException wrapping the API error.
                var campaign = fundraising_client.CampaignGetAsync(campaign_id).Result;

                return ProcessMatch(campaign, query);
            }
            throw new Exception($"Find campaign using comparison '{comparison}' is not supported");
        }

        /// <summary>
        /// An empty queue yields exactly one result; any leftover part names an unsupported sub
        /// item and throws.
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(Campaign campaign, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(campaign, query) };
            }
            var sub_item = query.QueryParts.Dequeue();
            throw new Exception($"Find campaign sub item '{sub_item}' is not supported");
        }

    }
    

    internal class AppealReader : ModelDataReader<Appeal>
    {
        public AppealReader(IContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Appeals expose the same five fields as campaigns, under the same names.
        /// </summary>
        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Lookup Id", item => item.LookupId);
            mappings.Add("Description", item => item.Description);
            mappings.Add("Start Date", item => item.StartDate);
            mappings.Add("End Date", item => item.EndDate);
        }
    }

    internal class AppealQuery : ObjectQueryProvider<Appeal>
    {
        public AppealQuery(IContext context, ApiClientFactory client_factory)
            : base(context, client_factory, "Appeal", new AppealReader(context))
        {
        }

        /// <summary>
        /// With no parts left, every supplied appeal is formatted; the projection is lazy, so
        /// formatting happens when the caller enumerates, and a null list gives null rather than an
        /// empty sequence.
        /// </summary>
        public IEnumerable<LookupResult> Execute(LookupQuery query, IEnumerable<Appeal> appeals = null)
        {
            if (query.QueryParts.Count == 0)
            {
                return appeals?.Select(appeal => FormatLookupResult(appeal, query));
            }
            var match_property = query.QueryParts.Dequeue();
            switch (ExtensionMethods.NonNull(match_property).ToUpperInvariant())
            {
                case "ID":
                    // The appeals argument picks the source: a supplied list is searched locally,
                    // while null means fetching the single appeal by id from the API.
                    return appeals != null ? QueryAppeals(appeals, match_property, query) : QueryById(query);

                default:
                    throw new Exception($"Find appeal using field '{match_property}' is not supported");
            }
        }

        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            var comparison = query.QueryParts.Dequeue();
            var appeal_id = query.QueryParts.Dequeue();

            if (ExtensionMethods.NonNull(comparison).ToUpperInvariant() == "EQUALS")
            {
                using var fundraising_client = ClientFactory.CreateFundraisingClient();
                var appeal = fundraising_client.AppealGetAsync(appeal_id).Result;

                return ProcessMatch(appeal, query);
            }
            throw new Exception($"Find appeal using comparison '{comparison}' is not supported");
        }

        private IEnumerable<LookupResult> QueryAppeals(IEnumerable<Appeal> appeals, string property_name, LookupQuery query)
        {
            var comparison = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();
            if (ExtensionMethods.NonNull(comparison).ToUpperInvariant() == "EQUALS")
            {
                foreach (var appeal in appeals)
                {
                    // For parts Id, Equals, 42 against a list, the first appeal whose Id reads as
                    // 42, ignoring case, is used and the rest are skipped.
                    if (string.Equals(GetPropertyValueAsString(appeal, property_name), value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return ProcessMatch(appeal, query);
                    }
                }
                // A miss is logged at info level and returns an empty sequence instead of
                // throwing.
                Context.LogDebugMessage(LogLevel.Info, $"Appeal value '{value}' not matched");
                return Enumerable.Empty<LookupResult>();
            }
            throw new Exception($"Find appeal using comparison '{comparison}' is not supported");
        }

        private IEnumerable<LookupResult> ProcessMatch(Appeal appeal, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(appeal, query) };
            }
            var sub_item = query.QueryParts.Dequeue();
            throw new Exception($"Find appeal sub item '{sub_item}' is not supported");
        }
    }
}
