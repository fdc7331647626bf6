/*
 * Implements a browse action that lets a user walk a content server's node tree and pick documents
 * or folders. Each of the two async methods first opens a client connection from the connection
 * settings, disposes it when it is done, and turns server node records into browse nodes.
 * GetNodeAsync describes one node, or builds a synthetic "ROOT" node. GetChildrenAsync lists
 * either the top-level entries under that root or the sub-nodes of a numeric node id. The browse
 * settings declared in SettingDefinitions decide which node types are shown and which can be
 * selected, and exceptions come back as error results.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Ui;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
	[ActionDescriptor("BrowseDocumentsAndFolders", "Browse for a Document or Folder",Description = "Browse for a Document or Folder.")]
	internal class BrowseDocumentsAndFolders : IBrowse
	{
		/// <summary>
		/// Setting keys shared by SettingDefinitions and the browse_settings lookups in both async
		/// methods, so a renamed key must change in one place only.
		/// </summary>
		private const string CAN_SELECT_DOCUMENT = "CanSelectDocument";
		private const string CAN_SELECT_FOLDER = "CanSelectFolder";
		private const string SHOW_ENTERPRISE_WORKSPACE = "ShowEnterpriseWorkspace";
		private const string SHOW_PERSONAL_WORKSPACE = "ShowPersonalWorkspace";
		private const string ROOT_FOLDER = "RootFolder";

		private readonly Connector _connector;
		public BrowseDocumentsAndFolders(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		/// <summary>
		/// Declares four checkboxes and one text setting. The last argument is false for the
		/// document checkbox and true for the other three.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddCheckBoxSetting(CAN_SELECT_DOCUMENT, "Can Select Document", "Allow user to select documents.", "true", "false", false);
			setting_definitions.AddCheckBoxSetting(CAN_SELECT_FOLDER, "Can Select Folder", "Allow user to select folders.", "true", "false", true);
			setting_definitions.AddCheckBoxSetting(SHOW_ENTERPRISE_WORKSPACE, "Show Enterprise Workspace", "Allow user to browse Enterprise workspace.", "true", "false", true);
			setting_definitions.AddCheckBoxSetting(SHOW_PERSONAL_WORKSPACE, "Show Personal Workspace", "Allow user to browse Personal workspace.", "true", "false", true);
			// Only the part before "||" is read, by GetChildrenAsync, so "2000||-2000" loads
			// folder 2000.
			setting_definitions.AddTextSetting(ROOT_FOLDER, "Top Level Folder", "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"", TextBoxValidations.None, "");

			return true;
		}

		public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			try
			{
				var (code, connection, message) = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);
				if (code != StatusCodes.Success)
					return new GetChildrenResult(code, message);

				using (connection)
				{
					// A null, empty or "ROOT" id means the top level. Any other id must parse as a
					// long, or the FormatException is caught below and returned as an Error
					// result.
					if (!string.IsNullOrEmpty(node_id) && !string.Equals(node_id, "ROOT"))
					{
						// Query subnodes
						var node = new NodeInfo { ID = long.Parse(node_id) };
						var result = await connection.Instance.GetSubNodesAsync(node).ConfigureAwait(false);
						if (!result.Success)
							return new GetChildrenResult(result.StatusCode, result.ErrorMessage);

						// Folders and shortcuts are always shown so the user can navigate.
						// Documents are shown only when they can be selected, and shortcuts are
						// never selectable.
						var displayable_types = new List<NodeTypes>();
						var selectable_types = new List<NodeTypes>();
						displayable_types.Add(NodeTypes.Folder);
						displayable_types.Add(NodeTypes.Shortcut);
						if (browse_settings[CAN_SELECT_DOCUMENT].Checked)
						{
							displayable_types.Add(NodeTypes.Document);
							displayable_types.Add(NodeTypes.CompoundDocument);
							selectable_types.Add(NodeTypes.Document);
							selectable_types.Add(NodeTypes.CompoundDocument);
						}
						if (browse_settings[CAN_SELECT_FOLDER].Checked)
						{
							selectable_types.Add(NodeTypes.Folder);
						}

						// Filters first, then marks selectability. With only CanSelectFolder
						// checked, a Document is dropped, a Folder is shown and selectable, and a
						// Shortcut is shown but not selectable.
						var nodes = result.Value.Where((node_info) => displayable_types.Contains(node_info.SubType)).Select((node_info) => ConvertNodeInfoToBrowseNode(node_info, selectable_types.Contains(node_info.SubType))).ToList();
						return new GetChildrenResult(StatusCodes.Success, null, nodes);
					}
					else
					{
						// Query root nodes
						var browse_nodes = new BrowseNodeList();
						// Root entries are added in this order: enterprise, personal, configured
						// folder. None of them is selectable. A failure on any one aborts the
						// whole listing, and if all are off the result is an empty list with
						// Success.
						if (browse_settings[SHOW_ENTERPRISE_WORKSPACE].Checked)
						{
							var result = await connection.Instance.GetWorkspacesInfoAsync(WorkspaceTypes.Enterprise).ConfigureAwait(false);
							if (!result.Success)
								return new GetChildrenResult(result.StatusCode, result.ErrorMessage);

							var node_info = result.Value;
							browse_nodes.Add(ConvertNodeInfoToBrowseNode(node_info, false));
						}

						if (browse_settings[SHOW_PERSONAL_WORKSPACE].Checked)
						{
							var result = await connection.Instance.GetWorkspacesInfoAsync(WorkspaceTypes.Personal).ConfigureAwait(false);
							if (!result.Success)
								return new GetChildrenResult(result.StatusCode, result.ErrorMessage);

							var node_info = result.Value;
							browse_nodes.Add(ConvertNodeInfoToBrowseNode(node_info, false));
						}

						if (!string.IsNullOrEmpty(browse_settings[ROOT_FOLDER].Value))
						{
							// Splits on "||", keeps the first part and trims it, so "123 || 456"
							// gives "123". A value without "||" is used whole.
							var root_folder_id = browse_settings[ROOT_FOLDER].Value.Split(new[] { "||" }, StringSplitOptions.None)[0].Trim();
							var result = await connection.Instance.GetNodeAsync(0, long.Parse(root_folder_id)).ConfigureAwait(false);
							if (!result.Success)
								return new GetChildrenResult(result.StatusCode, result.ErrorMessage);

							var node_info = result.Value;
							browse_nodes.Add(ConvertNodeInfoToBrowseNode(node_info, false));
						}

						return new GetChildrenResult(StatusCodes.Success, null, browse_nodes);
					}
				}
			}
			catch(Exception error)
			{
				// Covers connection failures and id parse errors alike. The exception message
				// becomes the result's error text.
				context.LogException(LogLevel.Warning, error);
				return new GetChildrenResult(StatusCodes.Error, error.Message);
			}
		}

		public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			try
			{
				var (code, connection, message) = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);
				if (code != StatusCodes.Success)
					return new GetNodeResult(code, message);

				using (connection)
				{
					// Uses the same id rule as GetChildrenAsync, so the "ROOT" id built below
					// leads back to its root branch.
					if (!string.IsNullOrEmpty(node_id) && !string.Equals(node_id, "ROOT"))
					{
						// Query node
						var result = await connection.Instance.GetNodeAsync(0, long.Parse(node_id)).ConfigureAwait(false);
						if (!result.Success)
							return new GetNodeResult(result.StatusCode, result.ErrorMessage);

						// Unlike GetChildrenAsync, no display filter is applied here, because the
						// node is only marked selectable or not.
						var selectable_types = new List<NodeTypes>();
						if (browse_settings[CAN_SELECT_DOCUMENT].Checked)
						{
							selectable_types.Add(NodeTypes.Document);
							selectable_types.Add(NodeTypes.CompoundDocument);
						}
						if (browse_settings[CAN_SELECT_FOLDER].Checked)
						{
							selectable_types.Add(NodeTypes.Folder);
						}

						var node_info = result.Value;
						var node = ConvertNodeInfoToBrowseNode(node_info, selectable_types.Contains(node_info.SubType));
						return new GetNodeResult(StatusCodes.Success, null, node);
					}
					else
					{
						// Create root node
						var node = new BrowseNode { Id = "ROOT", Name = "Root", CanSelect = false, HasChildren = true, IsContainer = true };
						return new GetNodeResult(StatusCodes.Success, null, node);
					}
				}
			}
			catch(Exception error)
			{
				context.LogException(LogLevel.Warning, error);
				return new GetNodeResult(StatusCodes.Error, error.Message);
			}
		}

		/// <summary>
		/// Id is the numeric ID as text, so later calls can parse it back with long.Parse.
		/// HasChildren and IsContainer both come from the Container flag.
		/// </summary>
		private static BrowseNode ConvertNodeInfoToBrowseNode(NodeInfo node_info, bool can_select)
		{
			return new BrowseNode
			{
				Id = node_info.ID.ToString(),
				Name = node_info.Name,
				CanSelect = can_select,
				HasChildren = node_info.Container,
				IsContainer = node_info.Container
			};
		}
	}
}
