/*
 * Runs a DocuShare search for documents, collections or both, filtered on a fixed set of fields.
 * GetSearchTypesAsync advertises the search types and fields, and SearchNodesAsync later gets a
 * query whose TypeId and filter field ids come from those lists. Each filter becomes a
 * SearchParameter, with wildcards added according to its operator. The web client from a pooled
 * connection runs the search, capped at the Max Results setting. Hits come back sorted by title as
 * leaf nodes carrying six properties, and the connection is disposed on every path out of the try
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using Search = PriraTor.Connectors.Sdk.Service.Actions.Search;

namespace PriraTor.Connectors.DocuShare.Service.Actions
{
    [ActionDescriptor("DocumentAndCollection", "Search for Documents and Collections", Description = "Search for documents and collections.")]
    class DocumentAndCollectionSearchProvider : ISearch
    {
        /// <summary>
        /// Reads and declares this action's settings; the SEARCH_TYPE_* constants serve both as
        /// setting list values and as the search type ids that queries carry back.
        /// </summary>
        private class Settings
        {
            public const string MAX_RESULTS = "MaxResults";
            public const string SEARCH_TYPE = "SearchType";
            public const string SEARCH_TYPE_DOCUMENT = "Document";
            public const string SEARCH_TYPE_COLLECTION = "Collection";
            public const string SEARCH_TYPE_BOTH = "Document and Collection";

            /// <summary>
            /// The same array feeds the setting's list options and the search types advertised by
            /// GetSearchTypesAsync, so each entry needs a matching case in SearchTypeFromName.
            /// </summary>
            public static readonly string[] SEARCH_TYPES = new[] { SEARCH_TYPE_DOCUMENT, SEARCH_TYPE_COLLECTION, SEARCH_TYPE_BOTH };

            /// <summary>
            /// Any name outside the three constants, including null, falls to the default case and
            /// gives SearchTarget.None.
            /// </summary>
            public static SearchTarget SearchTypeFromName(string search_type)
            {
                switch (search_type)
                {
                    case SEARCH_TYPE_DOCUMENT:
                        return SearchTarget.Document;
                    case SEARCH_TYPE_COLLECTION:
                        return SearchTarget.Collection;
                    case SEARCH_TYPE_BOTH:
                        // Both flags are combined so one search returns documents and collections
                        // together.
                        return SearchTarget.Collection | SearchTarget.Document;
                    default:
                        return SearchTarget.None;
                }
            }

            public string SearchType { get; }
            public int MaxResults { get; }

            public Settings(ISettings action_settings)
            {
                SearchType = action_settings[SEARCH_TYPE].Value;
                // The 200 passed here matches the default text given to the Max Results setting in
                // SettingDefinitions.
                MaxResults = action_settings[MAX_RESULTS].Value.ForceConvertToInteger(200);
            }

            public static bool SettingDefinitions(IContext context, ISettings search_settings)
            {
                // Document is the preselected choice of the three list values.
                search_settings.AddListSetting(SEARCH_TYPE, "Search Type", "Search Type", SEARCH_TYPE_DOCUMENT, SEARCH_TYPES);
                search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.PositiveInteger, "200");

                return true;
            }
        }

        /// <summary>
        /// Used only to open a pooled connection for each search.
        /// </summary>
        private readonly Connector _connector;

        public DocumentAndCollectionSearchProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            return Settings.SettingDefinitions(context, search_settings);
        }

        /// <summary>
        /// The search types are the Search Type setting's names (SearchTypeFromName reads a query's TypeId), each with the
        /// fields whose ids SearchNodesAsync maps to a DocuShare search, with the operators it turns into wildcards.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            // These four are exactly the operators ApplyOperators turns into wildcard patterns.
            var operators = new[] { FilterOperators.Equals, FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith };
            // Each id must match a case in SelectSearchType; an id added here without a case would
            // be searched as Custom.
            var fields = new[] { ("displayname", "Title"), ("document", "File Name"), ("content", "Content"), ("keywords", "Keywords"), ("getcontenttype", "File Type"),
                                 ("entityowner", "Owner"), ("creationdate", "Created"), ("getlastmodified", "Modified") };
            // Yields three search types, each offering all eight fields with the same four
            // operators.
            return Task.FromResult(new GetSearchTypesResult(Settings.SEARCH_TYPES.Select(type => new SearchType(type, type, fields.Select(f => new SearchField(f.Item1, f.Item2, operators))))));
        }

        public Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // Wraps the term in DocuShare wildcards, e.g. Contains with "report" gives "*report*",
            // EndsWith gives "*report"; any other operator sends the term unchanged.
            string ApplyOperators(FilterOperators filter_operator, string exp)
            {
                switch (filter_operator)
                {
                    case FilterOperators.Contains:
                        return $"*{exp}*";
                    case FilterOperators.StartsWith:
                        return $"{exp}*";
                    case FilterOperators.EndsWith:
                        return $"*{exp}";
                    case FilterOperators.Equals:
                    default:
                        return exp;
                }
            }

            // Maps an advertised field id to its DocuShare search kind; unknown ids become Custom
            // and rely on the raw id passed as Property.
            SearchTypes SelectSearchType(string search)
            {
                switch (search)
                {
                    case "content":
                        return SearchTypes.Content;
                    case "creationdate":
                        return SearchTypes.CreatedTime;
                    case "document":
                        return SearchTypes.FileName;
                    case "getcontenttype":
                        return SearchTypes.FileType;
                    case "keywords":
                        return SearchTypes.Keywords;
                    case "getlastmodified":
                        return SearchTypes.ModifiedTime;
                    case "entityowner":
                        return SearchTypes.Owner;
                    case "displayname":
                        return SearchTypes.Title;
                    default:
                        return SearchTypes.Custom;
                }
            }

            // The field id is kept both as the mapped SearchType and as the Property, so Custom
            // searches still know which property to match.
            SearchParameter MakeSearchParameter(Search.SearchFilter search_filter)
            {
                var value = ApplyOperators(search_filter.Operator, search_filter.Value);

                return new SearchParameter
                {
                    SearchType = SelectSearchType(search_filter.FieldId),
                    Term = value,
                    Property = search_filter.FieldId
                };
            }

            // Starts null and is declared outside the try so the finally block can dispose it even
            // if an exception occurs before a connection is opened.
            IPooledConnection pooled_connection = null;

            try
            {
                // Built before connecting, so a settings error throws, is caught below and never
                // takes a connection.
                var search_settings_obj = new Settings(search_settings);

                // A connection handed back through the out parameter is still disposed by the
                // finally block when the logon fails.
                if (_connector.CreateConnection(context, connection_settings, out pooled_connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return Task.FromResult(new SearchNodesResult(StatusCodes.Error, "Error logging on"));
                }

                IWebClient web_client = pooled_connection.Instance;

                // One parameter per filter; a query with no filters passes an empty list.
                var parameters = search_query.Filters.Select(MakeSearchParameter).ToList();

                // A TypeId that is not one of SEARCH_TYPES reaches the client as
                // SearchTarget.None.
                var ds_search_result = web_client.SearchForCollectionsOrFiles(parameters, Settings.SearchTypeFromName(search_query.TypeId), search_settings_obj.MaxResults);

                if (!ds_search_result.Success)
                {
                    return Task.FromResult(new SearchNodesResult(StatusCodes.Error, ds_search_result.ErrorMessage));
                }

                // These ids must match the keys of each node's Properties dictionary built below.
                var node_properties = new List<NodeProperty>
                {
                    new NodeProperty("Title", "Title", NodePropertyTypes.String),
                    new NodeProperty("Handle", "Handle", NodePropertyTypes.String),
                    new NodeProperty("ParentHandle", "Parent Handle", NodePropertyTypes.String),
                    new NodeProperty("Type", "Type", NodePropertyTypes.String),
                    new NodeProperty("MimeType", "Mime Type", NodePropertyTypes.String),
                    new NodeProperty("IsLocked", "Is Locked", NodePropertyTypes.Boolean)
                };

                // A null result list gives null here, which the ?? below turns into an empty node
                // sequence.
                var search_results = ds_search_result.Value?.OrderBy(result => result.Title);

                // Every node is marked as having no children, collections included; the handle
                // becomes the node id, and IsLocked is stored as the text "True" or "False".
                var search_nodes = search_results?.Select(result => new SearchNode { Id = result.Handle, IsContainer = result.IsCollection, Name = result.Title, HasChildren = false, Properties = new Dictionary<string, string> { { "Title", result.Title }, { "Handle", result.Handle }, { "ParentHandle", result.ParentHandle }, { "Type", result.Type }, { "MimeType", result.MimeType }, { "IsLocked", Convert.ToString(result.IsLocked) } } }) ?? Enumerable.Empty<SearchNode>();
                
                return Task.FromResult(new SearchNodesResult(StatusCodes.Success, node_properties, search_nodes));
            }
            catch (Exception ex)
            {
                // The exception is logged and returned as an error result, so callers always get a
                // completed task instead of a thrown exception.
                context.LogException(LogLevel.Error, ex, false);
                return Task.FromResult(new SearchNodesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                pooled_connection?.Dispose();
            }
        }
    }
}
