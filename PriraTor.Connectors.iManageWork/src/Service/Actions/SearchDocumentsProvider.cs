/*
 * Provides a document search action whose filters for name, two custom properties and document
 * number become a single query to the client. GetSearchTypesAsync advertises the field ids and
 * operators, and SearchNodesAsync turns each incoming filter into a field/value pair with
 * GetProfileSearchField and ApplyOperators. It then fills DocumentsQueryParams and parses the
 * document number as an integer. Each returned document becomes a leaf node whose Id is a
 * serialised document moniker and whose properties include the custom values and their aliases.
 * Exceptions are caught and returned as a SearchNodesResult instead of propagating.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("Document", "Search for Documents", Description = "Search for documents.")]
    class SearchDocumentsProvider : SearchBaseProvider, ISearch
    {
        #region Constructor

        public SearchDocumentsProvider(Connector connector) : base(connector)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// One search type whose fields are those SearchNodesAsync maps to profile fields
        /// (GetProfileSearchField); each operator becomes a wildcard (ApplyOperators).
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            var search_type = new SearchType("Documents", "Documents");
            search_type.Fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            search_type.Fields.Add(new SearchField("CustomProperty1", "Custom Property 1", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            search_type.Fields.Add(new SearchField("CustomProperty2", "Custom Property 2", new[] { FilterOperators.Equals, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Contains }));
            // Only Equals is offered because SearchNodesAsync parses this value with int.Parse.
            search_type.Fields.Add(new SearchField("DocNumber", "Document Number", new[] { FilterOperators.Equals }));
            // Nothing here needs I/O, so a completed task is returned.
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { search_type }));
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                // Only the shared base settings apply to this action, chiefly MaxResults for the
                // client.
                BaseSettings settings = new BaseSettings();
                settings.BaseLoad(search_settings);

                IRestClient client;
                string client_message;
                StatusCodes status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out client_message, settings.MaxResults);
                if (status_code != StatusCodes.Success)
                {
                    return new SearchNodesResult(status_code, client_message);
                }

                // Each filter becomes one field/value pair. ToDictionary throws ArgumentException
                // when two filters map to the same field, for example two Name filters; the
                // generic catch returns that as an Error result.
                var parameters = search_query.Filters.Select(search_filter =>
                {
                    ProfileSearchFields field = GetProfileSearchField(search_filter.FieldId);
                    string value = ApplyOperators(search_filter.Operator, search_filter.Value);
                    return new ProfileSearchFilter(field, value);
                })
                    .ToList()
                    .ToDictionary(f => f.Field, f => f.Value);
                // A field with no filter leaves its variable null, so the matching query parameter
                // stays unset.
                parameters.TryGetValue(ProfileSearchFields.Name, out var name);
                parameters.TryGetValue(ProfileSearchFields.CustomProperty1, out var custom1);
                parameters.TryGetValue(ProfileSearchFields.CustomProperty2, out var custom2);
                parameters.TryGetValue(ProfileSearchFields.DocumentNumber, out var documentNumber);

                DocumentsQueryParams queryParams = new DocumentsQueryParams
                {
                    Name = name,
                    Custom1 = custom1,
                    Custom2 = custom2
                };

                // The document number is set only when a value was given. Example: "12a" makes
                // int.Parse throw FormatException, and a value beyond the int range throws
                // OverflowException; both end in the generic catch as an Error result.
                if(string.IsNullOrEmpty(documentNumber) == false)
                {
                    queryParams.DocumentNumber = int.Parse(documentNumber);
                }

                var rawDocuments = await client.SearchDocumentsAsync(queryParams).ConfigureAwait(false);
                var documents = rawDocuments.Data;

                // These ids must match the dictionary keys filled for each node below. DocNumber
                // is declared as Integer, although its value is sent as a string.
                List<NodeProperty> properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                properties.Add(new NodeProperty("CustomProperty1", "Custom Property 1", NodePropertyTypes.String));
                properties.Add(new NodeProperty("CustomProperty1Alias", "Custom Property 1 Alias", NodePropertyTypes.String));
                properties.Add(new NodeProperty("CustomProperty2", "Custom Property 2", NodePropertyTypes.String));
                properties.Add(new NodeProperty("CustomProperty2Alias", "Custom Property 2 Alias", NodePropertyTypes.String));
                properties.Add(new NodeProperty("DocNumber", "Document Number", NodePropertyTypes.Integer));
                // Unlike the class and attribute searches, results are not sorted and keep the
                // order the client returns. The node Id is the document id wrapped in a serialised
                // moniker tagged as a Document, not the raw id. Custom values and their aliases
                // are read from index 1 and 2 of the Customs and CustomDescriptions collections.
                var search_nodes = documents.NonNull().Select(document => new SearchNode
                {
                    Id = new FolderItemMoniker(FolderItemTypes.Document, document.Id).Serialise(),
                    IsContainer = false,
                    Name = document.Name,
                    HasChildren = false,
                    Properties = new Dictionary<string, string>
                    {
                        { "Name", document.Name },
                        { "CustomProperty1", System.Convert.ToString(document.Customs[1]) },
                        { "CustomProperty1Alias", System.Convert.ToString(document.CustomDescriptions[1]) },
                        { "CustomProperty2", System.Convert.ToString(document.Customs[2]) },
                        { "CustomProperty2Alias", System.Convert.ToString(document.CustomDescriptions[2]) },
                        { "DocNumber", document.DocumentNumber.ToString() }
                    }
                });

                return new SearchNodesResult(StatusCodes.Success, properties, search_nodes);
            }
            catch (ApiException e)
            {
                // API failures keep the status code that GetServiceStatusCode maps from the
                // exception.
                context.LogException(LogLevel.Error, e, true);
                return new SearchNodesResult(e.GetServiceStatusCode(), e.Message);
            }
            catch (Exception e)
            {
                // Any other failure, including the parsing and duplicate-key cases above, becomes
                // a generic Error result carrying the exception message.
                context.LogException(LogLevel.Error, e, false);
                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }

        #endregion
    }
}
