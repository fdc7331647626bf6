/*
 * Provides a user search action whose single search type offers one Name field, filtered only by
 * Contains. SearchNodesAsync loads base settings and creates a client through the connector with
 * the MaxResults setting. It sends the first filter's value as the user query and returns the
 * users as leaf nodes sorted by full name. Exceptions are logged and returned as a status with the
 * exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("User", "Search for Users", Description = "Search for users.")]
    internal class SearchUsersProvider : SearchBaseProvider, ISearch
    {
        public SearchUsersProvider(Connector connector) : base(connector)
        {
        }

        //Required by ISearch interface.
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings search_settings,
            CancellationToken cancellation_token)
        {
            // The method is marked async but awaits nothing, so it runs synchronously and hands
            // back a completed task.
            var field = new SearchType("Users", "Users", null);
            field.Fields.Add(new SearchField("Name", "Name", new[] {FilterOperators.Contains}, null));

            return new GetSearchTypesResult(StatusCodes.Success, new[] {field});
        }

        //Required by ISearch interface.
        public async Task<SearchNodesResult> SearchNodesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings search_settings,
            SearchQuery search_query,
            string parent_id,
            CancellationToken cancellation_token)
        {
            try
            {
                // Load base settings
                var searchSettings = new BaseSettings(); // Get current settings
                searchSettings.BaseLoad(search_settings);

                var createClientStatus = _connector.CreateClient(
                    context, connection_settings, client_authorisation, out var client, out var error_message, searchSettings.MaxResults);
                // A failed client creation returns its status and message before any API call is
                // made.
                if (createClientStatus != StatusCodes.Success) return new SearchNodesResult(createClientStatus, error_message);

                // Only the first filter is read: its value becomes Query, while its operator and
                // field id are ignored and any further filters are dropped. With no filters,
                // FirstOrDefault gives null, so Query is null.
                var queryParams = new UsersQueryParams {Query = search_query.Filters.FirstOrDefault()?.Value};
                var searchResult = await client.SearchUsersAsync(queryParams).ConfigureAwait(false);

                var searchNodes = searchResult.Data;

                // Perform any extra processing/modifications
                var searchNodeResultProperties = new List<NodeProperty>();
                searchNodeResultProperties.Add(new NodeProperty("Id", "Id", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("FullName", "Full Name", NodePropertyTypes.String));

                // Unlike the folder and workspace searches, Id is the raw user id with no moniker.
                // Both the node name and the FullName property hold the full name. Sorting and
                // mapping are deferred until the sequence is enumerated.
                var searchNodeResultNodes = searchNodes.NonNull()
                   .OrderBy(user => user.FullName)
                   .Select(user => new SearchNode
                    {
                        Id = user.Id,
                        IsContainer = false,
                        Name = user.FullName,
                        HasChildren = false,
                        Properties = new Dictionary<string, string> {{"Id", user.Id}, {"FullName", user.FullName}}
                    });


                // Pass the extra processing/modifications, and the set results back.
                return new SearchNodesResult(StatusCodes.Success, searchNodeResultProperties, searchNodeResultNodes);
            }
            catch (ApiException ex)
            {
                // ApiException keeps its service-specific status through GetServiceStatusCode; the
                // general catch below reports StatusCodes.Error instead.
                context.LogException(LogLevel.Error, ex, true);

                return new SearchNodesResult(ex.GetServiceStatusCode(), ex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);

                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
