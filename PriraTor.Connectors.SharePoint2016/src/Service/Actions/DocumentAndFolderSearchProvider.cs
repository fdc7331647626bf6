/*
 * Provides a search action that finds SharePoint files and/or folders beneath a starting URL and
 * returns them as search nodes. SettingDefinitions declares the search type, list URL and result
 * limit settings. GetSearchTypesAsync turns the chosen search type into the types a query may use.
 * SearchNodesAsync opens a client per call, resolves the starting URL and builds a grouped
 * SharePoint filter from the query through SearchQueryToSearchFilter. It then maps each returned
 * SPNode to a SearchNode whose property keys match the columns it declares. Errors raised inside
 * its try block come back as error results rather than exceptions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.SharePoint2016.Library.Search;

namespace PriraTor.Connectors.SharePoint2016.Service.Actions
{
    [ActionDescriptor("DocumentAndFolder", "Search for Documents and Folders", Description = "Search for documents, folders and/or sites.")]
    class DocumentAndFolderSearchProvider : ISearch
    {
        /// <summary>
        /// Factory for SharePoint clients; SearchNodesAsync creates a client from it on each call
        /// and disposes it at the end of that call.
        /// </summary>
        private readonly Connector _connectionManager;
        /// <summary>
        /// Choices offered by the Search Type list setting, in display order; each entry is one of
        /// the string constants below, which SearchNodesAsync also matches against the query's type
        /// id.
        /// </summary>
        private readonly string[] SEARCH_TYPES = new[] { FILES, FILES_AND_FOLDERS, FOLDERS };

        /// <summary>
        /// Setting keys used both to declare the settings and to read them back: SEARCH_TYPE in
        /// GetSearchTypesAsync, LIST_URL in GetRootNodeIdIfBlank, MAX_RESULTS in SearchNodesAsync.
        /// </summary>
        private const string SEARCH_TYPE = "SearchType";
        private const string LIST_URL = "SiteUrl";
        private const string MAX_RESULTS = "MaxResults";

        /// <summary>
        /// Each of these strings serves both as a setting value and as a SearchQuery.TypeId case,
        /// so changing one changes both.
        /// </summary>
        private const string FILES = "Files";
        private const string FILES_AND_FOLDERS = "Files and Folders";
        private const string FOLDERS = "Folders";

        public DocumentAndFolderSearchProvider(Connector connection_manager)
        {
            _connectionManager = connection_manager;
        }

        /// <summary>
        /// Registers three settings with their defaults: search type "Files and Folders", an empty
        /// list URL (so searches start at the connection's site URL) and a max results of "200"
        /// validated as an integer.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            search_settings.AddListSetting(SEARCH_TYPE, "Search Type", "The type of objects to search for", FILES_AND_FOLDERS, SEARCH_TYPES);

            search_settings.AddTextSetting(LIST_URL, "List URL", "The URL of the List to search", TextBoxValidations.None, "");
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

            return true;
        }

        /// <summary>
        /// Reports which search types the caller may query: "Files", or "Folders" alone with the
        /// "Folders" setting.
        /// </summary>
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            // The first entry is "Folders" only when the setting is exactly "Folders"; any other
            // value, including one outside SEARCH_TYPES, starts the list with "Files".
            List<SearchType> search_types = new List<SearchType>
            {
                new SearchType(search_settings[SEARCH_TYPE].Value == FOLDERS ? FOLDERS : FILES)
            };

            var search_types_setting = search_settings[SEARCH_TYPE];

            // "Folders" is added after "Files" for "Files and Folders".
            if (search_types_setting.Value == FILES_AND_FOLDERS)
            {
                search_types.Add(new SearchType(FOLDERS));
            }

            return new GetSearchTypesResult(StatusCodes.Success, search_types);
        }

        /// <summary>
        /// Resolves the URL a search starts from: a non-empty node_id is kept as is; otherwise the
        /// List URL setting is used if it is non-empty, else the connected client's site URL. Null
        /// and empty are treated alike.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings search_settings, string node_id)
        {
            if (string.IsNullOrEmpty(node_id))
            {
                if (!string.IsNullOrEmpty(search_settings[LIST_URL].Value))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Using browse site url as parent id");
                    node_id = search_settings[LIST_URL].Value;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Using connection site url as node id");
                    node_id = client.SiteUrl;
                }
            }

            return node_id;
        }

        /// <summary>
        /// Runs one search: opens a client, resolves the starting URL, reads the result limit and
        /// switches on the query's type id to choose which node types SharePoint is asked for. The
        /// three supported cases differ only in that node type array.
        /// </summary>
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                // The client is disposed when control leaves this block, whichever case returns or
                // throws.
                using (var client = _connectionManager.CreateConnection(context, connection_settings))
                {
                    parent_id = GetRootNodeIdIfBlank(context, client, search_settings, parent_id);

                    // 200 is passed to ValueAsInt32, the same number as the setting's default
                    // text.
                    int max_results = search_settings[MAX_RESULTS].ValueAsInt32(200);

                    switch (search_query.TypeId)
                    {
                        case FILES:
                            {
                                // These four columns must stay in step with the four keys
                                // ConvertToSearchNode adds to each node's Properties.
                                List<NodeProperty> node_properties = new List<NodeProperty>();
                                node_properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

                                // SearchQueryToSearchFilter runs as an argument before
                                // SearchForNodes is called, so an unsupported filter field throws
                                // ArgumentException before any search, and the general catch turns
                                // it into an Error result.
                                return new SearchNodesResult(StatusCodes.Success, node_properties, client
                                    .SearchForNodes(parent_id, new[] { SPNodeType.File }, SearchQueryToSearchFilter(search_query), max_results)
                                    .Select((SPNode item) => { return ConvertToSearchNode(item); }));
                            }

                        case FOLDERS:
                            {
                                List<NodeProperty> node_properties = new List<NodeProperty>();
                                node_properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

                                return new SearchNodesResult(StatusCodes.Success, node_properties, client
                                    .SearchForNodes(parent_id, new[] { SPNodeType.Folder }, SearchQueryToSearchFilter(search_query), max_results)
                                    .Select((SPNode item) => { return ConvertToSearchNode(item); }));
                            }

                        case FILES_AND_FOLDERS:
                            {
                                List<NodeProperty> node_properties = new List<NodeProperty>();
                                node_properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
                                node_properties.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

                                // Both node types are passed in a single call that shares one
                                // max_results value.
                                return new SearchNodesResult(StatusCodes.Success, node_properties, client
                                    .SearchForNodes(parent_id, new SPNodeType[] { SPNodeType.File, SPNodeType.Folder }, SearchQueryToSearchFilter(search_query), max_results)
                                    .Select((SPNode item) => { return ConvertToSearchNode(item); }));
                            }

                        // A type id matching none of the cases returns an Error result quoting the
                        // id, without searching.
                        default:
                            {
                                return (new SearchNodesResult(StatusCodes.Error, "Search type '" + search_query.TypeId + "' is not supported"));
                            }
                    }
                }
            }
            catch (ConnectionException e)
            {
                // Connection failures keep their own status code and message and are not logged
                // here.
                return new SearchNodesResult(e.StatusCode, e.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception, such as ArgumentException from filter building, is logged
                // and then reported as a generic Error carrying the exception message.
                context.LogException(LogLevel.Error, e);

                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }

        /// <summary>
        /// Builds one group filter holding a field filter per query filter, joined by the query's
        /// operator. For example, Or with Name contains "report" and Title equals "Q1" gives an Or
        /// group of Contains(FileLeafRef, "report") and IsEqualTo(Title, "Q1"). An empty Filters
        /// collection yields an empty group.
        /// </summary>
        private static ISearchFilter SearchQueryToSearchFilter(SearchQuery search_query)
        {
            GroupSearchFilter root_filter = new GroupSearchFilter();

            // The SDK and library enums share member names but are different types, so each value
            // is mapped explicitly; any other operator leaves root_filter.Operator as
            // GroupSearchFilter's constructor left it.
            switch (search_query.Operator)
            {
                case Sdk.Service.Actions.Search.LogicalOperators.And:
                    {
                        root_filter.Operator = Library.Search.LogicalOperators.And;
                        break;
                    }

                case Sdk.Service.Actions.Search.LogicalOperators.Or:
                    {
                        root_filter.Operator = Library.Search.LogicalOperators.Or;
                        break;
                    }
            }

            foreach (SearchFilter filter in search_query.Filters)
            {
                string field_name;

                // The field is checked before the operator; "Name" maps to FileLeafRef,
                // SharePoint's internal field for an item's leaf name, and any other field except
                // "Title" throws.
                switch (filter.FieldId)
                {
                    case "Name":
                        {
                            field_name = "FileLeafRef";
                            break;
                        }

                    case "Title":
                        {
                            field_name = "Title";
                            break;
                        }

                    default:
                        {
                            throw new System.ArgumentException("Search filter field '" + filter.FieldId + "' is not supported");
                        }
                }

                // Only these four operators add an item; a filter with any other operator adds
                // nothing and is left out of the group.
                switch (filter.Operator)
                {
                    case FilterOperators.Contains:
                        {
                            root_filter.Items.Add(FieldSearchFilter.Contains(field_name, filter.Value));
                            break;
                        }

                    case FilterOperators.StartsWith:
                        {
                            root_filter.Items.Add(FieldSearchFilter.StartsWith(field_name, filter.Value));
                            break;
                        }

                    case FilterOperators.EndsWith:
                        {
                            root_filter.Items.Add(FieldSearchFilter.EndsWith(field_name, filter.Value));
                            break;
                        }

                    case FilterOperators.Equals:
                        {
                            root_filter.Items.Add(FieldSearchFilter.IsEqualTo(field_name, filter.Value));
                            break;
                        }
                }
            }

            return root_filter;
        }

        /// <summary>
        /// Maps one SharePoint node to a search node whose Id is the node's URL. Anything that is
        /// not a File (Folder, Library or Site) is marked as a container, and HasChildren copies
        /// that flag without checking the node's actual contents.
        /// </summary>
        private static SearchNode ConvertToSearchNode(SPNode node_info)
        {
            SearchNode node = new SearchNode()
            {
                Id = node_info.URL,
                Name = node_info.Name,
                IsContainer = (node_info.Type != SPNodeType.File),
            };

            node.HasChildren = node.IsContainer;

            // Dictionary.Add throws on a repeated key, so each of the four keys, which match the
            // NodeProperty columns in SearchNodesAsync, is added once.
            node.Properties = new Dictionary<string, string>();
            node.Properties.Add("Name", node_info.Name);
            // NodeTypeToName throws for a node type outside its four cases.
            node.Properties.Add("NodeType", NodeTypeToName(node_info.Type));
            node.Properties.Add("ServerRelativeUrl", node_info.ServerRelativeUrl);
            node.Properties.Add("Uid", node_info.ID);

            return node;
        }

        /// <summary>
        /// Turns the four known node types into display names; any other value throws
        /// ArgumentException with the value in its message.
        /// </summary>
        private static string NodeTypeToName(SPNodeType node_type)
        {
            switch (node_type)
            {
                case SPNodeType.File:
                {
                    return "File";
                }

                case SPNodeType.Folder:
                {
                    return "Folder";
                }

                case SPNodeType.Library:
                {
                    return "Library";
                }

                case SPNodeType.Site:
                {
                    return "Site";
                }

                default:
                {
                    throw new System.ArgumentException(string.Format("Node type '{0}' is not valid", node_type));
                }
            }
        }
    }
}
