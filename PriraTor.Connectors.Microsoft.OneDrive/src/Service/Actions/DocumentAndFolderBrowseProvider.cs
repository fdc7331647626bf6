/*
 * Lets a user browse a OneDrive drive and pick documents or folders. Both GetNodeAsync and
 * GetChildrenAsync read the checkbox settings, create a client through the connector, split the
 * incoming node id into a drive id and an item id with IdHandler, query the client, and turn each
 * returned DriveItem into a BrowseNode through MakeBrowseNode. DetermineSelect uses the settings
 * to decide whether each node may be picked. Node ids handed out by MakeBrowseNode are the same
 * serialised drive/item pairs that later calls deserialise, so a node from one call can be passed
 * straight back into the next. An Unauthorized client error maps to Unauthorised; any other
 * exception is logged and reported as NotFound.
 */
namespace PriraTor.Connectors.Microsoft.OneDrive.Service.Actions
{
    using PriraTor.Connectors.Microsoft.OneDrive.Common;
    using PriraTor.Connectors.Microsoft.OneDrive.Library;
    using PriraTor.Connectors.Sdk.Common;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Browse;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Browse OneDrive source and present files and folder etc selections back to 
    /// calling contexts
    /// </summary>
    [ActionDescriptor("DocumentAndFolder", "Browse for Documents and Folders",
        Description = "Browse for documents and folders.")]
    internal class DocumentAndFolderBrowseProvider : IBrowse
    {
        /// <summary>
        /// Used to create a fresh client on each call; no client is kept between calls.
        /// </summary>
        private readonly Connector _connector;

        public DocumentAndFolderBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Definitions for browse settings
        /// </summary>
        /// <param name="context"></param>
        /// <param name="browse_settings"></param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings browse_settings)
        {
            // Delegates to the nested Settings class, whose two checkbox keys are the ones
            // Settings.Load reads back.
            return Settings.SettingDefinitions(context, browse_settings);
        }

