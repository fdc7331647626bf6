/*
 * Serves search over a configured list of views. The views come from a comma-delimited setting.
 * GetSearchTypesAsync checks each configured view id against the view list fetched from the server
 * and builds one search type per view. SearchNodesAsync runs the query through IndexSearchHelper
 * with a result cap and no excluded properties. Every call follows the same pattern: open a pooled
 * connection through CmisConnector, use connection.Instance, dispose it in finally, and return
 * failures as error results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptor("Index", "Search for Index", Description = "Search for an index.")]
    class IndexSearchProvider : ISearch
    {
        private readonly CmisConnector _connector;

        public IndexSearchProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            return Settings.AddSettingDefinitions(search_settings);
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            IPooledConnection connection = null;
            try
            {
                var settings = new Settings();
                settings.Load(search_settings);

                // This check runs before connecting, so a blank setting or one made only of
                // commas, such as ",,", fails without a logon. Split with RemoveEmptyEntries
                // leaves no ids in either case.
                if (!settings.SearchViews.Any())
                {
                    return new GetSearchTypesResult(StatusCodes.Error, "Search settings are not configured correctly. One or more search views are required.");
                }

                // The connection is only opened once the settings are known to list at least one
                // view.
                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new GetSearchTypesResult(StatusCodes.Error, "Error logging on");
                }

                var client = connection.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting views list");
                // The whole view list is fetched once and then searched in memory for each
                // configured id.
                var viewsResult = client.GetViews(true);

                // A failed view lookup is passed back with the client's own error message and is
                // not logged here.
                if (!viewsResult.Success)
                {
                    return new GetSearchTypesResult(StatusCodes.Error, viewsResult.ErrorMessage);
                }

                // NonNull lets a missing list be treated as empty, so every configured id then
                // ends up in the not-found branch.
                var allViews = viewsResult.Value.NonNull();
                var searchTypes = new List<SearchType>();

                // Search types are added in the order the ids appear in the setting. The first id
                // with no matching view aborts the call, so no partial list is ever returned.
                foreach (var viewId in settings.SearchViews)
                {
                    // This is an exact, case-sensitive comparison with no trimming. A setting of
                    // "A, B" yields the id " B", which does not match a view named "B".
                    var matchingView = allViews.FirstOrDefault(view => view.ViewName.Equals(viewId));

                    if (matchingView == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Could not find view '{viewId}'");
                        return new GetSearchTypesResult(StatusCodes.Error, $"Could not find view '{viewId}'");
                    }

                    var helper = new IndexSearchHelper(context, client);
                    // The configured id becomes the search type's id, and the server's display
                    // name supplies its label.
                    var searchType = helper.GetSearchType(viewId, matchingView.DisplayName);

                    searchTypes.Add(searchType);
                }

                return new GetSearchTypesResult(StatusCodes.Success, searchTypes);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                return new GetSearchTypesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                connection?.Dispose();
            }
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            IPooledConnection connection = null;

            try
            {
                var settings = new Settings();
                // Of the loaded settings only MaxResults is used here; SearchViews matters only in
                // GetSearchTypesAsync.
                settings.Load(search_settings);

                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new SearchNodesResult(StatusCodes.Error, "Error logging on");
                }

                var client = connection.Instance;
                var helper = new IndexSearchHelper(context, client);
                // An empty exclude list is passed, so nothing is filtered out of the returned
                // properties, unlike in the document provider.
                var (nodes, properties) = helper.GetSearchResults(search_query, new string[0], settings.MaxResults);

                return new SearchNodesResult(StatusCodes.Success, properties, nodes);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                connection?.Dispose();
            }
        }

        private class Settings
        {
            private const string SEARCH_VIEWS = "SearchViews";
            private const string MAX_RESULTS = "MaxResults";

            public IEnumerable<string> SearchViews { get; set; }
            public int MaxResults { get; set; }

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                // The setting is stored as free text with no validation. Entries are separated
                // only by commas and are not trimmed when loaded.
                action_settings.AddTextSetting(SEARCH_VIEWS, "Search Views", "Comma delimited list of view ids to search.", TextBoxValidations.None, "");
                action_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.Integer, "200");
                return true;
            }

            public void Load(ISettings action_settings)
            {
                // For example, "ViewA,,ViewB" gives ["ViewA", "ViewB"]. A null value becomes an
                // empty sequence through NonNull instead of failing in Split.
                SearchViews = action_settings[SEARCH_VIEWS].Value.NonNull().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // The 200 passed here matches the default declared for the setting in
                // AddSettingDefinitions.
                MaxResults = action_settings[MAX_RESULTS].Value.ForceConvertToInteger(200);
            }
        }
    }
}
