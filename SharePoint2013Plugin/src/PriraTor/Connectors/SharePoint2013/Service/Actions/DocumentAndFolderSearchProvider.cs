/*
 * Provides a search action that finds SharePoint files, folders or both beneath a starting node.
 * SettingDefinitions registers three settings whose keys SearchNodesAsync later reads back, and
 * GetSearchTypesAsync offers the same three type names that SearchNodesAsync switches on. For each
 * search, SearchNodesAsync opens a client through the injected Connector and swaps a blank parent
 * id for the list URL setting or the site URL. It then turns the query filters into a library
 * group filter and maps each returned SPNode into a SearchNode carrying four string properties.
 * Exceptions raised inside the search come back as error results instead of being rethrown.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Library.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.SharePoint2013.Service.Actions
{
    /// <summary>
    /// The only instance state is the Connector passed to the constructor; each search opens its
    /// own SharePointClient inside a using block, so nothing from a connection is kept between
    /// calls.
    /// </summary>
    [ActionDescriptor("DocumentAndFolder", "Search for Documents and Folders", Description = "Search for documents, folders and/or sites.")]
    internal class DocumentAndFolderSearchProvider : ISearch
    {
        #region Internal Constants

        /// <summary>
        /// Setting key for the type dropdown; its default is FILES_AND_FOLDERS and its choices are
        /// SEARCH_TYPES, both declared further down.
        /// </summary>
        private const string SEARCH_TYPE = "SearchType";

        /// <summary>
        /// The key string is "SiteUrl" although the setting is labelled "List URL";
        /// GetRootNodeIdIfBlank reads this key to choose the starting node when no parent id is
        /// given.
        /// </summary>
        private const string LIST_URL = "SiteUrl";

        /// <summary>
        /// Key for the result cap; SearchNodesAsync reads it with ValueAsInt32, passing 200 as the
        /// default value.
        /// </summary>
        private const string MAX_RESULTS = "MaxResults";

        #endregion

        #region Constructor

        public DocumentAndFolderSearchProvider(Connector connection_manager)
        {
            _connectionManager = connection_manager;
        }

        #endregion

        #region ISearch Interface Methods

        /// <summary>
        /// Defines the settings for the search action that will appear on the node types view page in the web portal
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="search_settings">The settings instance that the setting should be added to</param>
        /// <returns>True if settings are to affect the node search results, false if they don't</returns>
        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // The default and the choices here are the same strings that SearchNodesAsync compares
            // search_query.TypeId against, so renaming one of those constants changes both places
            // at once.
            search_settings.AddListSetting(SEARCH_TYPE, "Search Type", "The type of objects to search for", FILES_AND_FOLDERS, SEARCH_TYPES);
            search_settings.AddTextSetting(LIST_URL, "List URL", "The URL of the List to search", TextBoxValidations.None, "");
            // The "200" default shown in the portal matches the 200 passed to ValueAsInt32 in
            // SearchNodesAsync; keep the two in step.
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

            return true;
        }

        /// <summary>
        /// Retrieves the valid types of objects for the provider
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="connection_settings">The connection settings</param>
        /// <param name="client_authorisation">The authorisation if OAuth is active, otherwise null</param>
        /// <param name="search_settings">The search settings</param>
        /// <param name="cancellation_token">The cancellation token</param>
        /// <returns>The result wo the valid types of objects for the search provider or nodes directly</returns>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            // The identity Select hands out a LINQ iterator over SEARCH_TYPES rather than the
            // array itself, so a caller cannot cast the result back to the array and change its
            // entries.
            return Task.FromResult(new GetSearchTypesResult(SEARCH_TYPES.Select(item => item)));
        }

        /// <summary>
        /// Search the nodes using the specific settings
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="connection_settings">The connection settings</param>
        /// <param name="client_authorisation">The authorisation if OAuth is active, otherwise null</param>
        /// <param name="search_settings">The search settings</param>
        /// <param name="search_query">The search query to search for</param>
        /// <param name="cancellation_token">The cancellation token</param>
        /// <returns>The collection of node details that can be chosen in the action</returns>
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                // Every return inside the switch leaves this using block, so the client is
                // disposed on each path, including the error paths.
                using (SharePointClient client = _connectionManager.CreateConnection(context, connection_settings))
                {
                    // A blank parent_id is replaced before the switch, so every case searches from
                    // a concrete starting URL.
                    parent_id = GetRootNodeIdIfBlank(context, client, search_settings, parent_id);
                    int max_results = search_settings[MAX_RESULTS].ValueAsInt32(200);

                    // The three supported cases differ only in the SPNodeType array they pass to
                    // SearchForNodes; their property lists are identical.
                    switch (search_query.TypeId)
                    {
                        case FILES:
                            {
                                // These four property ids must match the dictionary keys that
                                // ConvertToSearchNode fills for each node.
                                List<NodeProperty> properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("NodeType", "Node Type", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Uid", "Unique ID", Sdk.Service.Actions.NodePropertyTypes.String));
                                // SearchQueryToSearchFilter throws ArgumentException for an
                                // unsupported field; the general catch below logs it and returns
                                // an Error result.
                                IEnumerable<SearchNode> nodes = client.SearchForNodes(parent_id, new SPNodeType[] { SPNodeType.File }, SearchQueryToSearchFilter(search_query), max_results).Select(item => ConvertToSearchNode(item));
                                return new SearchNodesResult(StatusCodes.Success, properties, nodes);
                            }
                        case FOLDERS:
                            {
                                List<NodeProperty> properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("NodeType", "Node Type", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Uid", "Unique ID", Sdk.Service.Actions.NodePropertyTypes.String));
                                IEnumerable<SearchNode> nodes = client.SearchForNodes(parent_id, new SPNodeType[] { SPNodeType.Folder }, SearchQueryToSearchFilter(search_query), max_results).Select(item => ConvertToSearchNode(item));
                                return new SearchNodesResult(StatusCodes.Success, properties, nodes);
                            }
                        case FILES_AND_FOLDERS:
                            {
                                List<NodeProperty> properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("NodeType", "Node Type", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", Sdk.Service.Actions.NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Uid", "Unique ID", Sdk.Service.Actions.NodePropertyTypes.String));
                                IEnumerable<SearchNode> nodes = client.SearchForNodes(parent_id, new SPNodeType[] { SPNodeType.File, SPNodeType.Folder }, SearchQueryToSearchFilter(search_query), max_results).Select(item => ConvertToSearchNode(item));
                                return new SearchNodesResult(StatusCodes.Success, properties, nodes);
                            }
                        default:
                            // An unknown type id returns an error without calling SearchForNodes.
                            return new SearchNodesResult(StatusCodes.Error, $"Search type '{search_query.TypeId}' is not supported");
                    }
                }
            }
            catch (ConnectionException ex)
            {
                // A ConnectionException keeps its own status code and message and is not logged.
                return new SearchNodesResult(ex.StatusCode, ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is logged at Error level before being reported with a
                // generic Error status.
                context.LogException(LogLevel.Error, ex);
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns node_id unchanged when it has text; otherwise it uses the list URL setting, and
        /// if that is also empty, the client's SiteUrl. Example: with parent_id null and the list
        /// URL setting "", the result is client.SiteUrl.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings search_settings, string node_id)
        {
            // get the root node of the SharePoint if parent_id is null or empty
            if (string.IsNullOrEmpty(node_id))
            {
                // if the list URL is specified then use it as the root node
                if (!string.IsNullOrEmpty(search_settings[LIST_URL].Value))
                {
                    context.LogDebugMessage(LogLevel.Debug, "Using browse site url as parent id");
                    node_id = search_settings[LIST_URL].Value;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, "Using connection site url as node id");
                    node_id = client.SiteUrl;
                }
            }

            return node_id;
        }

        /// <summary>
        /// Converts the search query filters to search filters
        /// </summary>
        /// <param name="search_query">The filters to convert</param>
        /// <returns>The search filters</returns>
        private static ISearchFilter SearchQueryToSearchFilter(SearchQuery search_query)
        {
            // One group holds an item for each mapped filter; its Operator is set only for And or
            // Or, and any other operator leaves the group's own default.
            GroupSearchFilter result = new GroupSearchFilter();

            switch (search_query.Operator)
            {
                case Sdk.Service.Actions.Search.LogicalOperators.And:
                    result.Operator = Library.Search.LogicalOperators.AND;
                    break;
                case Sdk.Service.Actions.Search.LogicalOperators.Or:
                    result.Operator = Library.Search.LogicalOperators.OR;
                    break;
            }

            // Each filter adds at most one item to the group, in the same order as
            // search_query.Filters.
            foreach (Sdk.Service.Actions.Search.SearchFilter filter in search_query.Filters)
            {
                // we only support Name and Title queries
                string field_name;
                switch (filter.FieldId)
                {
                    case "Name":
                        // "Name" is mapped to SharePoint's FileLeafRef field, which holds a file's
                        // or folder's leaf name.
                        field_name = "FileLeafRef";
                        break;
                    case "Title":
                        field_name = "Title";
                        break;
                    default:
                        // A single unsupported field aborts the whole conversion, so the search
                        // returns an error instead of ignoring that filter.
                        throw new ArgumentException($"Search filter field '{filter.FieldId}' is not supported");
                }

                // map the operators
                switch (filter.Operator)
                {
                    // An operator other than these four adds no item, so that filter is dropped
                    // without any error.
                    case Sdk.Service.Actions.Search.FilterOperators.Contains:
                        result.Items.Add(FieldSearchFilter.Contains(field_name, filter.Value));
                        break;
                    case Sdk.Service.Actions.Search.FilterOperators.StartsWith:
                        result.Items.Add(FieldSearchFilter.StartsWith(field_name, filter.Value));
                        break;
                    case Sdk.Service.Actions.Search.FilterOperators.EndsWith:
                        result.Items.Add(FieldSearchFilter.EndsWith(field_name, filter.Value));
                        break;
                    case Sdk.Service.Actions.Search.FilterOperators.Equals:
                        result.Items.Add(FieldSearchFilter.IsEqualTo(field_name, filter.Value));
                        break;
                }
            }

            // With no filters in the query, the group is returned with an empty Items collection.
            return result;
        }

        /// <summary>
        /// The node's Id is its URL, which is the same form GetRootNodeIdIfBlank supplies as a
        /// parent id.
        /// </summary>
        private static SearchNode ConvertToSearchNode(SPNode node_info)
        {
            // Any type other than File counts as a container, so folders, libraries and site roots
            // can all be expanded.
            SearchNode result = new SearchNode() { Id = node_info.URL, Name = node_info.Name, IsContainer = node_info.Type != SPNodeType.File };
            // HasChildren is copied from IsContainer without checking contents, so an empty folder
            // still reports that it has children.
            result.HasChildren = result.IsContainer;
            result.Properties = new Dictionary<string, string>();
            result.Properties.Add("Name", node_info.Name);
            // NodeTypeToName throws for an unmapped type, so such a node stops the conversion
            // instead of being skipped.
            result.Properties.Add("NodeType", NodeTypeToName(node_info.Type));
            result.Properties.Add("ServerRelativeUrl", node_info.ServerRelativeUrl);
            // "Uid" holds the SPNode ID, while the SearchNode's own Id is the node's URL.
            result.Properties.Add("Uid", node_info.ID);
            return result;
        }

        /// <summary>
        /// Gives display names for the four known node types; SiteList is shown as "Library" and
        /// SiteRoot as "Site".
        /// </summary>
        private static string NodeTypeToName(SPNodeType node_type)
        {
            switch (node_type)
            {
                case SPNodeType.File:
                    return "File";
                case SPNodeType.Folder:
                    return "Folder";
                case SPNodeType.SiteList:
                    return "Library";
                case SPNodeType.SiteRoot:
                    return "Site";
                default:
                    // Any other SPNodeType value is rejected with an exception instead of being
                    // given a fallback name.
                    throw new ArgumentException($"Node type '{node_type}' is not valid");
            }
        }

        #endregion

        #region Internal Constants

        private const string FILES = "Files";

        private const string FILES_AND_FOLDERS = "Files and Folders";

        private const string FOLDERS = "Folders";

        #endregion

        #region Members

        private readonly Connector _connectionManager;

        /// <summary>
        /// The order of these entries is the order of choices in the settings dropdown and in the
        /// GetSearchTypesAsync result.
        /// </summary>
        private readonly string[] SEARCH_TYPES = new string[] { FILES, FILES_AND_FOLDERS, FOLDERS };

        #endregion
    }
}