        /// <summary>
        /// Get Node for this folder
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="browse_settings"></param>
        /// <param name="node_id"></param>
        /// <param name="cancellation_token"></param>
        /// <returns></returns>
        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id,
            CancellationToken cancellation_token)
        {
            IOneDriveClient client = null;
            try
            {
                // get the settings
                var settings = new Settings();
                // The loaded checkbox values decide CanSelect on every node this call returns.
                settings.Load(browse_settings);

                // login to client
                ActionResult login_result = _connector.CreateClient(context, connection_settings, client_authorisation, out client);

                // was there an error
                if (login_result.Status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    // Keeps the login status and puts a generic message ahead of the connector's
                    // own errors.
                    return new GetNodeResult(login_result.Status, new[] { "Error logging on" }.Concat(login_result.Errors));
                }

                // get the file we want to browse for
                BrowseNode selected_node = null;

                // These four column names match the Properties keys that MakeBrowseNode fills for
                // each node.
                var display_properties = GetDisplayProperties();
                // Expects the serialised form that MakeBrowseNode produces, with Item1 as the
                // drive id and Item2 as the item id; unlike GetChildrenAsync, a null id gets no
                // default here.
                var ids = IdHandler.Deserialise(node_id);
                var drive_id = ids.Item1;
                var item_id = ids.Item2;

                // The item may be a file or a folder; DetermineSelect picks the matching checkbox
                // for it.
                var native_file = await client.GetFileAsync(item_id, drive_id).ConfigureAwait(false);

                if (native_file.Success)
                {
                    // make sure we can only select files and not folders, unless that is what the browse is for
                    selected_node = MakeBrowseNode(native_file.Value, DetermineSelect(settings, native_file.Value));
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Browse failed - {native_file.ErrorMessage}");
                    // A failed lookup is reported as NotFound with the client's message, whatever
                    // the cause was.
                    return new GetNodeResult(StatusCodes.NotFound, new[] { "Browse failed", native_file.ErrorMessage });
                }

                // return the results
                return new GetNodeResult(StatusCodes.Success, display_properties, selected_node);
            }
            catch (OneDriveClientException oe) when (oe.StatusCode == HttpStatusCode.Unauthorized)
            {
                // The when filter catches only Unauthorized; any other OneDriveClientException
                // falls through to the general handler below.
                return new GetNodeResult(StatusCodes.Unauthorised, oe.Message);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e, false);
                // Any other exception thrown in the try block is logged and turned into NotFound
                // carrying the exception message.
                return new GetNodeResult(StatusCodes.NotFound, e.Message);
            }
        }

        /// <summary>
        /// Get Children for this folder
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id,
            CancellationToken cancellation_token)
        {
            IOneDriveClient client = null;
            try
            {
                // get the settings
                var settings = new Settings();
                settings.Load(browse_settings);

                // login to client
                ActionResult login_result = _connector.CreateClient(context, connection_settings, client_authorisation, out client);

                // was there an error
                if (login_result.Status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new GetChildrenResult(login_result.Status, new[] { "Error logging on" }.Concat(login_result.Errors));
                }

                // get the folder we want to browse documents in, if the user hasnt selected one
                // then use the top level folder
                node_id = node_id ?? "/";

                // setup for the result of the browsing for drive items
                ClientResult<IList<global::Microsoft.Graph.DriveItem>> browse_result = null;

                // transform node id to drive and item ids
                var ids = IdHandler.Deserialise(node_id);
                // For the "/" default, IdHandler alone decides which drive and item values come
                // back; they go to the client unchanged.
                var drive_id = ids.Item1;
                var item_id = ids.Item2;

                // setup for listing the children
                List<BrowseNode> browse_nodes = null;
                // Starts as an empty list and is filled with the headers only after a successful
                // listing.
                var display_properties = new List<NodeProperty>();

                // see if the target is a directory
                var is_directory = await client.DirectoryExistsAsync(item_id, drive_id).ConfigureAwait(false);

                // Success means the lookup itself worked and Value says whether the item is a
                // folder; a failed lookup returns NotFound with the client's error.
                if (is_directory.Success)
                {
                    // When the item exists but is a file, browse_result stays null, and the check
                    // below turns that into "Path was not a folder".
                    if (is_directory.Value)
                    {
                        // get the drive items for this folder
                        browse_result = await client.GetFolderChildrenAsync(item_id, drive_id, true).ConfigureAwait(false);

                        // was the browse successful
                        if (browse_result.Success)
                        {
                            // make the browse nodes
                            browse_nodes = browse_result.Value.Select(x => MakeBrowseNode(x, DetermineSelect(settings, x))).ToList();

                            // setup the headers
                            display_properties = GetDisplayProperties();
                        }
                    }
                }
                else
                {
                    // Returns before any listing is attempted.
                    return new GetChildrenResult(StatusCodes.NotFound, is_directory.ErrorMessage);
                }

                // check for folder
                if (browse_result == null)
                {
                    // Reached only when the target exists but is not a folder.
                    return new GetChildrenResult(StatusCodes.NotFound, "Path was not a folder");
                }

                // return the results
                if (browse_result?.Success ?? false)
                {
                    // Every child is listed, whether or not it can be picked. For example, with
                    // BrowseDocuments checked and BrowseFolders unchecked, a child folder still
                    // appears with IsContainer and HasChildren set, so it can be opened, but its
                    // CanSelect is false.
                    return new GetChildrenResult(StatusCodes.Success, display_properties, browse_nodes);
                }

                // Reached when the folder listing itself failed; the client's error message is
                // returned with NotFound.
                return new GetChildrenResult(StatusCodes.NotFound, browse_result?.ErrorMessage);
            }
            catch (OneDriveClientException oe) when (oe.StatusCode == HttpStatusCode.Unauthorized)
            {
                return new GetChildrenResult(StatusCodes.Unauthorised, oe.Message);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e, false);
                // As in GetNodeAsync, every unexpected exception is logged and reported as
                // NotFound.
                return new GetChildrenResult(StatusCodes.NotFound, e.Message);
            }
        }

        /// <summary>
        /// A file is selectable only when BrowseDocuments is set, and a folder only when
        /// BrowseFolders is set; for example, with both unchecked, no returned node can be picked.
        /// </summary>
        private bool DetermineSelect(Settings settings, global::Microsoft.Graph.DriveItem file)
        {
            if (!OneDriveClient.IsDirectory(file))
            {
                return settings.BrowseDocuments;
            }
            else
            {
                return settings.BrowseFolders;
            }
        }

        /// <summary>
        /// Builds a new list on each call. The names must stay in step with the Properties keys in
        /// MakeBrowseNode, or the columns will show no values.
        /// </summary>
        private List<NodeProperty> GetDisplayProperties()
        {
            return new List<NodeProperty>()
            {
                new NodeProperty("Id", "Id", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Size", "Size", NodePropertyTypes.String),
                new NodeProperty("Type", "Type", NodePropertyTypes.String)
            };
        }

        /// <summary>
        /// can_select defaults to false, so a node is selectable only when the caller passes true.
        /// </summary>
        private BrowseNode MakeBrowseNode(global::Microsoft.Graph.DriveItem file, bool can_select=false)
        {
            var is_directory = OneDriveClient.IsDirectory(file);
            // Combines the parent reference's drive id with the item id so the node id can be
            // split back by IdHandler.Deserialise. An item with no ParentReference throws here,
            // and the callers' general catch reports that as NotFound.
            var node_id = IdHandler.Serialise(file.ParentReference.DriveId, file.Id);

            // Folders are always marked as containers with children, without counting them. Size
            // is left blank when Graph gives no size, and Type is "Folder" or "Document".
            return new BrowseNode
            {
                Id = node_id,
                Name = file.Name,
                CanSelect = can_select,
                IsContainer = is_directory,
                HasChildren = is_directory,
                Properties = new Dictionary<string, string>() {
                { "Id", node_id } ,
                { "Name", file.Name },
                { "Size", file.Size.HasValue ? CommonFunctions.FormatFileSize(file.Size.Value) : string.Empty },
                { "Type", is_directory ? "Folder" : "Document" }
            }
            };
        }

        /// <summary>
        /// Browse nodess scope settings
        /// </summary>
        class Settings
        {
            /// <summary>
            /// These keys tie SettingDefinitions to Load, so a rename has to be made in both
            /// places.
            /// </summary>
            public const string BROWSE_FOLDERS = "BrowseFolders";
            public const string BROWSE_DOCUMENTS = "BrowseDocuments";

            public bool BrowseFolders { get; private set; }

            public bool BrowseDocuments { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Reads only the Checked state of each setting; no other part of it is used.
                BrowseFolders = action_settings[BROWSE_FOLDERS].Checked;
                BrowseDocuments = action_settings[BROWSE_DOCUMENTS].Checked;
            }

            /// <summary>
            /// Browse Nodes action settings
            /// </summary>
            /// <param name="context"></param>
            /// <param name="browse_settings"></param>
            /// <returns></returns>
            public static bool SettingDefinitions(IContext context, ISettings browse_settings)
            {
                browse_settings.AddCheckBoxSetting(BROWSE_DOCUMENTS, "Browse Documents",
                        "Browse for Documents to select", "true", "false", true);
                // The label reads "Browse Collections", but the value is stored under
                // BrowseFolders, which is the key Load reads.
                browse_settings.AddCheckBoxSetting(BROWSE_FOLDERS, "Browse Collections",
                    "Browse for Folders to select", "true", "false", false);

                // Always reports success once both checkboxes have been added.
                return true;
            }
        }
    }
}
