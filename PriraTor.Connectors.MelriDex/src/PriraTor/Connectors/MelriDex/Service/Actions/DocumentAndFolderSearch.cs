/*
 * Offers a search action over documents and folders and returns the first page of matches as
 * nodes. SettingDefinitions declares a folder path and two checkboxes. GetSearchTypesAsync reads
 * the checkboxes to decide which search types to offer, each with a Name and a Number field.
 * SearchNodesAsync reads the folder path and the Name and Number filters and branches on the
 * query's type id. It then calls SearchAsync followed by GetNextSearchPageAsync on the same
 * connection instance and maps each result through ConvertSearchResultToSearchNode, with
 * CreateDisplayProperties describing the columns shown.
 */
namespace PriraTor.Connectors.MelriDex.Service.Actions
{
    using PriraTor.Connectors.MelriDex.Library;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Search;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Class to search for documents and folders.
    /// </summary>
    [ActionDescriptor("DocumentAndFolder", "Search Documents and Folders", Description = "Search for a document or folder.")]
    internal class DocumentAndFolderSearch : ISearch
    {
        /// <summary>
        /// SettingDefinitions writes these setting keys, and GetSearchTypesAsync and
        /// SearchNodesAsync read them back by the same constant, so each key only needs changing
        /// here to stay consistent.
        /// </summary>
        private const string FOLDER_PATH = "FolderPath";
        private const string SEARCH_DOCUMENTS = "SearchDocuments";
        private const string SEARCH_FOLDERS = "SearcFolders";
        /// <summary>
        /// These type ids are offered by GetSearchTypesAsync, matched by the case labels in
        /// SearchNodesAsync and reused as the "Type" property value on folder and document nodes.
        /// </summary>
        private const string SEARCH_TYPE_DOCUMENT = "Document";
        private const string SEARCH_TYPE_FOLDER = "Folder";
        /// <summary>
        /// Field ids are compared against each filter's FieldId in SearchNodesAsync; the Name id
        /// also serves as the key of the name column and the name property on every node.
        /// </summary>
        private const string NAME_SEARCH_FIELD = "Name";
        private const string NUMBER_SEARCH_FIELD = "Number";
        /// <summary>
        /// Each search call uses this connector to obtain its connection; the constructor
        /// guarantees it is not null.
        /// </summary>
        private readonly ConnectorBase _connector;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAndFolderSearch"/> class.
        /// </summary>
        /// <param name="connector">Connector that provides this action.</param>
        public DocumentAndFolderSearch(ConnectorBase connector)
        {
            // Failing here at construction means the search methods never have to check for a
            // missing connector.
            _connector = connector ?? throw new System.ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Integration point that provides generic settings.
        /// </summary>
        /// <param name="context">Execution context.</param>
        /// <param name="setting_definitions">Definitions of settings used by this action.</param>
        /// <returns><c>True</c> if task successfull</returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The folder path is passed unchanged to SearchAsync as the root path, so a blank
            // value reaches the search call as blank.
            setting_definitions.AddTextSetting(FOLDER_PATH, "Search In Folder", "Search within this folder path, or leave blank for global search");
            // Both checkboxes default to checked, so unless a user clears one, both document and
            // folder search types are offered.
            setting_definitions.AddCheckBoxSetting(SEARCH_DOCUMENTS, "Search Documents", "Search for documents", isChecked: true);
            setting_definitions.AddCheckBoxSetting(SEARCH_FOLDERS, "Search Folders", "Search for folders", isChecked: true);
            return true;
        }

        /// <summary>
        /// Discover the search types.
        /// </summary>
        /// <param name="context">Execution context.</param>
        /// <param name="connection_settings">Settings used to define the connection to the search location.</param>
        /// <param name="search_settings">Settings used to define the search context.</param>
        /// <param name="client_authorisation">The client username/password.</param>
        /// <param name="cancellation_token">The token monitored for cancellation requests.</param>
        /// <returns>The status of this task, and list of search types where successful.</returns>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            // If neither checkbox is checked, the list stays empty and the result is still Success
            // with no search types.
            var list = new List<SearchType>();
            if (search_settings[SEARCH_DOCUMENTS].Checked)
            {
                // Id and display name are the same string; Name allows only Contains, while Number
                // carries a single default operator value.
                list.Add(new SearchType(
                    SEARCH_TYPE_DOCUMENT, 
                    SEARCH_TYPE_DOCUMENT, 
                    new SearchField[]
                        {
                            new SearchField(NAME_SEARCH_FIELD, NAME_SEARCH_FIELD, new FilterOperators[] { FilterOperators.Contains }),
                            new SearchField(NUMBER_SEARCH_FIELD, "Document ID", new FilterOperators[] { default(FilterOperators) }),
                        }));
            }

