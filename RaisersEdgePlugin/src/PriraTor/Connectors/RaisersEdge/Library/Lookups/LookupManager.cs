/*
 * Turns lookup type names into the Lookups enum and runs a parsed LookupQuery. Execute removes the
 * first part, which holds the lookup type, and passes the rest of the query to the matching query
 * class with the stored context and session.
 */
using System;
using PriraTor.Connectors.RaisersEdge.Common;
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class LookupManager
    {
        private readonly IContext _applicationContext;
        private readonly RESession _session;

        internal enum Lookups { Appeal, Constituent, Fund }
        internal static Lookups PropertyFromString(string input)
        {
            // Matching ignores case, so "fund" and "FUND" both map to Fund.
            switch (input.NonNull().ToUpperInvariant())
            {
                case "APPEAL":      return Lookups.Appeal;
                case "CONSTITUENT": return Lookups.Constituent;
                case "FUND":        return Lookups.Fund;
            }

            // Any other name throws, and LookupQuery passes this exception on to whoever builds
            // the query.
            throw new Exception($"Lookup type '{input}' is not supported at this level");
        }

        public LookupManager(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        public System.Collections.Generic.IEnumerable<LookupResult> Execute(LookupQuery query)
        {
            // Dequeue changes the query, so the type part is gone once this line runs. An empty
            // query throws InvalidOperationException here.
            var select_type = query.QueryParts.Dequeue() as QueryPart<Lookups>;
            switch (select_type.Value)
            {
                case Lookups.Appeal:       return new AppealQuery(_applicationContext, _session).Execute(query, null);
                case Lookups.Constituent:  return new ConstituentQuery(_applicationContext, _session).Execute(query);
                case Lookups.Fund:         return new FundQuery(_applicationContext, _session).Execute(query, null);
            }

            // Reached only for a Lookups value outside the three named members.
            return System.Linq.Enumerable.Empty<LookupResult>();
        }
    }
}
