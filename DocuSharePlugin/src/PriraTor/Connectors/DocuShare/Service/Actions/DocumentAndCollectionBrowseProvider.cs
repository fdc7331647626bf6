/*
 * Answers tree-browse requests against a document store: one call describes a single node and the
 * other lists a node's children. Both take a pooled connection from the connector, release it in
 * finally, and turn every failure into an error result rather than a thrown exception. Node ids
 * carry their kind as a "Type-digits" prefix, which is parsed to pick a lookup, while an empty id
 * or the server handle stands for a synthetic root. Each node is built by the overload matching
 * the item's model, and the column list sent with it names the same keys as that node's property
 * dictionary. Whether a node can be selected comes from two check-box settings read on each call.
 */
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.DocuShare.Service.Actions
{
	using StatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;

	[ActionDescriptor(
	   "DocumentAndCollection",
	   "Browse for Documents and Collections",
	   Description = "Browse for documents and collections.")]
	internal class DocumentAndCollectionBrowseProvider : IBrowse
	{
		/// <summary>
		/// The connector supplies pooled connections; each request opens and disposes its own, so
		/// nothing from a connection is kept on this instance.
		/// </summary>
		private readonly Connector _connector;

		public DocumentAndCollectionBrowseProvider(Connector connector)
		{
			_connector = connector;
		}

		/// <summary>
		/// Delegates to the nested settings class so that the keys registered here are the ones its
		/// constructor later reads.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings browse_settings)
		{
			return Settings.SettingDefinitions(context, browse_settings);
		}

		private BrowseObject DeSerialiseId(string id)
		{
			// The pattern wants letters, a dash and optional digits: "Collection-42" gives Type
			// "Collection" and TypeId "42", and "Collection-" gives an empty TypeId. Matching
			// ignores case, but callers compare Type exactly, so "collection-42" parses yet
			// reaches their default branch.
			Regex browseObjectPattern = new Regex("^(?<type>[a-zA-Z]+)-(?<id>\\d+)?$", RegexOptions.IgnoreCase);

			// Stays null when the id is empty or fails the pattern.
			BrowseObject browseObject = null;

			try
			{
				if (!String.IsNullOrEmpty(id))
				{
					Match rMatch = browseObjectPattern.Match(id);

					if (rMatch.Success)
					{
						browseObject = new BrowseObject()
						{
							Type = rMatch.Groups["type"].Value,
							TypeId = rMatch.Groups["id"].Value
						};
					}
				}
			}
			catch { }

			return browseObject;
		}

		public Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			IPooledConnection conn = null;

			try
			{
				var settings = new Settings(browse_settings);

				// Create the DS Object
				var result = _connector.CreateConnection(context, connection_settings, out conn);
				// A non-zero code from the connector is passed on unchanged as the result status.
				if (result != 0)
				{
					context.LogDebugMessage(LogLevel.Warning, "Error logging on");
					return Task.FromResult(new GetNodeResult(result, "Error logging on"));
				}

				IWebClient dsClient = conn.Instance;

				BrowseNode node = null;
				var properties = new List<NodeProperty>();
				// An empty id or the server handle stands for the server itself, so a synthetic root
				// node is returned before any lookup; it cannot be selected and always reports children.
				if (String.IsNullOrEmpty(node_id) || node_id == Settings.SERVER_HANDLE)
				{
					context.LogDebugMessage(LogLevel.Info, "Using Server as root node");
					node = new BrowseNode
					{
						Id = Settings.SERVER_HANDLE,
						Name = "Root",
						CanSelect = false,
						IsContainer = true,
						HasChildren = true
					};

					return Task.FromResult(new GetNodeResult(StatusCodes.Success, properties, node));
				}
				else
				{
					// The client lookups receive the full id, prefix included; only the parsed
					// type chooses which lookup runs.
					var obj = DeSerialiseId(node_id);
					ClientResult op = null;

					switch (obj.Type)
					{
						case "Collection":
							var colRes = dsClient.GetCollectionProperties(node_id);
							var col = colRes.Value;
							op = colRes;
							// A collection node is selectable only when collection browsing is
							// enabled, and it always reports children.
							node = MakeBrowseNode(col, settings.BrowseCollections);
							properties = GetCommonDisplayProperties();
							break;
						case "Document":
						// "File" is accepted alongside "Document" and served by the same document
						// lookup, with selectability following the documents setting.
						case "File":
							var docRes = dsClient.GetDocumentProperties(node_id);
							var doc = docRes.Value;
							op = docRes;
							node = MakeBrowseNode(doc, settings.BrowseDocuments);
							properties = GetCommonDisplayProperties();
							break;
						default:
							// Any other type yields an error result that carries the type name,
							// and no server call is made.
							op = ClientResult.Error(obj.Type + " is not a supported browse type.");
							break;
					}

					// Success depends on the lookup's own flag; a failed lookup returns its error
					// message, and any node built from its Value is discarded.
					if (op?.Success == true)
					{
						return Task.FromResult(new GetNodeResult(StatusCodes.Success, properties, node));
					}

					return Task.FromResult(new GetNodeResult(StatusCodes.Error, op?.ErrorMessage));
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and returned as an error status with their message, so
				// callers get a result instead of a throw.
				context.LogException(LogLevel.Error, ex, false);
				return Task.FromResult(new GetNodeResult(StatusCodes.Error, ex.Message));
			}
			finally
			{
				conn?.Dispose();	// Release connection back into the pool
			}
		}

		public Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
		{
			Settings settings;
			IPooledConnection conn = null;
			try
			{
				settings = new Settings(browse_settings);

				// Create the DS Object
				var result = _connector.CreateConnection(context, connection_settings, out conn);
				if (result != 0)
				{
					context.LogDebugMessage(LogLevel.Warning, "Error logging on");
					return Task.FromResult(new GetChildrenResult(result, "Error logging on"));
				}

				IWebClient dsClient = conn.Instance;

				List<BrowseNode> children = null;
				var properties = new List<NodeProperty>();
				ClientResult op = null;

				// Unlike GetNodeAsync, the root is not synthesised here: the raw id, whether empty
				// or the server handle, goes to the collection-children lookup as it is.
				if (String.IsNullOrEmpty(node_id) || node_id == Settings.SERVER_HANDLE)
				{
					var res = dsClient.GetCollectionChildren(node_id);
					op = res;
					if (res.Success)
					{
						// Each child's selectability comes from its own type via
						// CanSettingBeSelected, so one listing can offer collections and documents
						// under different settings.
						children = res.Value.Select(x => MakeBrowseNode(x, CanSettingBeSelected(settings, x.Type))).ToList();
						properties = GetDSItemDisplayProperties();
					}
				}
				else
				{
					// Split reference
					var obj = DeSerialiseId(node_id);

					// Only collections can be expanded; asking for the children of a document or
					// file lands in the default branch and returns an error.
					switch (obj.Type)
					{
						case "Collection":
							var res = dsClient.GetCollectionChildren(node_id);
							op = res;
							if (res.Success)
							{
								children = res.Value.Select(x => MakeBrowseNode(x, CanSettingBeSelected(settings, x.Type))).ToList();
								properties = GetDSItemDisplayProperties();
							}
							break;
						default:
							op = ClientResult.Error(obj.Type + " is not a supported browse type.");
							break;
					}
				}

				if (op?.Success == true)
				{
					return Task.FromResult(new GetChildrenResult(StatusCodes.Success, properties, children));
				}
				return Task.FromResult(new GetChildrenResult(StatusCodes.Error, op?.ErrorMessage));
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				return Task.FromResult(new GetChildrenResult(StatusCodes.Error, ex.Message));
			}
			finally
			{
				conn?.Dispose();	// Release connection back into the pool
			}
		}

		/// <summary>
		/// Column definitions for child listings; their keys match the two entries the DSItemInfo
		/// overload puts in each node's dictionary, so adding a column needs a matching entry
		/// there.
		/// </summary>
		private List<NodeProperty> GetDSItemDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Column definitions for a single node, adding Description to match the dictionaries built
		/// by the Collection and Document overloads.
		/// </summary>
		private List<NodeProperty> GetCommonDisplayProperties()
		{
			return new List<NodeProperty>
			{
				new NodeProperty("Id", "Id", NodePropertyTypes.String),
				new NodeProperty("Name", "Name", NodePropertyTypes.String),
				new NodeProperty("Description", "Description", NodePropertyTypes.String)
			};
		}

		/// <summary>
		/// Only collections from a child listing are marked as containers with children, so the
		/// tree offers to expand them and not documents.
		/// </summary>
		private BrowseNode MakeBrowseNode(DSItemInfo item, bool can_select = false)
		{
			return new BrowseNode
			{
				Id = item.Handle,
				Name = item.Title,
				CanSelect = can_select,
				IsContainer = item.Type == "Collection",
				HasChildren = item.Type == "Collection",
				Properties = new Dictionary<string, string>
				{
					{"Id", item.Handle},
					{"Name", item.Title}
				}
			};
		}

		/// <summary>
		/// Built from a full collection record, so unlike the listing overload it is always a
		/// container with children and it also exposes Description.
		/// </summary>
		private BrowseNode MakeBrowseNode(Collection collection, bool can_select = false)
		{
			return new BrowseNode
			{
				Id = collection.Handle.DSReference.Handle,
				Name = collection.DisplayName,
				CanSelect = can_select,
				IsContainer = true,
				HasChildren = true,
				Properties = new Dictionary<string, string>
				{
					{"Id", collection.Handle.DSReference.Handle},
					{"Name", collection.DisplayName},
					{"Description", collection.Description}
				}
			};
		}

		/// <summary>
		/// The document counterpart is never a container, so the tree offers no expansion for it.
		/// </summary>
		private BrowseNode MakeBrowseNode(Document document, bool can_select = false)
		{
			return new BrowseNode
			{
				Id = document.Handle.DSReference.Handle,
				Name = document.DisplayName,
				CanSelect = can_select,
				IsContainer = false,
				HasChildren = false,
				Properties = new Dictionary<string, string>
				{
					{"Id", document.Handle.DSReference.Handle},
					{"Name", document.DisplayName},
					{"Description", document.Description}
				}
			};
		}

		/// <summary>
		/// Any type other than "Collection" falls to the documents setting, so for a child of type
		/// "File" or an unknown type, selectability follows BrowseDocuments.
		/// </summary>
		private static bool CanSettingBeSelected(Settings settings, string type)
		{
			switch (type)
			{
				case "Collection":
					return settings.BrowseCollections;
				default:
					return settings.BrowseDocuments;
			}
		}

		/// <summary>
		/// Holds the two parts parsed from a node id; TypeId is empty when the id ends at its dash.
		/// </summary>
		public class BrowseObject
		{
			public string TypeId { get; set; }
			public string Type { get; set; }
		}

		private class Settings
		{
			public const string BROWSE_COLLECTIONS = "BrowseCollections";
			public const string BROWSE_DOCUMENTS = "BrowseDocuments";
			/// <summary>
			/// Id given to the synthetic root node, and recognised by both browse calls as meaning
			/// the server itself.
			/// </summary>
			public const string SERVER_HANDLE = "Server";

			public bool BrowseCollections { get; }
			public bool BrowseDocuments { get; }
			public int MaxResults { get; }

			/// <summary>
			/// Reads both check boxes by the constants that SettingDefinitions registers, so those
			/// names must stay in step.
			/// </summary>
			public Settings(ISettings action_settings)
			{
				BrowseCollections = action_settings[BROWSE_COLLECTIONS].Checked;
				BrowseDocuments = action_settings[BROWSE_DOCUMENTS].Checked;
			}

			public static bool SettingDefinitions(IContext context, ISettings browse_settings)
			{
				browse_settings.AddCheckBoxSetting(BROWSE_DOCUMENTS, "Browse Documents",
					"Browse for Documents to select", "true", "false", true);
				browse_settings.AddCheckBoxSetting(BROWSE_COLLECTIONS, "Browse Collections",
					"Browse for Collections to select", "true", "false", false);

				return true;
			}
		}
	}
}
