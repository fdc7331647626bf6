using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    /// <summary>
    /// Every operation is asynchronous and reports failure through its ClientResult rather than the
    /// return value alone.
    /// </summary>
    public interface IContentServerClient
    {
        /// <summary>
        /// Session details
        /// </summary>
        Session Session { get; }

        /// <summary>
        /// Creates a new Records Management client instance using the same session.
        /// </summary>
        IRecordsManagementClient CreateRecordsManagementClient();

        /// <summary>
        /// Creates a new Security Clearance client instance using the same session.
        /// </summary>
        ISecurityClearanceClient CreateSecurityClearanceClient();

        /// <summary>
        /// Disconnect the connection.
        /// </summary>
        Task<ClientResult> DisconnectAsync();
        
        /// <summary>
        /// Create an AlraVia document.
        /// </summary>
        /// <param name="volume_id">The AlraVia enterprise volume identifier.</param>
        /// <param name="parent_id">The parent container where to put the document.</param>
        /// <param name="name">The document name.</param>
        /// <param name="file_info">The file containing the document contents.</param>
        /// <param name="category_values">Indexing values.</param>
        /// <param name="inherit_categories">True to use extra code for categories.</param>
        /// <returns>An object representing the creation result.</returns>
        Task<ClientResult<long>> CreateDocumentAsync(long volume_id, long parent_id, string name, FileInfo file_info, List<CategoryValue> category_values, string description, bool use_advanced_versioning, bool inherit_categories = false);


        /// <summary>
        /// Create an AlraVia compound document.
        /// </summary>
        /// <param name="volume_id">The AlraVia enterprise volume identifier.</param>
        /// <param name="parent_id">The parent container where to put the document.</param>
        /// <param name="document_name">The document name.</param>
        /// <param name="category_values">Indexing values.</param>
        /// <returns>An object representing the creation result.</returns>
        Task<ClientResult<long>> CreateCompoundDocumentAsync(long volume_id, long parent_id, string document_name, List<CategoryValue> category_values);


        /// <summary>
        /// Create an AlraVia folder.
        /// </summary>
        /// <param name="parent_node">The parent container where to put the folder.</param>
        /// <param name="folder_name">The folder name.</param>
        /// <param name="category_values">Indexing values.</param>
        /// <returns>An object representing the creation result.</returns>
        Task<ClientResult<long>> CreateFolderAsync(NodeInfo parent_node, string folder_name, List<CategoryValue> category_values);
        
        /// <summary>
        /// Check in a document with attached document 
        /// </summary>
        /// <param name="inherit_categories">True to use extra code for categories.</param>
        Task<ClientResult> AddVersionAsync(NodeInfo document, FileInfo file_info, List<CategoryValue> category_values, string description, bool is_major_version, bool inherit_categories = false);

        
        /// <summary>
        /// Deletes a node in the specific volume
        /// </summary>
        Task<ClientResult> DeleteNodeAsync(long volume_id, long node_id);

        /// <summary>
        /// Starts a workflow for a document
        /// </summary>
        Task<ClientResult<long>> StartWorkflowAsync(long volume_id, long workflow_map_id, long document_id);

        /// <summary>
        /// Writes the content of one version of a document into the supplied stream, which the
        /// caller owns.
        /// </summary>
        Task<ClientResult> FetchVersionAsync(long volume_id, long document_id, long version_id, Stream stream);

        /// <summary>
        /// Retrieves the volume node information for the personal and enterprise workspace.
        /// </summary>
        /// <param name="workspace_type">Indicator for the type of workspace to fetch. Only personal and enterprise workspaces are supported.</param>
        Task<ClientResult<NodeInfo>> GetWorkspacesInfoAsync(WorkspaceTypes workspace_type);

        /// <summary>
        /// Retrieves a node by using volume and node identifier.
        /// </summary>
        Task<ClientResult<NodeInfo>> GetNodeAsync(long volume_id, long node_id);
        
        /// <summary>
        /// Retrieves the sub-nodes of a parent node.
        /// </summary>
        Task<ClientResult<List<NodeInfo>>> GetSubNodesAsync(NodeInfo parent_node);

        /// <summary>
        /// Retrieves a node by using the parent container and the name of the node.
        /// </summary>
        Task<ClientResult<NodeInfo>> GetNodeByNameAsync(NodeInfo parent_node, string node_name);

        /// <summary>
        /// Retrieves the information for the current authenticated user.
        /// </summary>
        Task<ClientResult<MemberInfo>> GetCurrentUserAsync();

        /// <summary>
        /// Retrieved user or group details based on member identifier.
        /// </summary>
        Task<ClientResult<MemberInfo>> GetMemberByIDAsync(long member_id);
        
        /// <summary>
        /// Performs a user or group search query and returns the collection of MemberInfo.
        /// </summary>
        Task<ClientResult<List<MemberInfo>>> SearchMembersAsync(long group_id, MemberSearchTypes search_type, MemberSearchColumns search_column, string starts_with);

        /// <summary>
        /// Returns the users for the domain
        /// </summary>
        Task<ClientResult<List<MemberInfo>>> GetUsersAsync(string domain);

        /// <summary>
        /// Retrieves the definition for the specified category
        /// </summary>
        Task<ClientResult<CategoryInfo>> GetCategoryAsync(long volume_id, long category_id, long category_version = 0);

        /// <summary>
        /// Updates the specified node with the supplied nickname
        /// </summary>
        Task<ClientResult> UpdateNicknameAsync(long volume_id, long node_id, string nickname);
    }
}
