/*
 * Implements the SDK search action over ObjectiveClient. GetSearchTypesAsync turns each object
 * type into a search type that can be filtered only by name, with the four operators in OPERATORS.
 * SearchNodesAsync runs a query under a parent folder and maps the hits into search nodes with two
 * display properties. Both methods get a session from the shared Connector on every call and turn
 * any failure or exception into an Error result. The MaxResults setting caps the hits, with 100 as
 * both its default and its fallback.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Library;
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

namespace PriraTor.Connectors.ObjectiveWebTalk.Service.Actions
{
    /// <summary>
    /// Searches objects of one type under a parent folder (registered by the service Connector):
    /// the types come from ObjectiveClient.GetObjectTypes, the search from
    /// ObjectiveClient.SearchObjectsAsync, whose filter operators are offered for each field.
    /// </summary>
    [ActionDescriptor(
        "Object",
        "Search Objects",
        Description = "Search for documents, files or folders by their metadata.")]
    internal class ObjectSearchProvider : ISearch
    {
        /// <summary>
        /// Key of the text setting that limits the hit count, read back in SearchNodesAsync.
        /// </summary>
        private const string MAX_RESULTS = "MaxResults";

        /// <summary>
        /// A blank parent id searches from the global folder, as the browse does.
        /// </summary>
        private const string GLOBAL_FOLDER_ID = "fA0";

        /// <summary>
        /// The operators offered on the single name field of every search type.
        /// </summary>
        private static readonly FilterOperators[] OPERATORS =
        {
            FilterOperators.Equals,
            FilterOperators.Contains,
            FilterOperators.StartsWith,
            FilterOperators.EndsWith
        };

        /// <summary>
        /// Gives each call its session; null is rejected in the constructor.
        /// </summary>
        private readonly Connector _connector;

        public ObjectSearchProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // Validated as a positive integer, with "100" prefilled.
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Enter the maximum number of objects a search returns", TextBoxValidations.PositiveInteger, "100");

            return true;
        }

        /// <summary>
        /// Marked async but has no await, so it runs synchronously and returns a completed task.
        /// </summary>
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            try
            {
                if (!_connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession objectiveSession, out string session_error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    return new GetSearchTypesResult(StatusCodes.Error, $"Get or create session failed - {session_error_message}");
                }

                var oc = new ObjectiveClient(objectiveSession, context);

                // Each type's ObjectId becomes the search type id and its DisplayName the label;
                // every type gets the same one "name" field.
                var types = oc.GetObjectTypes()
                              .Select(i => new SearchType(i.ObjectId, i.DisplayName, new[] { new SearchField("name", "Name", OPERATORS) }));

                return new GetSearchTypesResult(types);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e);
                return new GetSearchTypesResult(StatusCodes.Error, e.Message);
            }
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query,
            string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                if (!_connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession objectiveSession, out string session_error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    return new SearchNodesResult(StatusCodes.Error, $"Get or create session failed - {session_error_message}");
                }

                // A missing setting, non-numeric text, zero or a negative number all fall back to
                // 100; for example "abc" or "0" gives 100, while "25" gives 25.
                if (!int.TryParse(search_settings[MAX_RESULTS]?.Value, out var max_results) || max_results <= 0)
                {
                    max_results = 100;
                }

                var oc = new ObjectiveClient(objectiveSession, context);

                // A null or empty parent id is replaced by GLOBAL_FOLDER_ID, so the search starts
                // at the top folder.
                var objects = await oc.SearchObjectsAsync(string.IsNullOrEmpty(parent_id) ? GLOBAL_FOLDER_ID : parent_id, search_query, max_results).ConfigureAwait(false);

                // Column definitions for the two properties every node fills in below, keyed
                // "title" and "objectId".
                var properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("title", "Title", NodePropertyTypes.String));
                properties.Add(new NodeProperty("objectId", "Object Id", NodePropertyTypes.String));

                // A search with no hits gives null, reported as an empty list.
                var nodes = (objects ?? Enumerable.Empty<Library.DataTypes.ObjectInfo>()).Select(i => (ISearchNode)new SearchNode
                {
                    // IsContainer is copied as is; HasChildren is true only when ChildCount is 1
                    // or more; parent id and name stay null for an object without a parent; the
                    // title property repeats Name.
                    Id = i.Id,
                    Name = i.Name,
                    IsContainer = i.IsContainer,
                    HasChildren = i.ChildCount > 0,
                    ParentId = i.Parent?.Id,
                    ParentName = i.Parent?.Name,
                    Properties = new Dictionary<string, string> { { "title", i.Name }, { "objectId", i.Id } }
                });

                // The node sequence is built lazily, so the mapping runs when the result is
                // enumerated.
                return new SearchNodesResult(StatusCodes.Success, properties, nodes);
            }
            catch (Exception e)
            {
                // No partial hits are returned; only the exception's message goes back with Error.
                context.LogException(LogLevel.Error, e);
                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }
    }
}
