/*
 * Supplies a tree browser over a document store's libraries (domains), folders, documents and
 * favourites, where each tree entry is identified by a serialised NodeKeys value that carries a
 * node type and a path. GetNodeAsync and GetChildrenAsync both obtain a connection from the
 * connector. They rebuild the keys from the incoming id, or from the root-folder and favourites
 * settings when no id is given, and then branch on the node type. Virtual tab nodes are built
 * locally, while domain, folder and document entries are fetched through the connection and mapped
 * to BrowseNode objects whose ids feed straight back into later calls. Which entries are
 * selectable is worked out on every request from the three selection checkboxes.
 */
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.MelriDex.Service.Actions
{
    /// <summary>
    /// Holds no browse state beyond the connector: each call re-reads the browse settings and
    /// obtains its own connection, so the position in the tree lives entirely in the node id passed
    /// in.
    /// </summary>
    [ActionDescriptor("DocumentAndFolder", "Browse Documents and Folders", Description = "Browse for a document or folder.")]
    class DocumentAndFolderBrowse : IBrowse
    {
        /// <summary>
        /// Keys for the browse settings; SettingDefinitions registers them, and the browse methods
        /// and DetermineSelectableTypes read them back through the same constants.
        /// </summary>
        const string ROOT_FOLDER = "RootFolder";
        const string CAN_SELECT_DOCUMENT = "CanSelectDocument";
        const string CAN_SELECT_FOLDER = "CanSelectFolder";
        const string CAN_SELECT_DOMAIN = "CanSelectDomain";
        const string SHOW_FAVOURITES = "ShowFavourites";
        /// <summary>
        /// Source of connections; each request obtains one from it and disposes it when that
        /// request ends.
        /// </summary>
        readonly ConnectorBase _connector;

        /// <summary>
        /// Rejects a null connector at construction, so a missing connector fails here rather than
        /// on the first browse call.
        /// </summary>
        public DocumentAndFolderBrowse(ConnectorBase connector) => _connector = connector ?? throw new ArgumentNullException(nameof(connector));


        /// <summary>
        /// Registers the root-folder text setting and four checkboxes, and always reports success.
        /// The three selection checkboxes get true as their last argument and the favourites
        /// checkbox gets false.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // When left empty, no root folder applies and browsing starts at the library list or
            // the root tabs. Otherwise it is a backslash-separated path, where a single segment
            // such as 'Legal' names a library and a longer one such as 'Legal\Contracts' names a
            // folder.
            setting_definitions.AddTextSetting(ROOT_FOLDER, "Root Folder", "Sets the root folder of the browse dialog.", TextBoxValidations.None, "");

            // Default permissions
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_DOCUMENT, "Can Select Document", "Allow user to select documents", "true", "false", true);
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_FOLDER, "Can Select Folder", "Allow user to select folders", "true", "false", true);
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_DOMAIN, "Can Select Domain", "Allow user to select domains", "true", "false", true);

            // Turning favourites on changes the starting node: DeserialiseNodeId then begins at
            // ServerRoot, so that a Favourites tab can sit beside the libraries tab or the root
            // folder.
            setting_definitions.AddCheckBoxSetting(SHOW_FAVOURITES, "Show Favourites", "Show user's favourite folders and documents", "true", "false", false);

            return true;
        }

        /// <summary>
        /// Resolves one node id to its BrowseNode. Virtual tabs are built without contacting the
        /// store, while domains, folders and documents are looked up by path; a failed lookup comes
        /// back as Error carrying the store's message.
        /// </summary>
        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
                                                            ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            // A failed connection returns at once with its own status and detail, before the using
            // block is entered.
            var (status, connection, status_detail) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status != StatusCodes.Success)
                return new GetNodeResult(status, status_detail);

            // Disposes the connection when the request finishes, including on the early error
            // returns inside the switch.
            using (connection)
            {
                var default_folder_path = browse_settings[ROOT_FOLDER].Value;
                bool show_favourites = browse_settings[SHOW_FAVOURITES].Checked;

                // An empty node_id marks the first request for the tree, so the starting node
                // comes from the settings instead.
                var keys = DeserialiseNodeId(node_id, default_folder_path, show_favourites);

                // Rebuilt on every call, so selectability always follows the checkboxes as they
                // are now.
                var selectable_types = DetermineSelectableTypes(browse_settings);

                switch (keys.Type)
                {
                    // The three virtual nodes carry no path and are rebuilt from scratch here, so
                    // their display names must match the ones GetChildrenAsync uses when it lists
                    // them as children.
                    case NodeTypes.ServerRoot:
                    {
                        var root = MakeVirtualNode(NodeTypes.ServerRoot, "Root");
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), root);
                    }

                    case NodeTypes.DomainsTab:
                    {
                        var root = MakeVirtualNode(NodeTypes.DomainsTab, "Document Libraries");
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), root);
                    }

                    case NodeTypes.FavouritesTab:
                    {
                        var root = MakeVirtualNode(NodeTypes.FavouritesTab, "Favourites");
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), root);
                    }

                    case NodeTypes.Domain:
                    {
                        // Domain keys can keep surrounding backslashes, because
                        // GenerateNodeKeysFromFolderPath stores the path as given, so they are
                        // stripped before the lookup by name; for example, '\Legal\' becomes
                        // 'Legal'.
                        var name = keys.Path.Trim('\\');

                        context.LogDebugMessage(LogLevel.Trace, $"Getting domain by name '{name}'");

                        var result = await connection.Instance.GetDomainAsync(name).ConfigureAwait(false);
                        if (!result.Success)
                            return new GetNodeResult(StatusCodes.Error, result.ErrorMessage);

                        var node = ConvertNodeToBrowseNode(result.Value, selectable_types);
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), node);
                    }

                    case NodeTypes.Folder:
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Getting folder by path '{keys.Path}'");

                        // Folder paths go to the store unchanged, unlike domain names.
                        var result = await connection.Instance.GetFolderAsync(keys.Path).ConfigureAwait(false);
                        if (!result.Success)
                            return new GetNodeResult(StatusCodes.Error, result.ErrorMessage);

                        var node = ConvertNodeToBrowseNode(result.Value, selectable_types);
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), node);
                    }

                    // Document ids and any type not matched above both take this branch, so an
                    // unexpected type ends in a document lookup rather than an unsupported-node
                    // error.
                    case NodeTypes.Document:
                    default:
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Getting document by path '{keys.Path}'");

                        var result = await connection.Instance.GetDocumentAsync(keys.Path).ConfigureAwait(false);
                        if (!result.Success)
                            return new GetNodeResult(StatusCodes.Error, result.ErrorMessage);

                        var node = ConvertNodeToBrowseNode(result.Value, selectable_types);
                        return new GetNodeResult(StatusCodes.Success, CreateDisplayProperties(), node);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the entries under a node id. The root lists the tabs or the configured root
        /// folder, the tabs list libraries or favourites, and libraries and folders list their
        /// contents; document ids and any other type are reported as unsupported.
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
                                                                    ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            var (status, connection, status_detail) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status != StatusCodes.Success)
                return new GetChildrenResult(status, status_detail);

            using (connection)
            {
                var default_folder_path = browse_settings[ROOT_FOLDER].Value;
                bool show_favourites = browse_settings[SHOW_FAVOURITES].Checked;

                var keys = DeserialiseNodeId(node_id, default_folder_path, show_favourites);

                var selectable_types = DetermineSelectableTypes(browse_settings);

                switch (keys.Type)
                {
                    case NodeTypes.ServerRoot:
                    {
                        // The root lists either the Document Libraries tab (when no root folder is
                        // set) or the root folder's own node, followed by Favourites when that is
                        // enabled. For example, with root folder 'Legal\Contracts' and favourites
                        // on, the children are the Contracts folder node and then Favourites.
                        var browse_nodes = new List<BrowseNode>();

                        // Only add domains or root if not filtering, otherwise it'll add the root folder again
                        if (string.IsNullOrEmpty(default_folder_path))
                        {
                            var document_libraries = MakeVirtualNode(NodeTypes.DomainsTab, "Document Libraries");
                            browse_nodes.Add(document_libraries);
                        }
                        else
                        {
                            // GenerateNodeKeysFromFolderPath returns only Domain or Folder keys,
                            // so the two cases below cover every outcome.
                            var folder_path_keys = GenerateNodeKeysFromFolderPath(default_folder_path);
                            switch (folder_path_keys.Type)
                            {
                                case NodeTypes.Domain:
                                {
                                    // Outer backslashes are trimmed for a name lookup, just as in
                                    // GetNodeAsync, while the folder case below passes the
                                    // configured path unchanged.
                                    var name = default_folder_path.Trim('\\');

                                    var result = await connection.Instance.GetDomainAsync(name).ConfigureAwait(false);
                                    if (!result.Success)
                                        return new GetChildrenResult(StatusCodes.Error, result.ErrorMessage);

                                    browse_nodes.Add(ConvertNodeToBrowseNode(result.Value, selectable_types));
                                    break;
                                }
                                case NodeTypes.Folder:
                                {
                                    var result = await connection.Instance.GetFolderAsync(default_folder_path).ConfigureAwait(false);
                                    if (!result.Success)
                                            return new GetChildrenResult(StatusCodes.Error, result.ErrorMessage);
                                    browse_nodes.Add(ConvertNodeToBrowseNode(result.Value, selectable_types));
                                    break;
                                }
                            }
                        }

                        // Appended last, so Favourites always follows the libraries tab or the
                        // root folder node.
                        if (show_favourites)
                        {
                            var favourites = MakeVirtualNode(NodeTypes.FavouritesTab, "Favourites");
                            browse_nodes.Add(favourites);
                        }

                        return new GetChildrenResult(StatusCodes.Success, CreateDisplayProperties(), browse_nodes);
                    }

                    // Each library is listed with CanSelect taken from the domain checkbox;
                    // libraries still appear when domains are not selectable, so the user can open
                    // them.
                    case NodeTypes.DomainsTab:
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Getting domains");

                        var result = await connection.Instance.GetLibraryNodesAsync().ConfigureAwait(false);
                        if (!result.Success)
                            return new GetChildrenResult(StatusCodes.Error, result.ErrorMessage);

                        var domains = result.Value.Select(domain => ConvertNodeToBrowseNode(domain, selectable_types))
                                                  .ToList();

                        return new GetChildrenResult(StatusCodes.Success, CreateDisplayProperties(), domains);
                    }

                    // Favourites go through the same conversion as other store nodes, so each one
                    // keeps its own type, id and selectability.
                    case NodeTypes.FavouritesTab:
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Getting favourites");

                        var result = await connection.Instance.GetFavouritesAsync().ConfigureAwait(false);
                        if (!result.Success)
                            return new GetChildrenResult(StatusCodes.Error, result.ErrorMessage);

                        var domains = result.Value.Select(domain => ConvertNodeToBrowseNode(domain, selectable_types))
                                                  .ToList();

                        return new GetChildrenResult(StatusCodes.Success, CreateDisplayProperties(), domains);
                    }

                    // Libraries and folders share a single path-based listing.
                    case NodeTypes.Domain:
                    case NodeTypes.Folder:
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Getting children of path '{keys.Path}'");

                        var result = await connection.Instance.GetSubNodesAsync(keys.Path).ConfigureAwait(false);
                        if (!result.Success)
                            return new GetChildrenResult(StatusCodes.Error, result.ErrorMessage);

                        // Documents are dropped from the listing when documents cannot be
                        // selected, while domains and folders are always kept so the user can
                        // navigate. The filter compares against the store's Library.NodeTypes,
                        // whereas selectability uses this action's NodeTypes.
                        var children = result.Value.Where(child => child.Type != Library.NodeTypes.Document || selectable_types.Contains(NodeTypes.Document))
                                                   .Select(child => ConvertNodeToBrowseNode(child, selectable_types))
                                                   .ToList();

                        return new GetChildrenResult(StatusCodes.Success, CreateDisplayProperties(), children);
                    }

                    // Reached for document ids and any unrecognised type; the same message is
                    // logged at Error level and returned to the caller.
                    default:
                    {
                        context.LogDebugMessage(LogLevel.Error, string.Format("Get children operation not supported on this node. Path='{0}' Type='{1}'", keys.Path, keys.Type));
                        return new GetChildrenResult(StatusCodes.Error, string.Format("Get children operation not supported on this node. Path='{0}' Type='{1}'",
                                                     keys.Path, keys.Type));
                    }
                }
            }
        }

        /// <summary>
        /// Chooses where a request starts, in order of priority: an explicit id, then the root
        /// folder, then the defaults. With no id, root folder 'Legal' and favourites off, the
        /// result is Domain keys for 'Legal'. With favourites on, the same settings give
        /// ServerRoot, whose children then supply the Legal node and the Favourites tab.
        /// </summary>
        static NodeKeys DeserialiseNodeId(string node_id, string default_folder_path, bool show_favourites)
        {
            // Use ID if available
            if (!string.IsNullOrEmpty(node_id))
                return NodeKeys.Deserialise(node_id);

            // Next, use the path, or default to domains/favourites tabs
            if (!string.IsNullOrEmpty(default_folder_path))
            {
                // Starting at the root keeps the root folder and the Favourites tab side by side,
                // instead of opening the folder directly.
                if (show_favourites)
                    return new NodeKeys(NodeTypes.ServerRoot, "");

                return GenerateNodeKeysFromFolderPath(default_folder_path);
            }

            if (show_favourites)
                return new NodeKeys(NodeTypes.ServerRoot);

            // With neither setting, the tree opens on the Document Libraries tab and no root node
            // is shown.
            return new NodeKeys(NodeTypes.DomainsTab);
        }

        /// <summary>
        /// Classifies a configured path by counting segments after trimming the outer backslashes:
        /// 'Legal' and '\Legal\' each give one segment and become Domain keys, while
        /// 'Legal\Contracts' gives two and becomes Folder keys. The untrimmed path is what the keys
        /// store, so callers trim it again before a domain lookup.
        /// </summary>
        static NodeKeys GenerateNodeKeysFromFolderPath(string folder_path)
        {
            // If no '\' characters in the path, consider it a domain
            // no '\' = domain
            // one '\' = folder
            var segment_count = folder_path.Trim('\\').Split('\\').Count();
            if (segment_count == 1)
                return new NodeKeys(NodeTypes.Domain, folder_path);

            return new NodeKeys(NodeTypes.Folder, folder_path);
        }

        /// <summary>
        /// Maps the three checkboxes to the set of pickable node types. An empty set makes every
        /// mapped node unselectable and also hides documents from library and folder listings.
        /// </summary>
        static HashSet<NodeTypes> DetermineSelectableTypes(ISettings browse_settings)
        {
            var selectable_types = new HashSet<NodeTypes>();
            if (browse_settings[CAN_SELECT_DOMAIN].Checked)
                selectable_types.Add(NodeTypes.Domain);
            if (browse_settings[CAN_SELECT_FOLDER].Checked)
                selectable_types.Add(NodeTypes.Folder);
            if (browse_settings[CAN_SELECT_DOCUMENT].Checked)
                selectable_types.Add(NodeTypes.Document);

            return selectable_types;
        }

        /// <summary>
        /// Columns shown for each entry; virtual nodes supply only Name and Type in their property
        /// map, not Path.
        /// </summary>
        static List<NodeProperty> CreateDisplayProperties()
        {
            return new List<NodeProperty>
            {
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Path", "Path", NodePropertyTypes.String),
            };
        }

        /// <summary>
        /// Builds a local node with no path for the root or a tab. It is never selectable and
        /// always reports children, so the user can expand it but not choose it; its id serialises
        /// only the type, which DeserialiseNodeId turns back into the same tab.
        /// </summary>
        static BrowseNode MakeVirtualNode(NodeTypes node_type, string name)
        {
            var keys = new NodeKeys(node_type);
            return new BrowseNode
            {
                Id = keys.Serialise(),
                CanSelect = false,
                HasChildren = true,
                IsContainer = true,
                Name = name,
                Properties = new Dictionary<string, string>
                             {
                                 {"Name", name},
                                 {"Type", keys.TypeName},
                             },
            };
        }

        /// <summary>
        /// Maps a store node to a BrowseNode, translating the store's node type into this action's
        /// NodeTypes. The id serialises that type together with the full path, and this is what
        /// DeserialiseNodeId later decodes to route GetNodeAsync and GetChildrenAsync, so the type
        /// chosen here decides which lookup a later call makes.
        /// </summary>
        static BrowseNode ConvertNodeToBrowseNode(PriraTor.Connectors.MelriDex.Library.Node node, HashSet<NodeTypes> selectable_types)
        {
            switch (node.Type)
            {
                // Domains and folders are always containers with children; only CanSelect depends
                // on the settings.
                case Library.NodeTypes.Domain:
                    return new BrowseNode
                    {
                        Id = new NodeKeys(NodeTypes.Domain, node.FullPath).Serialise(),
                        CanSelect = selectable_types.Contains(NodeTypes.Domain),
                        HasChildren = true,
                        IsContainer = true,
                        Name = node.Name,
                        Properties = new Dictionary<string, string>
                                     {
                                         { "Id", node.Id },
                                         { "Name", node.Name },
                                         { "Path", node.FullPath },
                                         { "Type", "Domain" }
                                     },
                    };

                case Library.NodeTypes.Folder:
                    return new BrowseNode
                    {
                        Id = new NodeKeys(NodeTypes.Folder, node.FullPath).Serialise(),
                        CanSelect = selectable_types.Contains(NodeTypes.Folder),
                        HasChildren = true,
                        IsContainer = true,
                        Name = node.Name,
                        Properties = new Dictionary<string, string>
                                     {
                                         {"Id", node.Id},
                                         {"Name", node.Name},
                                         {"Path", node.FullPath},
                                         {"Type", "Folder"}
                                     },
                    };

                // Store types other than Domain and Folder are treated as documents: they are not
                // containers, and HasChildren is not set here.
                case Library.NodeTypes.Document:
                default:
                    return new BrowseNode
                    {
                        Id = new NodeKeys(NodeTypes.Document, node.FullPath).Serialise(),
                        CanSelect = selectable_types.Contains(NodeTypes.Document),
                        IsContainer = false,
                        Name = node.Name,
                        Properties = new Dictionary<string, string>
                                     {
                                         {"Id", node.Id},
                                         {"Name", node.Name},
                                         {"Path", node.FullPath},
                                         {"Type", "Document"}
                                     },
                    };
            }
        }

        /// <summary>
        /// Builds the same document node from a DocumentInfo, which supplies Path instead of
        /// FullPath and an Id that is converted with ToString for the property map; which overload
        /// runs depends on the compile-time type of the value passed.
        /// </summary>
        static BrowseNode ConvertNodeToBrowseNode(DocumentInfo node, HashSet<NodeTypes> selectable_types)
        {
            return new BrowseNode
            {
                Id = new NodeKeys(NodeTypes.Document, node.Path).Serialise(),
                CanSelect = selectable_types.Contains(NodeTypes.Document),
                IsContainer = false,
                Name = node.Name,
                Properties = new Dictionary<string, string>
                {
                    {"Id", node.Id.ToString()},
                    {"Name", node.Name},
                    {"Path", node.Path},
                    {"Type", "Document"}
                },
            };
        }
    }
}
