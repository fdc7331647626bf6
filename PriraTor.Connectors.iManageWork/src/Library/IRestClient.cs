using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// Disposing the client ends its use; every call below returns a task, so callers await it
    /// before disposing.
    /// </summary>
    public interface IRestClient : IDisposable
    {
        void LogMessage(LogLevel log_level, string message);
        /// <summary>
        /// Inner exceptions are left out of the log unless asked for.
        /// </summary>
        void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);

        Task<string> GetCurrentUserIdAsync();

        #region Search
        /// <summary>
        /// An empty parent alias is the default, so a search without a parent passes "".
        /// </summary>
        Task<ApiResponse<IList<Class>>> SearchClassesAsync(ClassesQueryParams query_params, string parent_alias = "");
        Task<ApiResponse<IList<User>>> SearchUsersAsync(UsersQueryParams query_params);
        Task<ApiResponse<IList<Document>>> SearchDocumentsAsync(DocumentsQueryParams query_params);
        Task<ApiResponse<IList<Folder>>> SearchPrivateFoldersAsync(FoldersQueryParams query_params);
        Task<ApiResponse<IList<Folder>>> SearchPublicFoldersAsync(FoldersQueryParams query_params);
        /// <summary>
        /// An empty root folder is the default, so a search without a root passes "".
        /// </summary>
        Task<ApiResponse<IList<Folder>>> SearchFoldersAsync(FoldersQueryParams query_params, string root_folder = "");
        Task<ApiResponse<IList<Workspace>>> SearchWorkspacesAsync(WorkspacesQueryParams query_params);
        Task<ApiResponse<Custom>> GetCustomAttributeAsync(int custom_number, string custom_alias);
        /// <summary>
        /// Customs are addressed by number and alias; an empty parent alias is the default.
        /// </summary>
        Task<ApiResponse<IList<Custom>>> SearchCustomAttributesAsync(int custom_number, CustomsQueryParams query_params, string parent_custom_alias = "");
        /// <summary>
        /// Both parent parameters are optional: the number defaults to null and the alias to "".
        /// </summary>
        Task<ApiResponse<IList<Custom>>> SearchCustomAttributesDirectAsync(int custom_number, CustomsQueryParams query_params, int? parent_custom_number = null, string parent_custom_alias = "");

        #endregion

        #region Classification

        Task<ApiResponse<IList<Folder>>> GetDocumentFoldersAsync(string doc_id);
        Task<ApiResponse<Folder>> GetFolderAsync(string folder_id);
        /// <summary>
        /// Both this and GetSubfoldersAsync take a folder id and return a folder list; keep them
        /// apart when changing either.
        /// </summary>
        Task<ApiResponse<IList<Folder>>> GetFolderSubfoldersAsync(string folder_id);
        Task<ApiResponse<IList<Folder>>> GetSubfoldersAsync(string folder_id);
        Task<ApiResponse<IList<FolderPath>>> GetFolderPathAsync(string folder_id);
        /// <summary>
        /// Children come back as IShortcut, so a result may be a document, folder or workspace,
        /// told apart by WsType.
        /// </summary>
        Task<ApiResponse<IList<IShortcut>>> GetFolderChildrenAsync(string folder_id, FolderChildrenQueryParams search_params);
        Task<ApiResponse<FolderOperations>> GetFolderOperationsAsync(string folder_id);
        Task<ApiResponse<Workspace>> GetWorkspaceAsync(string workspace_id);
        Task<ApiResponse<IList<IShortcut>>> GetWorkspaceSubfoldersAsync(string workspace_id);
        /// <summary>
        /// Answers with a bare bool rather than an ApiResponse, so the reason for a false result is
        /// not returned.
        /// </summary>
        Task<bool> IsWorkspaceAsync(string workspace_id);
        Task<ApiResponse<IList<Class>>> GetClassesAsync();
        Task<ApiResponse<Class>> GetClassAsync(string alias_id);
        /// <summary>
        /// An empty child id is the default.
        /// </summary>
        Task<ApiResponse<IList<Class>>> GetSubClassesAsync(string alias_id, string child_id = "");
        /// <summary>
        /// With the default empty alias the call is made without a user alias.
        /// </summary>
        Task<ApiResponse<IList<User>>> GetUsersAsync(string user_alias = "");
        Task<ApiResponse<User>> GetMeAsync();
        /// <summary>
        /// The method name is spelled Asyc; callers must use that spelling.
        /// </summary>
        Task<ApiResponse<IList<Database>>> GetDatabasesAsyc();
        Task<ApiResponse<Document>> GetDocumentAsync(string doc_id);
        Task<ApiResponse> SetDocumentAsync(string doc_id, UploadDocument upload_document);
        /// <summary>
        /// Security calls return SecurityResponse rather than ApiResponse, so callers handle them
        /// apart from the other results.
        /// </summary>
        Task<SecurityResponse> GetDocumentSecurityAsync(string doc_id);
        Task<SecurityResponse> SetDocumentSecurityAsync(string doc_id, SecurityRequest document_security);
        /// <summary>
        /// Create takes a folder id, while revise and replace take the id of an existing document;
        /// all three send profile and file together.
        /// </summary>
        Task<ApiResponse<Document>> CreateDocumentAsync(string folder_id, UploadDocument upload_document, RestFile upload_file);
        Task<ApiResponse<Document>> ReviseDocumentAsync(string doc_id, UploadDocument upload_document, RestFile upload_file);
        Task<ApiResponse<Document>> ReplaceDocumentAsync(string doc_id, UploadDocument upload_document, RestFile upload_file);
        Task<Stream> DownloadDocumentAsync(string doc_id);
        Task<ApiResponse<CheckoutResponse>> GetDocumentCheckoutAsync(string doc_id);
        /// <summary>
        /// Delete and rename return a bool or the model itself rather than an ApiResponse.
        /// </summary>
        Task<bool> DeleteDocumentAsync(string doc_id);
        Task<Document> RenameDocumentAsync(string doc_id, string new_name);
        Task<ApiResponse<Folder>> CreateFolderAsync(string folder_id, UploadFolder upload_folder);
        /// <summary>
        /// These overloads take a parent model instead of its id; the result type is the same for
        /// all three.
        /// </summary>
        Task<ApiResponse<Folder>> CreateFolderAsync(Folder parent_folder, UploadFolder upload_folder);
        Task<ApiResponse<Folder>> CreateFolderAsync(Workspace parent_workspace, UploadFolder upload_folder);
        Task<bool> DeleteFolderAsync(string folder_id);
        Task<Folder> RenameFolderAsync(string folder_id, string new_name);
        Task<ApiResponse<IList<Custom>>> GetRecentClientsAsync();
        Task<ApiResponse<IList<Workspace>>> GetRecentMattersAsync();
        Task<ApiResponse<IList<IShortcut>>> GetFavouritesAsync();

        #endregion
    }

    /// <summary>
    /// Profile search fields to search against
    /// </summary>
    internal enum ProfileSearchFields
    {
        /// <summary>
        /// Gets the profile search field for the document name
        /// </summary>
        Name,
        /// <summary>
        /// Gets the profile search field for the document description
        /// </summary>
        Description,
        /// <summary>
        /// Gets the profile search field for the document number in search only. Searching for a comma delimited list of
        /// IDs performs a conditional OR search.
        /// </summary>
        DocumentNumber,
        /// <summary>
        /// Gets the profile search field for the document author email address.
        /// </summary>
        Email,
        /// <summary>
        /// Gets the profile search field for the document object id.
        /// </summary>
        ObjectId,
        /// <summary>
        /// Gets the profile search field for the document first custom attribute.
        /// </summary>
        CustomProperty1,
        /// <summary>
        /// Gets the profile search field for the document second custom attribute.
        /// </summary>
        CustomProperty2,
        /// <summary>
        /// Gets the profile search field for the document parent folder name.
        /// </summary>
        ParentName,
        /// <summary>
        /// Gets the profile search field for the iManage Work ID of the containing workspace.
        /// </summary>
        WorkspaceId
    }
    /// <summary>
    /// Outcome of a user action: completed, cancelled by the user, or failed.
    /// </summary>
    internal enum ActionResults
    {
        Success,
        Cancelled,
        Error
    };

    /// <summary>
    /// Represents an asynchronous search function for paged GET requests.
    /// </summary>
    /// <typeparam name="T">The type of the object being returned in search results.</typeparam>
    /// <param name="dictionary">The parameters passed as part of the search criteria.</param>
    /// <returns>A <see cref="Task"/> representing an asynchronous operation whose result is the search response for the request that contains the search results.</returns>
    internal delegate Task<Models.ApiResponse<IList<T>>> FetchAsyncDelegate<T>(FetchParameters dictionary);
}
