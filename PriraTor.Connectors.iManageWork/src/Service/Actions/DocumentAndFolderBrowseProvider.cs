/*
 * Presents a remote document store as a browse tree: a root with five fixed tabs, then clients and
 * matters, workspaces, folders and documents. Every node id is a serialised FolderItemMoniker,
 * which GetNodeAsync and GetChildrenAsync read back to choose which REST call to make. Each call
 * builds its own REST client and reloads the three browse check boxes, which decide which items
 * can be selected and how far down the tree goes. The MakeBrowseNode overloads turn each API model
 * into a BrowseNode whose Properties keys match the column lists from the Get...DisplayProperties
 * helpers. Exceptions are logged and returned as failed results, not rethrown.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
	/// <summary>
	/// Holds no per-request state beyond the connector: each call rebuilds the client and settings
	/// from its arguments, so the node id is the only thing that carries a position in the tree
	/// from one call to the next.
	/// </summary>
	[ActionDescriptor("DocumentAndFolder", "Browse for Documents and Folders",
		Description = "Browse for documents, folders and/or workspaces.")]
	internal class DocumentAndFolderBrowseProvider : IBrowse, IActionProvider
	{
		/// <summary>
		/// Used only to create a REST client at the start of each browse call.
		/// </summary>
		readonly Connector _connector;

		public DocumentAndFolderBrowseProvider(Connector connector)
		{
			_connector = connector;
		}

		/// <summary>
		/// Delegates to the nested Settings class so that the keys registered here are the same
		/// ones Settings.Load reads back.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings browse_settings)
		{
			return Settings.SettingDefinitions(context, browse_settings);
		}

		/// <summary>
		/// Resolves one node id back into a BrowseNode plus the column list for its kind. The REST
		/// client is created before the moniker is inspected, so a client or authorisation failure
		/// makes even the root and the tabs fail, although they need no API call.
		/// </summary>
		public async Task<GetNodeResult> GetNodeAsync(IContext context,
			ISettings connection_settings, ClientAuthorisation client_authorisation,
			ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			try
			{
				// rest_client is used only after this status check passes.
				var result = _connector.CreateClient(context, connection_settings, client_authorisation, out var rest_client, out string error_message);
				if (result != StatusCodes.Success)
					return new GetNodeResult(result, error_message);

				var settings = new Settings();
				settings.Load(browse_settings);

				// When no moniker comes back, the request is treated as one for the server root,
				// so a caller can open the tree without already knowing an id.
				var moniker = FolderItemMoniker.DeserialiseOrNull(node_id);
				BrowseNode node = null;
				// Starts as an empty list so that the root and the tab nodes come back with no
				// columns.
				var properties = new List<NodeProperty>();

				if (moniker == null)
					moniker = new FolderItemMoniker(FolderItemTypes.ServerRoot);

				switch (moniker.Type)
				{
					case FolderItemTypes.ServerRoot:
						// Built inline rather than with MakeTabBrowseNode, but with the same
						// flags: a container that is never selectable.
						node = new BrowseNode
						{
							Id = moniker.Serialise(),
							Name = "Root",
							CanSelect = false,
							IsContainer = true,
							HasChildren = true
						};
						break;

					case FolderItemTypes.RecentClientsTab:
						node = MakeTabBrowseNode(FolderItemTypes.RecentClientsTab, "Recent Clients");
						break;

					case FolderItemTypes.RecentMattersTab:
						node = MakeTabBrowseNode(FolderItemTypes.RecentMattersTab, "Recent Matters");
						break;

					case FolderItemTypes.ClientsTab:
						node = MakeTabBrowseNode(FolderItemTypes.ClientsTab, "Clients");
						break;

					case FolderItemTypes.MattersTab:
						node = MakeTabBrowseNode(FolderItemTypes.MattersTab, "Matters");
						break;

					case FolderItemTypes.FavouritesTab:
						node = MakeTabBrowseNode(FolderItemTypes.FavouritesTab, "Favourites");
						break;

					case FolderItemTypes.Client:
						{
							// The moniker's ObjectId is used as the search term with Limit 1, and
							// First takes the first match. If the search returns nothing, First
							// throws InvalidOperationException, and the general catch below turns
							// it into an Error result.
							var query_params = new CustomsQueryParams { Limit = 1 };
							var clients = await rest_client.SearchCustomAttributesAsync((int)CustomTypes.Client, query_params, moniker.ObjectId).ConfigureAwait(false);
							node = MakeBrowseNode(FolderItemTypes.Client, clients.Data.First());
							properties = GetCustomDisplayProperties();
						}
						break;

					case FolderItemTypes.Matter:
						{
							var query_params = new CustomsQueryParams { Limit = 1 };
							// Same lookup as the Client case, but against the Matter custom type.
							var clients = await rest_client.SearchCustomAttributesAsync((int)CustomTypes.Matter, query_params, moniker.ObjectId).ConfigureAwait(false);
							node = MakeBrowseNode(FolderItemTypes.Matter, clients.Data.First());
							properties = GetCustomDisplayProperties();
						}
						break;

					case FolderItemTypes.Workspace:
						{
							var workspace = await rest_client.GetWorkspaceAsync(moniker.ObjectId).ConfigureAwait(false);
							node = MakeBrowseNode(workspace.Data);
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.Folder:
						{
							var folder = await rest_client.GetFolderAsync(moniker.ObjectId).ConfigureAwait(false);
							node = MakeBrowseNode(folder.Data);
							// Folders reuse the workspace column list because the Folder overload
							// of MakeBrowseNode fills the same five keys.
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.Document:
						{
							var document = await rest_client.GetDocumentAsync(moniker.ObjectId).ConfigureAwait(false);
							node = MakeBrowseNode(document.Data);
							properties = GetDocumentDisplayProperties();
						}
						break;

					default:
						// Caught by the general handler below and returned as an Error result
						// carrying this message.
						throw new Exception($"Invalid object type: {moniker.Type}");
				}                

				return new GetNodeResult(StatusCodes.Success, properties, node);
			}
			catch (ApiException exception)
			{
				context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, exception, true);
				// GetServiceStatusCode maps the API failure to its own status, so the caller sees
				// that status instead of a generic Error.
				return new GetNodeResult(exception.GetServiceStatusCode(), exception.Message);
			}
			catch (Exception exception)
			{
				// Covers everything apart from API errors, including First on an empty search
				// result and an unknown moniker type.
				context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, exception, false);
				return new GetNodeResult(StatusCodes.Error, exception.Message);
			}
		}

		/// <summary>
		/// Lists the children of a node id; the result's shape depends on the moniker type and the
		/// browse check boxes. Unlike GetNodeAsync, a null or empty id is rejected before any
		/// client is made. A non-empty id that cannot be read still falls back to the root's
		/// children.
		/// </summary>
		public async Task<GetChildrenResult> GetChildrenAsync(IContext context,
			ISettings connection_settings, ClientAuthorisation client_authorisation,
			ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			try
			{
				if (String.IsNullOrEmpty(node_id))
				{
					context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Warning, "Invalid node id");
					return new GetChildrenResult(StatusCodes.Error, "Invalid node id");
				}

				var result = _connector.CreateClient(context, connection_settings, client_authorisation, out var rest_client, out string error_message);
				if (result != StatusCodes.Success)
					return new GetChildrenResult(result, error_message);

				var settings = new Settings();
				settings.Load(browse_settings);

				var moniker = FolderItemMoniker.DeserialiseOrNull(node_id);
				List<BrowseNode> children = null;
				// For Client, Matter, Workspace and Folder, if the relevant check boxes are all
				// off the switch leaves both lists null, and the method still returns Success with
				// them.
				List<NodeProperty> properties = null;

				if (moniker == null)
					moniker = new FolderItemMoniker(FolderItemTypes.ServerRoot);

				switch (moniker.Type)
				{
					case FolderItemTypes.ServerRoot:
						// Root children are the five tabs, and the root carries no columns.
						children = PopulateRoot();
						properties = new List<NodeProperty>();
						break;

					case FolderItemTypes.RecentMattersTab:
						{
							var recent_matters = await rest_client.GetRecentMattersAsync().ConfigureAwait(false);
							// Whether recent matters can be selected follows BrowseWorkspaces.
							children = recent_matters.Data
								.Select(item => MakeBrowseNode(item, settings.BrowseWorkspaces))
								.ToList();
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.RecentClientsTab:
						{
							var recent_clients = await rest_client.GetRecentClientsAsync().ConfigureAwait(false);
							// Recent clients become client nodes through the Custom overload,
							// which always makes them containers that cannot be selected.
							children = recent_clients.Data
								.Select(item => MakeBrowseNode(FolderItemTypes.Client, item))
								.ToList();
							properties = GetCustomDisplayProperties();
						}
						break;

					case FolderItemTypes.MattersTab:
						{
							var query = new CustomsQueryParams();
							// An empty search term with default query parameters lists whatever
							// the API returns for an unfiltered search of that custom type.
							var matters = await rest_client.SearchCustomAttributesAsync((int)CustomTypes.Matter, query, "").ConfigureAwait(false);
							children = matters.Data
								.Select(item => MakeBrowseNode(FolderItemTypes.Matter, item))
								.ToList();
							properties = GetCustomDisplayProperties();
						}
						break;

					case FolderItemTypes.ClientsTab:
						{
							var query = new CustomsQueryParams();
							var clients = await rest_client.SearchCustomAttributesAsync((int)CustomTypes.Client, query, "").ConfigureAwait(false);
							children = clients.Data
								.Select(item => MakeBrowseNode(FolderItemTypes.Client, item))
								.ToList();
							properties = GetCustomDisplayProperties();
						}
						break;

					case FolderItemTypes.FavouritesTab:
						{
							var favourites = await rest_client.GetFavouritesAsync().ConfigureAwait(false);
							// Favourites can mix kinds, so each item goes through the IShortcut
							// dispatcher. Each kind's selectability follows its own check box, and
							// an item of any other type becomes a null entry in the list.
							children = favourites.Data
								.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces, settings.BrowseFolders, settings.BrowseDocuments))
								.ToList();
							properties = GetShortcutDisplayProperties();
						}
						break;

					case FolderItemTypes.Client:
						// With all three boxes off, no workspace search is made and a client has
						// no children. Otherwise the workspaces are filtered by the client id
						// through Custom1.
						if (settings.BrowseWorkspaces || settings.BrowseFolders || settings.BrowseDocuments)
						{
							var query_params = new WorkspacesQueryParams { Custom1 = moniker.ObjectId };
							var workspace = await rest_client.SearchWorkspacesAsync(query_params).ConfigureAwait(false);
							children = workspace.Data
								.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces))
								.ToList();
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.Matter:
						if (settings.BrowseWorkspaces || settings.BrowseFolders || settings.BrowseDocuments)
						{
							// Matters filter workspaces through Custom2 where clients use Custom1.
							var query_params = new WorkspacesQueryParams { Custom2 = moniker.ObjectId };
							var workspace = await rest_client.SearchWorkspacesAsync(query_params).ConfigureAwait(false);
							children = workspace.Data
								.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces))
								.ToList();
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.Workspace:
						// BrowseWorkspaces on its own stops the tree at workspace level, because
						// workspace children are only fetched when folders or documents are
						// wanted.
						if (settings.BrowseFolders || settings.BrowseDocuments)
						{
							var folders = await rest_client.GetWorkspaceSubfoldersAsync(moniker.ObjectId).ConfigureAwait(false);
							children = folders.Data
								.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces, settings.BrowseFolders, settings.BrowseDocuments))
								.ToList();
							properties = GetWorkspaceDisplayProperties();
						}
						break;

					case FolderItemTypes.Folder:
						if (settings.BrowseFolders || settings.BrowseDocuments)
						{
							// IncludeFolders is always true, so sub-folders stay reachable even
							// when only documents are wanted. ExcludeDocs removes documents when
							// BrowseDocuments is off. For example, with folders on and documents
							// off, only folders come back, and they can be selected.
							var query_params = new FolderChildrenQueryParams { IncludeFolders = true, ExcludeDocs = !settings.BrowseDocuments };
							var folder_children = await rest_client.GetFolderChildrenAsync(moniker.ObjectId, query_params).ConfigureAwait(false);
							children = folder_children.Data
								.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces, settings.BrowseFolders, settings.BrowseDocuments))
								.ToList();
							properties = GetDocumentDisplayProperties();
						}
						break;

					default:
						// Documents, and any other type not listed, end here with a result from
						// the parameterless constructor.
						return new GetChildrenResult();
				}

				return new GetChildrenResult(StatusCodes.Success, properties, children);
			}
			catch (ApiException exception)
			{
				context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, exception, true);
				return new GetChildrenResult(exception.GetServiceStatusCode(), exception.Message);
			}
			catch (Exception exception)
			{
				context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, exception, false);
				return new GetChildrenResult(StatusCodes.Error, exception.Message);
			}
		}

		/// <summary>
		/// Column keys must match the Properties keys written by MakeBrowseNode(FolderItemTypes,
		/// Custom).
		/// </summary>
		List<NodeProperty> GetCustomDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String),
				new NodeProperty("Description", "Description", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Used only for favourites, whose shortcut nodes always fill Id and Name.
		/// </summary>
		List<NodeProperty> GetShortcutDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Shared by workspaces and folders, whose overloads both write these five keys.
		/// </summary>
		List<NodeProperty> GetWorkspaceDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String),
				new NodeProperty("Description", "Description", NodePropertyTypes.String),
				new NodeProperty("Class", "Class", NodePropertyTypes.String),
				new NodeProperty("Owner", "Owner", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Used for a single document and for a folder's children.
		/// </summary>
		List<NodeProperty> GetDocumentDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String),
				new NodeProperty("Description", "Description", NodePropertyTypes.String),
				new NodeProperty("Class", "Class", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Tab order here is the order the caller receives. The ids and names match what
		/// GetNodeAsync builds for each tab, so a tab looks the same from either call.
		/// </summary>
		List<BrowseNode> PopulateRoot()
		{
			var nodes = new List<BrowseNode>()
			{
				MakeTabBrowseNode(FolderItemTypes.RecentClientsTab, "Recent Clients"),
				MakeTabBrowseNode(FolderItemTypes.RecentMattersTab, "Recent Matters"),
				MakeTabBrowseNode(FolderItemTypes.ClientsTab, "Clients"),
				MakeTabBrowseNode(FolderItemTypes.MattersTab, "Matters"),
				MakeTabBrowseNode(FolderItemTypes.FavouritesTab, "Favourites")
			};
			return nodes;
		}

		/// <summary>
		/// Tab monikers carry only the type and no object id, and tabs can never be selected.
		/// </summary>
		BrowseNode MakeTabBrowseNode(FolderItemTypes item_type, string name)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(item_type).Serialise(),
				Name = name,
				CanSelect = false,
				IsContainer = true,
				HasChildren = true
			};
			return node;
		}

		/// <summary>
		/// Name and Description both come from custom.Description. custom.Id becomes the moniker's
		/// ObjectId, which later acts as the search term in GetNodeAsync and as the Custom1 or
		/// Custom2 filter in GetChildrenAsync.
		/// </summary>
		BrowseNode MakeBrowseNode(FolderItemTypes item_type, Custom custom)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(item_type, custom.Id).Serialise(),
				Name = custom.Description,
				CanSelect = false,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", custom.Id },
					{"Name", custom.Description },
					{"Description", custom.Description},
				}
			};
			return node;
		}

		/// <summary>
		/// HasChildren is always true; no call is made to check whether the workspace is actually
		/// empty.
		/// </summary>
		BrowseNode MakeBrowseNode(Workspace workspace, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace.Id).Serialise(),
				Name = workspace.Name,
				CanSelect = can_select,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", workspace.Id },
					{"Name", workspace.Name },
					{"Description", workspace.Description},
					{"Class", workspace.Class},
					{"Owner", workspace.Owner }
				}
			};
			return node;
		}

		/// <summary>
		/// The moniker points at the target's id, so opening a shortcut browses the real workspace.
		/// If Target is null, the moniker is built with a null object id.
		/// </summary>
		BrowseNode MakeBrowseNode(WorkspaceShortcut workspace_shortcut, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace_shortcut.Target?.Id).Serialise(),
				Name = workspace_shortcut.Name,
				CanSelect = can_select,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", workspace_shortcut.Target?.Id },
					{"Name", workspace_shortcut.Name },
					{"Owner", workspace_shortcut.Owner }
				}
			};
			return node;
		}

		/// <summary>
		/// Class comes from the folder's Profile and is null when there is no profile.
		/// </summary>
		BrowseNode MakeBrowseNode(Folder folder, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Folder, folder.Id).Serialise(),
				Name = folder.Name,
				CanSelect = can_select,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", folder.Id },
					{"Name", folder.Name },
					{"Description", folder.Description},
					{"Class", folder.Profile?.Class},
					{"Owner", folder.Owner }
				}
			};
			return node;
		}

		/// <summary>
		/// Like the workspace shortcut, this resolves to the target folder's id, with null when
		/// Target is null.
		/// </summary>
		BrowseNode MakeBrowseNode(FolderShortcut folder_shortcut, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Folder, folder_shortcut.Target?.Id).Serialise(),
				Name = folder_shortcut.Name,
				CanSelect = can_select,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", folder_shortcut.Target?.Id },
					{"Name", folder_shortcut.Name },
					{"Owner", folder_shortcut.Owner }
				}
			};
			return node;
		}

		/// <summary>
		/// Documents are leaves: neither a container nor marked as having children, so
		/// GetChildrenAsync is never expected to open them.
		/// </summary>
		BrowseNode MakeBrowseNode(Document document, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Document, document.Id).Serialise(),
				Name = document.Name,
				CanSelect = can_select,
				IsContainer = false,
				HasChildren = false,
				Properties = new Dictionary<string, string>
				{
					{"Id", document.Id },
					{"Name", document.Name },
					{"Class", document.Class },
				}
			};
			return node;
		}

		/// <summary>
		/// Points at the target document's id; only Id and Name are filled.
		/// </summary>
		BrowseNode MakeBrowseNode(DocumentShortcut document_shortcut, bool can_select = false)
		{
			var node = new BrowseNode
			{
				Id = new FolderItemMoniker(FolderItemTypes.Document, document_shortcut.Target?.Id).Serialise(),
				Name = document_shortcut.Name,
				CanSelect = can_select,
				IsContainer = false,
				HasChildren = false,
				Properties = new Dictionary<string, string>
				{
					{"Id", document_shortcut.Target?.Id },
					{"Name", document_shortcut.Name }
				}
			};
			return node;
		}

		/// <summary>
		/// Chooses the overload by runtime type and passes the one selectability flag that applies
		/// to that kind. Any type not listed returns null.
		/// </summary>
		BrowseNode MakeBrowseNode(IShortcut folder_child, bool can_select_workspace = false, bool can_select_folders = false, bool can_select_documents = false)
		{
			switch (folder_child)
			{
				case Workspace workspace:
					return MakeBrowseNode(workspace, can_select_workspace);
				case WorkspaceShortcut workspace_shortcut:
					return MakeBrowseNode(workspace_shortcut, can_select_workspace);
				case Folder folder:
					return MakeBrowseNode(folder, can_select_folders);
				case FolderShortcut folder_shortcut:
					return MakeBrowseNode(folder_shortcut, can_select_folders);
				case Document document:
					return MakeBrowseNode(document, can_select_documents);
				case DocumentShortcut document_shortcut:
					return MakeBrowseNode(document_shortcut, can_select_documents);
			}
			return null;
		}

		/// <summary>
		/// A snapshot of the browse check boxes, loaded fresh on each call from the settings the
		/// caller passes in.
		/// </summary>
		class Settings
		{
			public bool BrowseDocuments { get; private set; }
			public bool BrowseFolders { get; private set; }
			public bool BrowseWorkspaces { get; private set; }

			public const string BROWSE_DOCUMENTS = "BrowseDocuments";
			public const string BROWSE_FOLDERS = "BrowseFolders";
			public const string BROWSE_WORKSPACES = "BrowseWorkspaces";

			/// <summary>
			/// Reads each box by the same constant key that SettingDefinitions registers, so
			/// renaming a constant changes both sides together.
			/// </summary>
			public void Load(ISettings action_settings)
			{
				this.BrowseDocuments = action_settings[Settings.BROWSE_DOCUMENTS].Checked;
				this.BrowseFolders = action_settings[Settings.BROWSE_FOLDERS].Checked;
				this.BrowseWorkspaces = action_settings[Settings.BROWSE_WORKSPACES].Checked;
			}

			/// <summary>
			/// Registers the three check boxes under the keys Load reads, and always returns true.
			/// </summary>
			public static bool SettingDefinitions(IContext context, ISettings browse_settings)
			{
				browse_settings.AddCheckBoxSetting(Settings.BROWSE_DOCUMENTS, "Browse Documents", "Browse for Documents to select", "true", "false", true);
				browse_settings.AddCheckBoxSetting(Settings.BROWSE_FOLDERS, "Browse Folders", "Browse for Folders to select", "true", "false", false);
				browse_settings.AddCheckBoxSetting(Settings.BROWSE_WORKSPACES, "Browse Workspaces", "Browse for Workspaces to select", "true", "false", false);
				return true;
			}
		}
	}
}
