/*
 * Serves document search as a search action with one configurable setting, the maximum number of
 * results. GetSearchTypesAsync reports a single search type built from the client's document view,
 * and SearchNodesAsync runs the query through IndexSearchHelper. Each call opens a pooled
 * connection through CmisConnector, works with connection.Instance and disposes the connection in
 * the finally block. A failed logon or any exception comes back as an error result instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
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
    [ActionDescriptor("Document", "Search for Document", Description = "Search for a document.")]
    class DocumentSearchProvider : ISearch
    {
        private readonly CmisConnector _connector;
        /// <summary>
        /// Passed as the exclude list to GetSearchResults in SearchNodesAsync; the index provider
        /// passes an empty list at the same point.
        /// </summary>
        private static readonly string[] EXCLUDE_PROPERTIES = new[] { "cmis:documentExtract" };

        public DocumentSearchProvider(CmisConnector connector)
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
                // If CreateConnection throws before assigning the out parameter, connection stays
                // null, which is why the finally block uses a null-conditional Dispose.
                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new GetSearchTypesResult(StatusCodes.Error, "Error logging on");
                }

                var client = connection.Instance;

                var helper = new IndexSearchHelper(context, client);

                // The id is client.DocumentViewName and the display name is the fixed "Documents",
                // so the result list always holds exactly one search type.
                var searchType = helper.GetSearchType(client.DocumentViewName, "Documents");

                return new GetSearchTypesResult(StatusCodes.Success, new List<SearchType>() { searchType });
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex);
                return new GetSearchTypesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // Runs on the success, logon-failure and exception paths alike, so the pooled
                // connection is handed back however the method exits.
                connection?.Dispose();
            }
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            IPooledConnection connection = null;
            try
            {
                // Settings are read before connecting, so the result cap is known before any
                // server work starts.
                var settings = new Settings();
                settings.Load(search_settings);

                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new SearchNodesResult(StatusCodes.Error, "Error logging on");
                }

                var client = connection.Instance;                

                var helper = new IndexSearchHelper(context, client);

                // GetSearchResults returns the matching nodes together with their property
                // definitions, capped at settings.MaxResults, and both go straight into the
                // success result.
                var (nodes, properties) = helper.GetSearchResults(search_query, EXCLUDE_PROPERTIES, settings.MaxResults);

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

        /// <summary>
        /// Holds the action's search settings, keyed by MAX_RESULTS in the host's ISettings store.
        /// </summary>
        private class Settings
        {
            private const string MAX_RESULTS = "MaxResults";
            public int MaxResults { get; set; }

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                action_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.Integer, "200");
                return true;
            }

            public void Load(ISettings action_settings)
            {
                // The value 200 passed here is the same default that AddSettingDefinitions
                // declares for the setting.
                MaxResults = action_settings[MAX_RESULTS].Value.ForceConvertToInteger(200);
            }
        }
    }
}
