/*
 * Defines the lookup request and its result, and the entry point that sends a request to the
 * appeal, campaign, constituent or fund query. A request carries its path as a queue of tokens,
 * and each query level takes the tokens it needs from that queue. The first token chooses the
 * object type, and later levels consume the rest until the queue is empty, when one or more
 * results are formatted from the display and hidden templates.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Sdk.Common;
    using SdkClient = Sdk.Client;
    using EzeApi = RaisersEdgeNxt.Client;

    [Obfuscation(Exclude = true)]
    internal class LookupQuery
    {
        public LookupQuery(IEnumerable<string> query_parts, int max_items, string display_value_format, string hidden_value_format)
        {
            // The parts are copied into a new queue, so consuming tokens during a lookup does not
            // change the caller's sequence.
            QueryParts = new Queue<string>(query_parts);
            MaxItems = max_items;
            DisplayValueFormat = display_value_format;
            HiddenValueFormat = hidden_value_format;
        }


        /// <summary>
        /// One queue is shared by every query level that handles this request, so the order of
        /// tokens fixes the path taken. A request can be executed only once, because executing it
        /// empties the queue.
        /// </summary>
        public Queue<string> QueryParts { get; }

        public int MaxItems { get; }

        /// <summary>
        /// A template whose {Name} placeholders are replaced with the matched object's property
        /// values. HiddenValueFormat works the same way.
        /// </summary>
        public string DisplayValueFormat { get; }

        public string HiddenValueFormat { get; }
    }


    [Obfuscation(Exclude = true)]
    internal class LookupResult
    {
        public LookupResult()
        {
        }


        public string DisplayValue { get; set; }

        public string HiddenValue { get; set; }
    }


    /// <summary>
    /// Main lookup entry point
    /// </summary>
    internal class LookupManager
    {
        private readonly SdkClient.IContext _context;
        private readonly EzeApi.ApiClientFactory _clientFactory;


        public LookupManager(SdkClient.IContext context, EzeApi.ApiClientFactory client_factory)
        {
            _context = context;
            _clientFactory = client_factory;
        }


        /// <summary>
        /// Execute the lookup query request
        /// </summary>
        public IEnumerable<LookupResult> Execute(LookupQuery query)
        {
            // Only the top-level object type is read here. Each query class then takes the
            // remaining tokens in turn.
            var subquery_type = query.QueryParts.Dequeue();

            switch (subquery_type.NonNull().ToUpperInvariant())
            {
                case "APPEAL":
                    return new AppealQuery(_context, _clientFactory).Execute(query);

                case "CAMPAIGN":
                    return new CampaignQuery(_context, _clientFactory).Execute(query);

                case "CONSTITUENT":
                    return new ConstituentQuery(_context, _clientFactory).Execute(query);

                case "FUND":
                    return new FundQuery(_context, _clientFactory).Execute(query);

                default:
                    throw new Exception($"Lookup type '{subquery_type}' is not supported at this level");
            }
        }
    }
}
