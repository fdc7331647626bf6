    /*
     * Provides a folder search action: GetSearchTypesAsync advertises four filterable fields, and
     * SearchNodesAsync runs a query built from them. The search loads base settings and asks the
     * connector for a client configured with MaxResults. Each filter is turned into a profile
     * field paired with an operator-adjusted value, and the recognised fields are copied into
     * FoldersQueryParams. Matching folders come back as leaf nodes ordered by description, each
     * carrying the name, the description, and two custom properties with their aliases. Exceptions
     * are logged on the context and returned as a status code plus message rather than rethrown.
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
    [ActionDescriptor("Folder", "Search for Folders", Description = "Search for folders.")]
    internal class SearchFoldersProvider : SearchBaseProvider, ISearch
    {
        public SearchFoldersProvider(Connector connector) : base(connector)
        {
        }

        //Required by ISearch interface.
        /// <summary>
        /// One search type whose fields are those SearchNodesAsync maps to profile fields
        /// (GetProfileSearchField); each operator becomes a wildcard (ApplyOperators).
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            var search_type = new SearchType("Folders", "Folders");
            search_type.Fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            search_type.Fields.Add(new SearchField("Description", "Description", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            search_type.Fields.Add(new SearchField("CustomProperty1", "Custom Property 1", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            search_type.Fields.Add(new SearchField("CustomProperty2", "Custom Property 2", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            // Nothing here awaits, so the result is wrapped in an already-completed task.
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { search_type }));
        }

        public async Task<SearchNodesResult> SearchNodesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings search_settings,
            SearchQuery search_query,
            string parent_id,
            CancellationToken cancellation_token)
        {
            // Exceptions raised inside this block become a failed SearchNodesResult through the
            // catches below, so the caller gets a status instead of an exception.
            try
            {
                // Load base settings
                var searchSettings = new BaseSettings(); // Get current settings
                // BaseLoad fills searchSettings from the caller's search settings; only MaxResults
                // is read from it here, and it is handed to CreateClient.
                searchSettings.BaseLoad(search_settings);

                var createClientStatus = _connector.CreateClient(
                    context, connection_settings, client_authorisation, out var client, out var error_message, searchSettings.MaxResults);
                // On a non-success status the client is never used, and the connector's status and
                // error message are returned as they are.
                if (createClientStatus != StatusCodes.Success) return new SearchNodesResult(createClientStatus, error_message);

                // Convert the search query to a SDK compatible one.
                var searchQueryFields = search_query.Filters
                   .Select(search_filter =>
                    {
                        // The field returned here becomes the dictionary key below, so it decides
                        // which query parameter the filter value ends up in.
                        var searchField = GetProfileSearchField(search_filter.FieldId);
                        var operatorValue = ApplyOperators(search_filter.Operator, search_filter.Value);

                        return new ProfileSearchFilter(searchField, operatorValue);
                    })
                    .ToList()
                   .ToDictionary(f => f.Field, f => f.Value);

                // ToDictionary above throws ArgumentException when two filters resolve to the same
                // field, for example two Name filters; the general catch turns that into
                // StatusCodes.Error. A field with no filter is simply absent, so TryGetValue
                // leaves its variable at the default value.
                searchQueryFields.TryGetValue(ProfileSearchFields.Name, out var name);
                searchQueryFields.TryGetValue(ProfileSearchFields.Description, out var description);
                searchQueryFields.TryGetValue(ProfileSearchFields.CustomProperty1, out var customProperty1);
                searchQueryFields.TryGetValue(ProfileSearchFields.CustomProperty2, out var customProperty2);
                searchQueryFields.TryGetValue(ProfileSearchFields.ObjectId, out var objectId);  //Not currently in use.

                // The Description filter is sent as NameOrDescription here, whereas the workspace
                // search sends it as Description; objectId is not passed on.
                var queryParams = new FoldersQueryParams
                    {
                        Name = name, NameOrDescription = description, Custom1 = customProperty1, Custom2 = customProperty2
                    };
                // ConfigureAwait(false) lets the rest of the method continue without the caller's
                // synchronisation context; Data on the result holds the matched folders.
                var searchResult = await client.SearchFoldersAsync(queryParams, "").ConfigureAwait(false);

                var searchNodes = searchResult.Data;

                // Perform any extra processing/modifications
                var searchNodeResultProperties = new List<NodeProperty>();
                // These declare the result's property columns; each id is the same key used in the
                // per-node properties dictionary built below, so the two lists must change
                // together.
                searchNodeResultProperties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("CustomProperty1", "Custom Property 1", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("CustomProperty1Alias", "Custom Property 1 Alias", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("CustomProperty2", "Custom Property 2", NodePropertyTypes.String));
                searchNodeResultProperties.Add(new NodeProperty("CustomProperty2Alias", "Custom Property 2 Alias", NodePropertyTypes.String));

                // Nothing here enumerates the sequence, so sorting and mapping run only when the
                // result is enumerated. Sorting is by Description, the value later shown as the
                // node name. With descriptions "Beta" and "Alpha", Alpha comes first; null
                // descriptions sort ahead of all others under the default string ordering.
                var searchNodeResultNodes = searchNodes.NonNull()
                   .OrderBy(folder => folder.Description)
                   .Select(folder =>
                    {
                        var properties = new Dictionary<string, string>
                                         {
                                             { "Name", folder.Name }, { "Description", folder.Description }
                                         };
                        // When Profile is null, the null-conditional chain yields null for the
                        // custom values instead of throwing. Entries 1 and 2 of Customs and
                        // CustomDescriptions feed CustomProperty1 and CustomProperty2.
                        properties.Add("CustomProperty1", folder?.Profile?.Customs[1]);
                        properties.Add("CustomProperty1Alias", folder?.Profile?.CustomDescriptions[1]);
                        properties.Add("CustomProperty2", folder?.Profile?.Customs[2]);
                        properties.Add("CustomProperty2Alias", folder?.Profile?.CustomDescriptions[2]);

                        // Id is the folder id wrapped in a folder-typed FolderItemMoniker and
                        // serialised, so it differs from the raw folder.Id. The node is reported
                        // as a leaf: it is not a container and has no children.
                        return new SearchNode
                        {
                            Id = new FolderItemMoniker(FolderItemTypes.Folder, folder.Id).Serialise(),
                            IsContainer = false,
                            Name = folder.Description, // Folder shows as Name (Description); we save the description into Name for value exchange.
                            HasChildren = false,
                            Properties = properties,
                        };
                    });

                // Pass the extra processing/modifications, and the set results back.
                return new SearchNodesResult(StatusCodes.Success, searchNodeResultProperties, searchNodeResultNodes);
            }
            catch (ApiException ex)
            {
                // ApiException must come before the general catch, which would otherwise absorb
                // it; C# rejects the reverse order. Its status comes from GetServiceStatusCode
                // rather than a fixed Error.
                context.LogException(LogLevel.Error, ex, true);

                return new SearchNodesResult(ex.GetServiceStatusCode(), ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception maps to StatusCodes.Error with its message; LogException
                // gets no third argument here, unlike the ApiException branch.
                context.LogException(LogLevel.Error, ex);

                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
