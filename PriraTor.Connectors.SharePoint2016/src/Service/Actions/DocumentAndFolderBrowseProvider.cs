/*
 * Exposes a SharePoint site as a browsable tree for the host's browse action. Both request methods
 * open a client through the shared Connector and replace a blank node id with a root URL. They
 * then map the configured browse type to the node types that may be selected, and, for child
 * listings, to the types fetched at all. Each SharePoint node becomes a BrowseNode whose property
 * keys match the column ids declared for child listings. Failures are returned as result objects
 * rather than thrown: connection errors keep their own status, and anything else is logged and
 * reported as Error.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2016.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2016.Service.Actions
{
	[ActionDescriptor("DocumentAndFolder", "Browse Documents and Folders", Description = "Browse for document, folder, or site.")]
	internal class DocumentAndFolderBrowseProvider : IBrowse
	{
		/// <summary>
		/// Shared connector that builds SharePoint clients; each request opens and disposes its own
		/// client rather than holding one here.
		/// </summary>
		private readonly Connector _connector;

		/// <summary>
		/// Keys of the browse settings; values are read back in GetNodeAsync, GetChildrenAsync and
		/// GetRootNodeIdIfBlank by these same keys.
		/// </summary>
		private const string BROWSE_TYPE = "BrowseType";
		private const string SITE_URL = "SiteUrl";

		/// <summary>
		/// Browse type values; the switch statements compare the stored setting against these exact
		/// strings, so changing one changes which saved settings are accepted.
		/// </summary>
		private const string DOCUMENTS = "Documents";
		private const string FOLDERS = "Folders";
		private const string DOCUMENTS_AND_FOLDERS = "Documents and Folders";
		private const string SITES = "Sites";

		/// <summary>
		/// Options passed to the Browse Type list setting.
		/// </summary>
		private readonly String[] BROWSE_TYPES = new string[] { DOCUMENTS, DOCUMENTS_AND_FOLDERS, FOLDERS, SITES };

		public DocumentAndFolderBrowseProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings browse_settings)
		{
			// Folders is the default browse type; an empty Site Url means browsing starts at the
			// connection's own site (see GetRootNodeIdIfBlank).
			browse_settings.AddListSetting(BROWSE_TYPE, "Browse Type", "Select the type of objects to browse", FOLDERS, BROWSE_TYPES);
			browse_settings.AddTextSetting(SITE_URL, "Site Url", "The site or library url to browse", TextBoxValidations.None, "");

			return true;
		}

		public async Task<GetNodeResult> GetNodeAsync(IContext context,
			ISettings connection_settings,
			ClientAuthorisation client_authorisation,
			ISettings browse_settings,
			string node_id,
			CancellationToken cancellation_token)
		{
			try
			{
				// The client is disposed once the result is built, so all SharePoint calls for
				// this request happen inside this block.
				using (var client = _connector.CreateConnection(context, connection_settings))
				{
					// A blank id means the host is asking for the root, and it is resolved before
					// the node is fetched.
					node_id = GetRootNodeIdIfBlank(context, client, browse_settings, node_id);

					var browse_type = browse_settings[BROWSE_TYPE].Value;
					List<SPNodeType> selectable_types = new List<SPNodeType>();

					// For a single node only selectability matters, so no search list is built;
					// Folders also allows libraries, so a library root counts as a selectable
					// folder.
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
							// An unrecognised setting is caught by the generic handler below and
							// returned as an Error result carrying this message.
							throw new Exception($"Browse type '{browse_type}' is not valid");
					}

					context.LogDebugMessage(LogLevel.Trace, $"Getting node '{node_id}'");
					var node = client.GetNode(node_id);

					bool can_select_node = CanSelectNode(selectable_types, node);
					var browse_node = ConvertToBrowseNode(node, can_select_node);

					return new GetNodeResult(StatusCodes.Success, browse_node);
				}
			}
			catch (ConnectionException ex)
			{
				// Connection failures carry their own status code and are returned without being
				// logged.
				return new GetNodeResult(ex.StatusCode, ex.Message);
			}
			catch (Exception ex)
			{
				// Any other failure, including an invalid browse type or an unknown node type, is
				// logged and reported as a plain Error.
				context.LogException(LogLevel.Error, ex);
				return new GetNodeResult(StatusCodes.Error, ex.Message);
			}
		}

		public async Task<GetChildrenResult> GetChildrenAsync(IContext context,
			ISettings connection_settings,
			ClientAuthorisation client_authorisation,
			ISettings browse_settings,
			string node_id,
			CancellationToken cancellation_token)
		{
			try
			{
				using (var client = _connector.CreateConnection(context, connection_settings))
				{
					node_id = GetRootNodeIdIfBlank(context, client, browse_settings, node_id);

					var browse_type = browse_settings[BROWSE_TYPE].Value;
					List<SPNodeType> search_types = new List<SPNodeType>();
					List<SPNodeType> selectable_types = new List<SPNodeType>();

					// search_types decides which children are fetched and selectable_types which
					// of them may be picked. Sites are fetched in every mode so subsites can be
					// entered; e.g. with Folders a subsite appears as a container but cannot be
					// selected, and files are not requested at all.
					switch (browse_type)
					{
						case DOCUMENTS:
							search_types.Add(SPNodeType.File);
							search_types.Add(SPNodeType.Folder);
							search_types.Add(SPNodeType.Library);
							search_types.Add(SPNodeType.Site);
							selectable_types.Add(SPNodeType.File);
							break;
						case FOLDERS:
							search_types.Add(SPNodeType.Folder);
							search_types.Add(SPNodeType.Library);
							search_types.Add(SPNodeType.Site);
							selectable_types.Add(SPNodeType.Folder);
							selectable_types.Add(SPNodeType.Library);
							break;
						case DOCUMENTS_AND_FOLDERS:
							search_types.Add(SPNodeType.File);
							search_types.Add(SPNodeType.Folder);
							search_types.Add(SPNodeType.Library);
							search_types.Add(SPNodeType.Site);
							selectable_types.Add(SPNodeType.File);
							selectable_types.Add(SPNodeType.Folder);
							selectable_types.Add(SPNodeType.Library);
							break;
						case SITES:
							search_types.Add(SPNodeType.Site);
							selectable_types.Add(SPNodeType.Site);
							break;
						default:
							throw new Exception($"Browse type '{browse_type}' is not valid");
					}

					// Define the columns
					var columns = new List<NodeProperty>();
					// Column ids are the same strings used as Properties keys in
					// ConvertToBrowseNode; keep the two in step.
					columns.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
					columns.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
					columns.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
					columns.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

					context.LogDebugMessage(LogLevel.Trace, $"Getting node '{node_id}'");
					var nodes = new SPObservableCollection<SPNode>();
					// GetSubNodes fills the supplied collection rather than returning one, and is
					// given the node types to fetch.
					client.GetSubNodes(node_id, search_types, nodes);

					// Each child is marked selectable only when its type appears in
					// selectable_types.
					var node_children = nodes.Select(child =>
					{
						bool can_select = CanSelectNode(selectable_types, child);
						return ConvertToBrowseNode(child, can_select);
					});

					return new GetChildrenResult(StatusCodes.Success, columns, node_children);
				}
			}
			catch (ConnectionException ex)
			{
				return new GetChildrenResult(ex.StatusCode, ex.Message);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				return new GetChildrenResult(StatusCodes.Error, ex.Message);
			}
		}

		private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings browse_settings, string node_id)
		{
			// A null or empty id falls back first to the browse Site Url, then to the connection's
			// site; a non-blank id is returned unchanged. E.g. with no browse Site Url set, a
			// blank id becomes client.SiteUrl.
			if (string.IsNullOrEmpty(node_id))
			{
				if (!string.IsNullOrEmpty(browse_settings[SITE_URL].Value))
				{
					context.LogDebugMessage(LogLevel.Trace, "Using browse site url as parent id");
					node_id = browse_settings[SITE_URL].Value;
				}
				else
				{
					context.LogDebugMessage(LogLevel.Trace, "Using connection site url as node id");
					node_id = client.SiteUrl;
				}
			}

			return node_id;
		}

		private static bool CanSelectNode(IEnumerable<SPNodeType> selectable_types, SPNode node_info)
		{
			// Compares on node type only; an empty list makes every node unselectable.
			return selectable_types.Any(t => t == node_info.Type);
		}

		private static BrowseNode ConvertToBrowseNode(SPNode node_info, bool can_select)
		{
			// The node's URL serves as its id, so ids sent back by the host are URLs, the same
			// form GetRootNodeIdIfBlank produces for the root.
			var browse_node = new BrowseNode()
			{
				Id = node_info.URL,
				Name = node_info.Name,

				CanSelect = can_select,
				IsContainer = (node_info.Type != SPNodeType.File),
			};

			// Every non-file node is flagged as having children, so an empty folder, library or
			// site still reports HasChildren.
			browse_node.HasChildren = browse_node.IsContainer;

			browse_node.Properties = new Dictionary<string, string>();
			browse_node.Properties.Add("Name", node_info.Name);
			browse_node.Properties.Add("NodeType", NodeTypeToName(node_info.Type));
			browse_node.Properties.Add("ServerRelativeUrl", node_info.ServerRelativeUrl);
			browse_node.Properties.Add("Uid", node_info.ID);

			return browse_node;
		}

		/// <summary>
		/// Unknown types throw ArgumentException, which the callers' generic catch turns into an
		/// Error result.
		/// </summary>
		private static string NodeTypeToName(SPNodeType node_type)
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
				default:
					throw new ArgumentException($"Node type '{node_type}' is not valid");
			}
		}
	}
}
