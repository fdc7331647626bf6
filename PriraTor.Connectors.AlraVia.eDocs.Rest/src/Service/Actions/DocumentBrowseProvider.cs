/*
 * Lets a user browse an eDOCS library as a tree and pick a document. GetNodeAsync maps an empty
 * node id to a synthetic root named after the library, and GetChildrenAsync maps that root id to
 * three fixed virtual containers; any other id is sent to the server's folder calls. Both methods
 * log in with a fresh client per call, dispose it before returning, and turn exceptions into Error
 * results. GetBrowseNodeForItem converts each server item so documents become selectable leaves
 * and other item types become unselectable containers.
 */
using PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using System;
using System.Linq;
using System.Collections.Generic;
using UI = PriraTor.Connectors.AlraVia.eDocs.Rest.UI;
using PriraTor.Connectors.Sdk.Common;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
    [ActionDescriptor("BrowseDocuments", "Browse for Document", Description = "Browse for a document.")]
    internal class DocumentBrowseProvider : Sdk.Service.Actions.IBrowse
    {
        /// <summary>
        /// Id given to the synthetic root by GetNodeAsync and recognised by GetChildrenAsync; it is
        /// never sent to the server.
        /// </summary>
        private const string ROOT_ID = "ROOT";
        
        private readonly Connector _connector;

        public DocumentBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // No browse settings are defined; the library comes from the connection settings.
            return true;
        }

        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // STEP 1 : initialise folder service
                (StatusCodes status, var client, var message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
                // Login happens before the root check, so bad connection settings fail even the
                // fixed root listing.
                if (status != StatusCodes.Success)
                    return new GetChildrenResult(status, message);

                using (client)
                {
                    // The comparison is ordinal and case-sensitive, so only the exact string ROOT
                    // is the root; any other id, including root in lower case, is passed to the
                    // server.
                    if (string.Equals(node_id, ROOT_ID))
                    {
                        // These fixed ids are handed to FoldersByIdGetAsync when expanded; the
                        // containers themselves cannot be selected.
                        var root_nodes = new List<BrowseNode>() {
                            new BrowseNode(){ Id = "recentedits", Name = "Recently Edited", CanSelect= false, IsContainer = true, HasChildren =true },
                            new BrowseNode(){ Id = "public", Name = "Public Folders", CanSelect= false, IsContainer = true, HasChildren =true },
                            new BrowseNode(){ Id = "checkedout", Name = "Checked Out", CanSelect= false, IsContainer = true, HasChildren =true },
                        };
                        return new GetChildrenResult(StatusCodes.Success, root_nodes);
                    }

                    context.LogDebugMessage(LogLevel.Trace, $"Getting folder by id {node_id}");
                    // A single call with the fixed arguments 0, 250 and DOCNAME; no further calls
                    // are made, so the listing holds only what this one response returns.
                    var list_response = await client.FoldersByIdGetAsync(node_id, client.ConnectionInfo.Library, 0, 250, "DOCNAME");

                    List<BrowseNode> nodes = new List<BrowseNode>();

                    // return containers / dms folders first
                    foreach (var item in list_response.List)
                    {
                        if (item.Type != "documents")
                        {
                            BrowseNode node = GetBrowseNodeForItem(node_id, item);
                            nodes.Add(node);
                        }
                    }

                    // return documents next
                    foreach (var item in list_response.List)
                    {
                        if (item.Type == "documents")
                        {
                            BrowseNode node = GetBrowseNodeForItem(node_id, item);
                            nodes.Add(node);
                        }
                    }

                    return new GetChildrenResult(StatusCodes.Success, nodes);
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Info, ex);
                return new GetChildrenResult(StatusCodes.Error, ex.Message);
            }
        }

        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // STEP 1 : initialise client
                (StatusCodes status, var client, var message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
                if (status != StatusCodes.Success)
                    return new GetNodeResult(status, message);

                using (client)
                {
                    // STEP 2 : handle root node
                    if (string.IsNullOrEmpty(node_id))
                    {
                        return new GetNodeResult(StatusCodes.Success, new BrowseNode() { Id = ROOT_ID, Name = client.ConnectionInfo.Library, CanSelect = false, HasChildren = true, IsContainer = true });
                    }

                    // STEP 3 : get node from eDocs folder service
                    context.LogDebugMessage(LogLevel.Trace, $"Getting folder by id {node_id}");
                    var item = await client.FoldersProfileByIdGetAsync(node_id, client.ConnectionInfo.Library);
                    // The parent id is null because a node fetched on its own has no known parent
                    // here.
                    BrowseNode parsed_node = GetBrowseNodeForItem(null, item);
                    return new GetNodeResult(StatusCodes.Success, parsed_node);
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Info, ex);
                return new GetNodeResult(StatusCodes.Error, ex.Message);
            }
        }

        private static BrowseNode GetBrowseNodeForItem(string parent_id, Item item)
        {
            // ParentName is always the placeholder UNKNOWN, and Id is the item's id as text, which
            // is the value later passed back as node_id.
            BrowseNode node = new BrowseNode()
            {
                Id = item.Id.ToString(),
                Name = item.DocumentName,
                ParentId = parent_id,
                ParentName = "UNKNOWN",
                Properties = new Dictionary<string, string>(),
            };
            // Only the exact type documents yields a selectable leaf; any other type, known or
            // not, becomes an expandable container assumed to have children.
            if (item.Type == "documents")
            {
                node.CanSelect = true;
                node.IsContainer = false;
            }
            else
            {
                node.CanSelect = false;
                node.IsContainer = true;
                node.HasChildren = true;
            }
            // Author and typist ids are copied under the eDOCS column names, so a picked document
            // carries them without another request.
            node.Properties.Add("AUTHOR_ID", item.AuthorId);
            node.Properties.Add("TYPIST_ID", item.TypistId);
            return node;
        }
    }
}