            if (search_settings[SEARCH_FOLDERS].Checked)
            {
                list.Add(new SearchType(
                    SEARCH_TYPE_FOLDER, 
                    SEARCH_TYPE_FOLDER, 
                    new SearchField[]
                        {
                            new SearchField(NAME_SEARCH_FIELD, NAME_SEARCH_FIELD, new FilterOperators[] { FilterOperators.Contains }),
                            new SearchField(NUMBER_SEARCH_FIELD, "Folder ID", new FilterOperators[] { default(FilterOperators) }),
                        }));
            }

            // No connection or I/O is involved, so the result is returned as an already completed
            // task.
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, list));
        }

        /// <summary>
        /// Search for nodes.
        /// </summary>
        /// <param name="context">Execution context.</param>
        /// <param name="connection_settings">Settings used to define the connection to the search location.</param>
        /// <param name="search_settings">Settings used to define the search context.</param>
        /// <param name="client_authorisation">The client username/password.</param>
        /// <param name="search_query">The parameters by which the search should be performed.</param>
        /// <param name="parent_id">Only search nodes that are children of given parent.</param>
        /// <param name="cancellation_token">The token monitored for cancellation requests.</param>
        /// <returns>The status of this task, and list of results where successful.</returns>
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // A failed connection returns its own status code and message unchanged, before any
            // setting or filter is read.
            var (status_code, connection, error_message) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status_code != StatusCodes.Success)
            {
                return new SearchNodesResult(status_code, error_message);
            }

            // The using block disposes the connection on every return path below, including the
            // error returns and the unsupported-type case.
            using (connection)
            {
                string root_path = search_settings[FOLDER_PATH].Value;
                // Only the first filter with a matching field id is used and later duplicates are
                // ignored; if Filters is null or has no Name filter, null is passed to
                // SearchAsync.
                string name_filter = search_query.Filters?.FirstOrDefault(filter => filter.FieldId == NAME_SEARCH_FIELD)?.Value;
                string number_filter = search_query.Filters?.FirstOrDefault(filter => filter.FieldId == NUMBER_SEARCH_FIELD)?.Value;
                // TypeId is expected to be one of the ids offered by GetSearchTypesAsync; any
                // other value reaches the default branch and yields an Error result.
                switch (search_query.TypeId)
                {
                    case SEARCH_TYPE_DOCUMENT:
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Searching for documents within '{root_path}'. SearchName='{name_filter}' SearchNumber='{number_filter}'");
                            // The search call only starts the search and yields no rows; the rows
                            // come from the following GetNextSearchPageAsync on the same instance,
                            // so the two calls must stay in this order.
                            var search_result = await connection.Instance.SearchAsync(root_path, name_filter, number_filter, "DOCUMENTSONLY", "DOCUMENTNAME", true).ConfigureAwait(false);
                            if (!search_result.Success)
                            {
                                return new SearchNodesResult(StatusCodes.Error, search_result.ErrorMessage);
                            }
                            
                            context.LogDebugMessage(LogLevel.Trace, "Getting first page of results");
                            // Only this one page is fetched, so matches beyond the first page are
                            // not included in the returned nodes.
                            var next_page = await connection.Instance.GetNextSearchPageAsync().ConfigureAwait(false);
                            if (!next_page.Success)
                            {
                                return new SearchNodesResult(StatusCodes.Error, next_page.ErrorMessage);
                            }

                            // Each row becomes a leaf Document node; the display columns are built
                            // afresh for every result.
                            var documents = next_page.Value.Results.Select(node => ConvertSearchResultToSearchNode(node, NodeTypes.Document)).ToList();
                            return new SearchNodesResult(StatusCodes.Success, CreateDisplayProperties(), documents);
                        }

                    case SEARCH_TYPE_FOLDER:
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Searching for folders within '{root_path}'. SearchName='{name_filter}' SearchNumber='{number_filter}'");
                            // Mirrors the document branch, differing only in the mode and field
                            // strings passed to the search.
                            var search_result = await connection.Instance.SearchAsync(root_path, name_filter, number_filter, "FOLDERSONLY", "FOLDERNAME", true).ConfigureAwait(false);
                            if (!search_result.Success)
                            {
                                return new SearchNodesResult(StatusCodes.Error, search_result.ErrorMessage);
                            }

                            context.LogDebugMessage(LogLevel.Trace, "Getting first page of results");
                            // As with documents, only the first page of folder matches is
                            // returned.
                            var next_page = await connection.Instance.GetNextSearchPageAsync().ConfigureAwait(false);
                            if (!next_page.Success)
                            {
                                return new SearchNodesResult(StatusCodes.Error, next_page.ErrorMessage);
                            }

                            // Folder rows become container nodes marked as having children, so a
                            // caller can browse into them.
                            var folders = next_page.Value.Results.Select(node => ConvertSearchResultToSearchNode(node, NodeTypes.Folder)).ToList();
                            return new SearchNodesResult(StatusCodes.Success, CreateDisplayProperties(), folders);
                        }

                    default:
                        // The same message is logged at Error level and returned, so the log and
                        // the caller both see the unknown id.
                        context.LogDebugMessage(LogLevel.Error, $"Search type is not supported. Id='{search_query.TypeId}'");
                        return new SearchNodesResult(StatusCodes.Error, $"Search type is not supported. Id='{search_query.TypeId}'");
                }
            }
        }


        /// <summary>
        /// The Name and Path columns match keys set in every node's Properties; the "Type" property
        /// is set on nodes but not listed as a column.
        /// </summary>
        private static List<NodeProperty> CreateDisplayProperties()
        {
            var result = new List<NodeProperty>();
            result.Add(new NodeProperty(NAME_SEARCH_FIELD, NAME_SEARCH_FIELD, NodePropertyTypes.String));
            result.Add(new NodeProperty("Path", "Path", NodePropertyTypes.String));
            return result;
        }

        /// <summary>
        /// node_type picks the key type used in the Id and the container flags, while the result's
        /// Path is the key value; for example, a Folder row with Path "A/B" gets an Id serialised
        /// from NodeKeys(Folder, "A/B") and HasChildren true.
        /// </summary>
        private static SearchNode ConvertSearchResultToSearchNode(SearchResult search_result, NodeTypes node_type)
        {
            switch (node_type)
            {
                case NodeTypes.Domain:
                    return new SearchNode
                    {
                        Id = new NodeKeys(NodeTypes.Domain, search_result.Path).Serialise(),
                        HasChildren = true,
                        IsContainer = true,
                        Name = search_result.Name,
                        Properties = new Dictionary<string, string> { { NAME_SEARCH_FIELD, search_result.Name }, { "Path", search_result.Path }, { "Type", "Domain" } },
                    };

                case NodeTypes.Folder:
                    return new SearchNode
                    {
                        Id = new NodeKeys(NodeTypes.Folder, search_result.Path).Serialise(),
                        HasChildren = true,
                        IsContainer = true,
                        Name = search_result.Name,
                        Properties = new Dictionary<string, string> { { NAME_SEARCH_FIELD, search_result.Name }, { "Path", search_result.Path }, { "Type", SEARCH_TYPE_FOLDER } },
                    };

                case NodeTypes.Document:
                // Any node type not matched above falls through to this branch and becomes a
                // non-container document node.
                default:
                    return new SearchNode
                    {
                        Id = new NodeKeys(NodeTypes.Document, search_result.Path).Serialise(),
                        HasChildren = false,
                        IsContainer = false,
                        Name = search_result.Name,
                        Properties = new Dictionary<string, string> { { NAME_SEARCH_FIELD, search_result.Name }, { "Path", search_result.Path }, { "Type", SEARCH_TYPE_DOCUMENT } },
                    };
            }
        }
    }
}
