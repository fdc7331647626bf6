/*
 * Supplies folder browsing over a library. GetNodeAsync with an empty ID returns a made-up root
 * named after the library with the ID ROOT. GetChildrenAsync on ROOT returns two fixed containers
 * without calling the server, and for any other ID it fetches the folder and lists its
 * non-document children. Each call gets its own client from the Connector and disposes it on exit.
 * Errors are logged and returned as Error results.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
  [ActionDescriptor("BrowseFolders", "Browse for Folder", Description = "Browse for a folder.")]
  internal class FolderBrowseProvider : IBrowse
  {
    #region Members

    /// <summary>
    /// Links the two browse methods: GetNodeAsync hands this ID out for the root, and
    /// GetChildrenAsync recognises it.
    /// </summary>
    private const string ROOT_ID = "ROOT";

    private readonly Connector _connector;

    #endregion


    #region Ctor

    public FolderBrowseProvider(Connector connector)
    {
      _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    #endregion


    #region IActionProvider Members

    public bool SettingDefinitions(IContext context, ISettings setting_definitions)
    {
      // Declares no settings.
      return true;
    }

    #endregion


    #region IBrowse Members

    public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, Sdk.Service.Authorisation.ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
    {
      try
      {
        var (status_code, client, reason_phrase) = await _connector.GetOrCreateClientAsync(context, connection_settings);
        if (status_code != StatusCodes.Success)
        {
          return new GetChildrenResult(status_code, reason_phrase);
        }

        using var edocs_client = client;

        // string.Equals is ordinal and case-sensitive, so an ID such as "root" does not match and
        // is sent to the server as a folder ID.
        if (string.Equals(node_id, ROOT_ID))
        {
          var root_children = new List<BrowseNode>()
          {
            new BrowseNode()
            {
              // These IDs are not ROOT, so expanding either one goes through FoldersByIdGetAsync
              // below, using the literal ID as the folder ID.
              Id = "recentedits",
              Name = "Recently Edited",
              CanSelect = false,
              IsContainer = true,
              HasChildren = true
            },
             new BrowseNode()
            {
              Id = "public",
              Name = "Public Folders",
              CanSelect = false,
              IsContainer = true,
              HasChildren = true
            }
          };

          return new GetChildrenResult(StatusCodes.Success, root_children);
        }

        context.LogDebugMessage(LogLevel.Info, $"Getting folder by id {node_id}");

        // Passes the filter string "ITEM_TYPE=F,W" together with the literal arguments 0, 250 and
        // "DOCNAME". Only this single call is made, so no further pages are listed.
        var folder = await edocs_client.FoldersByIdGetAsync(node_id, edocs_client.ConnectionInfo.Library, 0, 250, "DOCNAME", null, null, "ITEM_TYPE=F,W");

        var children = new List<BrowseNode>();

        foreach (var child in folder.List)
        {
          // Items whose Type is exactly "documents" are dropped. Every other item becomes a node
          // with node_id as its parent.
          if (child.Type != "documents")
          {
            var child_node = GetBrowseNodeForItem(node_id, child);
            children.Add(child_node);
          }
        }

        return new GetChildrenResult(StatusCodes.Success, children);
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex, true);
        return new GetChildrenResult(StatusCodes.Error, ex.Message);
      }
    }

    public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, Sdk.Service.Authorisation.ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
    {
      try
      {
        var (status_code, client, reason_phrase) = await _connector.GetOrCreateClientAsync(context, connection_settings);
        if (status_code != StatusCodes.Success)
        {
          return new GetNodeResult(status_code, reason_phrase);
        }

        using var edocs_client = client;

        if (string.IsNullOrEmpty(node_id))
        {
          var root_node = new BrowseNode()
          {
            Id = ROOT_ID,
            Name = edocs_client.ConnectionInfo.Library,
            CanSelect = false,
            HasChildren = true,
            IsContainer = true
          };

          return new GetNodeResult(StatusCodes.Success, root_node);
        }

        context.LogDebugMessage(LogLevel.Info, $"Getting folder by id {node_id}");
        var folder = await edocs_client.FoldersProfileByIdGetAsync(node_id, edocs_client.ConnectionInfo.Library);
        // The parent is passed as null because only the folder's own profile is fetched here.
        var node = GetBrowseNodeForItem(null, folder);

        return new GetNodeResult(StatusCodes.Success, node);
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex, true);
        return new GetNodeResult(StatusCodes.Error, ex.Message);
      }
    }

    /// <summary>
    /// Every node built here is selectable and marked as an expandable container, whatever the
    /// item's type, and its ParentName is always "UNKNOWN". In contrast, the root and its two fixed
    /// children have CanSelect set to false.
    /// </summary>
    private static Sdk.Service.Actions.Browse.BrowseNode GetBrowseNodeForItem(string parent_id, Item item)
    {
      var node = new Sdk.Service.Actions.Browse.BrowseNode();

      node.Id = item.Id.ToString();
      node.Name = item.DocumentName;
      node.ParentId = parent_id;
      node.ParentName = "UNKNOWN";
      node.Properties = new Dictionary<string, string>();
      node.CanSelect = true;
      node.IsContainer = true;
      node.HasChildren = true;
      node.Properties.Add("AUTHOR_ID", item.AuthorId);
      node.Properties.Add("TYPIST_ID", item.TypistId);
      return node;
    }
    #endregion
  }
}
