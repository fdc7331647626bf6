/*
 * Serves the connector's SharePoint browse action. A caller asks for one node or for a node's
 * children and gets back browse nodes, each marked as selectable or not. Both request methods open
 * a connection per call and fall back to a root URL when no node id is given. They map the chosen
 * browse type to sets of node types and build every result through the same conversion. The
 * returned ids are node URLs, the same form the root fallback supplies, so a caller can walk down
 * the tree by passing a child's id back in.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2013.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.SharePoint2013.Service.Actions
{
    [ActionDescriptor("DocumentAndFolder", "Browse Documents and Folders", Description = "Browse for document, folder, or site.")]
    internal class DocumentAndFolderBrowseProvider : IBrowse
    {
        /// <summary>
        /// Setting key for the browse type choice; its value must be one of the four labels below,
        /// which both request methods switch on.
        /// </summary>
        const String BROWSE_TYPE = "BrowseType";

        const String SITE_URL = "SiteUrl";

        const String DOCUMENTS = "Documents";

        const String FOLDERS = "Folders";

        const String DOCUMENTS_AND_FOLDERS = "Documents and Folders";

        const String SITES = "Sites";

        private readonly Connector _connector;
        /// <summary>
        /// Options offered in the browse type list; each entry needs a matching case in both
        /// GetNodeAsync and GetChildrenAsync, or those calls return an error saying the type is not
        /// valid.
        /// </summary>
        private readonly String[] BROWSE_TYPES = new String[] { DOCUMENTS, DOCUMENTS_AND_FOLDERS, FOLDERS, SITES };

        public DocumentAndFolderBrowseProvider(Connector connector)
        {
            this._connector = connector;
        }

        public Boolean SettingDefinitions(IContext context, ISettings browse_settings)
        {
            // Folders is the default, so an unchanged setting browses folders and libraries.
            browse_settings.AddListSetting(BROWSE_TYPE, "Browse Type", "Select the type of objects to browse", FOLDERS, BROWSE_TYPES);
            // No validation is applied, so any text is accepted here and later used as the root
            // node id.
            browse_settings.AddTextSetting(SITE_URL, "Site Url", "The site or library url to browse", TextBoxValidations.None);

            return true;
        }

        /// <summary>
        /// Resolves the starting point when the caller sends a null or empty node id: the browse
        /// setting's site URL is used if set, otherwise the connection's own SiteUrl. A non-empty
        /// node_id, such as a child's URL, is returned unchanged.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings browse_settings, string node_id)
        {
            if (String.IsNullOrEmpty(node_id))
            {
                if (!String.IsNullOrEmpty(browse_settings[SITE_URL].Value))
                {
                    context.LogDebugMessage(LogLevel.Info, "Using browse site url as parent id");
                    node_id = browse_settings[SITE_URL].Value;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Info, "Using connection site url as node id");
                    node_id = client.SiteUrl;
                }
            }

            return node_id;
        }

        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, String node_id, CancellationToken cancellation_token)
        {
            try
            {
                // A new connection is created and disposed for each request; nothing is kept
                // between calls.
                using (var client = _connector.CreateConnection(context, connection_settings))
                {
                    node_id = GetRootNodeIdIfBlank(context, client, browse_settings, node_id);

                    var browse_type = browse_settings[BROWSE_TYPE].Value;
                    var selectable_types = new List<SPNodeType>();
                    // Only this node's own selectability matters here, so just the selectable
                    // types are built; Folders mode also treats libraries as selectable.
                    switch (browse_type)
                    {
                        case DOCUMENTS:
                            selectable_types.Add(SPNodeType.File);
                            break;

                        case FOLDERS:
                            selectable_types.Add(SPNodeType.Folder);
                            selectable_types.Add(SPNodeType.Library);
                            break;

                        case DOCUMENTS_AND_FOLDERS:
                            selectable_types.Add(SPNodeType.File);
                            selectable_types.Add(SPNodeType.Folder);
                            selectable_types.Add(SPNodeType.Library);
                            break;

                        case SITES:
                            selectable_types.Add(SPNodeType.Site);
                            break;

                        default:
                            // An unknown browse type ends in the general catch below, which logs
                            // it and returns an Error result.
                            throw new Exception($"Browse type '{ browse_type }' is not valid");
                    }

                    context.LogDebugMessage(LogLevel.Info, $"Getting node '{node_id}'");

                    var node = client.GetNode(node_id);

                    // The node's type is checked against the list, e.g. a Site node in Folders
                    // mode comes back with CanSelect false.
                    var can_select = CanSelectNode(selectable_types, node);

                    var node_result =  ConvertToBrowseNode(node, can_select);

                    return new GetNodeResult(StatusCodes.Success, node_result);
                }
            }
            catch (ConnectionException e)
            {
                // Connection failures keep their own status code and are returned without logging.
                return new GetNodeResult(e.StatusCode, e.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is logged and reduced to an Error result carrying its
                // message, so callers never see a thrown exception.
                context.LogException(LogLevel.Error, ex, false);
                return new GetNodeResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Lists a node's children. node_types is passed to the fetch, while selectable_types
        /// decides which fetched children can be picked. Site is in node_types in every mode, so
        /// subsites stay reachable. In Documents mode, for example, files, folders, libraries and
        /// sites are requested but only files are selectable; in Sites mode only sites are
        /// requested and each is selectable.
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, String node_id, CancellationToken cancellation_token)
        {
            try
            {
                using (var client = _connector.CreateConnection(context, connection_settings))
                {
                    node_id = GetRootNodeIdIfBlank(context, client, browse_settings, node_id);

                    var browse_type = browse_settings[BROWSE_TYPE].Value;
                    var node_types = new List<SPNodeType>();
                    var selectable_types = new List<SPNodeType>();
                    switch (browse_type)
                    {
                        case DOCUMENTS:
                            node_types.Add(SPNodeType.File);
                            node_types.Add(SPNodeType.Folder);
                            node_types.Add(SPNodeType.Library);
                            node_types.Add(SPNodeType.Site);
                            selectable_types.Add(SPNodeType.File);
                            break;

                        case FOLDERS:
                            node_types.Add(SPNodeType.Folder);
                            node_types.Add(SPNodeType.Library);
                            node_types.Add(SPNodeType.Site);
                            selectable_types.Add(SPNodeType.Folder);
                            selectable_types.Add(SPNodeType.Library);
                            break;

                        case DOCUMENTS_AND_FOLDERS:
                            node_types.Add(SPNodeType.File);
                            node_types.Add(SPNodeType.Folder);
                            node_types.Add(SPNodeType.Library);
                            node_types.Add(SPNodeType.Site);
                            selectable_types.Add(SPNodeType.File);
                            selectable_types.Add(SPNodeType.Folder);
                            selectable_types.Add(SPNodeType.Library);
                            break;

                        case SITES:
                            node_types.Add(SPNodeType.Site);
                            selectable_types.Add(SPNodeType.Site);
                            break;

                        default:
                            throw new Exception($"Browse type '{ browse_type }' is not valid");
                    }

                    // Column definitions for the child list; their keys must match the property
                    // keys filled in by ConvertToBrowseNode.
                    var node_properties = new List<NodeProperty>();
                    node_properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                    node_properties.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
                    node_properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
                    node_properties.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

                    context.LogDebugMessage(LogLevel.Info, $"Getting node '{node_id}'");

                    var children = new SPObservableCollection<SPNode>();
                    // GetSubNodes receives node_types and fills the collection passed in rather
                    // than returning one.
                    client.GetSubNodes(node_id, node_types, children);

                    // The projection is deferred, but it reads only the already-filled collection,
                    // so it does not need the client after disposal.
                    var node_result = children.Select(child => 
                    {
                        var select = CanSelectNode(selectable_types, child);
                        return ConvertToBrowseNode(child, select);
                    } );

                    return new GetChildrenResult(StatusCodes.Success, node_properties, node_result);
                }
            }
            catch (ConnectionException e)
            {
                return new GetChildrenResult(e.StatusCode, e.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                return new GetChildrenResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// True when the node's type appears in the list; an empty list makes nothing selectable.
        /// </summary>
        private static bool CanSelectNode(IEnumerable<SPNodeType> selectable_types, SPNode node_info)
        {
            return selectable_types.Any(t => t == node_info.Type);
        }

        /// <summary>
        /// Builds the node returned to the caller; Id is the node's URL, so it can be sent back as
        /// node_id on a later call.
        /// </summary>
        private static BrowseNode ConvertToBrowseNode(SPNode node_info, bool can_select)
        {
            var browse_node = new BrowseNode
            {
                Id = node_info.URL,
                Name = node_info.Name,
                CanSelect = can_select,
                IsContainer = node_info.Type != SPNodeType.File
            };

            // HasChildren follows the type alone, without checking contents, so an empty folder
            // still shows as expandable.
            browse_node.HasChildren = browse_node.IsContainer;
            browse_node.Properties = new Dictionary<string, string>();
            browse_node.Properties.Add("Name", node_info.Name);
            // NodeTypeToName throws for an unlisted type, which the callers' general catch turns
            // into an Error result.
            browse_node.Properties.Add("NodeType", NodeTypeToName(node_info.Type));
            browse_node.Properties.Add("ServerRelativeUrl", node_info.ServerRelativeUrl);
            browse_node.Properties.Add("Uid", node_info.ID);

            return browse_node;
        }

        /// <summary>
        /// Maps the four node types to display text; any other value throws ArgumentException.
        /// </summary>
        private static String NodeTypeToName(SPNodeType node_type)
        {
            switch (node_type)
            {
                case SPNodeType.File:
                    return "File";

                case SPNodeType.Folder:
                    return "Folder";

                case SPNodeType.Library:
                    return "Library";

                case SPNodeType.Site:
                    return "Site";
            }

            throw new ArgumentException($"Node type '{ node_type }' is not valid");
        }
    }
}
