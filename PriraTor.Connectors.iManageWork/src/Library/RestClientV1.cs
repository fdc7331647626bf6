/*
 * Maps each library operation to a path relative to api/v1/ and sends it through the base class's
 * GetAsync, PostAsync, PutAsync, PatchAsync and DeleteAsync. Search methods pass their parameter
 * objects through GetQueryParams, which fills in the client's MaxResults as the limit when none is
 * given; BuildUrlPath then joins the entries to the path. Some results are reshaped on the client:
 * folder searches are filtered by security or by a name pattern, custom attributes get a default
 * WsType, and recent matters are unwrapped from a search response. Methods that accept an id that
 * may be either a folder or a workspace try the folder first, then the workspace.
 */
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.QueryParams;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// The REST client of a server's V1 API (api/v1/): one library, the user's default, so paths
    /// carry no customer or library; searches are GET requests whose filters are query values
    /// (AppendToV1).
    /// </summary>
    public class RestClientV1 : BaseRestClient, IRestClient
    {
        /// <summary>
        /// The relative api/v1/ resolves against base_url. A base_url ending in '/' keeps its path
        /// and gets api/v1/ appended; without the trailing '/', its last segment is replaced.
        /// </summary>
        public RestClientV1( Uri base_url, IContextBase logger, AuthenticationHandler authentication_handler, int max_results = 0 )
            : base( new Uri( base_url, "api/v1/" ), logger, authentication_handler, max_results )
        {
        }

        /// <summary>
        /// Asks users/me on the first call and keeps the user in the inherited _currentUser. Later
        /// calls return its Id without a request.
        /// </summary>
        public async Task<string> GetCurrentUserIdAsync()
        {
            if( _currentUser == null )
            {
                LogMessage( LogLevel.Trace, "Resolving current user id" );

                var response = await GetMeAsync().ConfigureAwait( false );

                _currentUser = response.Data;
            }
            return _currentUser.Id;
        }
               
        /// <summary>
        /// A non-empty parent_alias switches to that class's subclasses path, such as
        /// classes/DOC/subclasses. The same query entries go with either path.
        /// </summary>
        public Task<ApiResponse<IList<Class>>> SearchClassesAsync( ClassesQueryParams search_params, string parent_alias = "" )
        {
            var query_params = GetQueryParams( search_params );

            if (!string.IsNullOrEmpty(parent_alias))
                return GetAsync<ApiResponse<IList<Class>>>( BuildUrlPath( $"classes/{parent_alias}/subclasses", query_params ) );
            else
                return GetAsync<ApiResponse<IList<Class>>>( BuildUrlPath( $"classes", query_params ) );           
        }

        public Task<ApiResponse<IList<User>>> SearchUsersAsync( UsersQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );

            return GetAsync<ApiResponse<IList<User>>>( BuildUrlPath( $"users", query_params ) );
        }

        public Task<ApiResponse<IList<Document>>> SearchDocumentsAsync( DocumentsQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );

            return GetAsync<ApiResponse<IList<Document>>>( BuildUrlPath( "documents", query_params ) );
        }

        /// <summary>
        /// Writes the current user's id into Owner of the caller's object, which keeps that value
        /// afterwards. It then searches with no root and keeps only folders whose DefaultSecurity
        /// is Private; Total stays as the server sent it.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchPrivateFoldersAsync( FoldersQueryParams search_params )
        {
            var search_owner = await GetCurrentUserIdAsync().ConfigureAwait( false );

            search_params.Owner = search_owner;

            var response = await SearchFoldersAsync( search_params, "" ).ConfigureAwait( false );
                        
            response.Data = response.Data.Where( x => x.DefaultSecurity == DefaultSecurity.Private ).ToArray();

            return response;
        }

        /// <summary>
        /// No owner is set here, so the server's answer is filtered down to folders whose
        /// DefaultSecurity is Public.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchPublicFoldersAsync( FoldersQueryParams search_params )
        {
            var response = await SearchFoldersAsync( search_params, "" ).ConfigureAwait( false );

            response.Data = response.Data.Where( x => x.DefaultSecurity == DefaultSecurity.Public ).ToArray();

            return response;
        }

        /// <summary>
        /// root_folder always overwrites ContainerId on the caller's object. The default empty
        /// string clears a ContainerId set earlier, so no container_id entry is sent.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchFoldersAsync( FoldersQueryParams search_params, string root_folder = "" )
        {
            search_params.ContainerId = root_folder;

            var query_params = GetQueryParams( search_params );

            var response = await GetAsync<ApiResponse<IList<Folder>>>( BuildUrlPath( $"folders", query_params ) ).ConfigureAwait( false );

            if( !string.IsNullOrEmpty( search_params.NameOrDescription ) )
            {
                // Only * is translated, and the pattern is anchored at both ends.
                // NameOrDescription 'Budget*' gives ^Budget.*$, which matches 'Budget review' but
                // not 'Old budget', because matching is case-sensitive and must start at the first
                // character.
                var desc_pattern = new Regex( "^" + search_params.NameOrDescription.Replace( "*", ".*" ) + "$" );

                // A null name or description is matched as an empty string, so a pattern of just *
                // keeps every folder.
                response.Data = response.Data.Where( x => desc_pattern.IsMatch( x.Name ?? "" ) || desc_pattern.IsMatch( x.Description ?? "" ) ).ToList();
            }

            return response;
        }

        public Task<ApiResponse<IList<Workspace>>> SearchWorkspacesAsync( WorkspacesQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );

            return GetAsync<ApiResponse<IList<Workspace>>>( BuildUrlPath( "workspaces/search", query_params ) );
        }

        /// <summary>
        /// CheckCustomRange runs before any request. custom_alias is escaped so a / or a space in
        /// it stays inside one path segment.
        /// </summary>
        public Task<ApiResponse<Custom>> GetCustomAttributeAsync( int custom_number, string custom_alias )
        {
            RestClientV2.CheckCustomRange( custom_number );
            
            return GetAsync<ApiResponse<Custom>>( $"custom{custom_number}/{Uri.EscapeDataString( custom_alias )}" );
        }

        /// <summary>
        /// With a parent alias, custom2 is searched under custom1 and custom30 under custom29: (2,
        /// params, 'A100') goes to customs/custom1/A100/custom2/search. Any other number, or an
        /// empty parent alias, searches all values of custom_number, and the parent alias is not
        /// sent.
        /// </summary>
        public Task<ApiResponse<IList<Custom>>> SearchCustomAttributesAsync( int custom_number, CustomsQueryParams search_params, string parent_custom_alias = "" )
        {
            if ( !string.IsNullOrEmpty( parent_custom_alias ) )
            {
                switch (custom_number)
                {
                    case 2:
                        return SearchCustomAttributesDirectAsync( custom_number, search_params, 1, parent_custom_alias );

                    case 30:
                        return SearchCustomAttributesDirectAsync( custom_number, search_params, 29, parent_custom_alias );
                }
            }

            return SearchCustomAttributesDirectAsync( custom_number, search_params );          
        }

        public async Task<ApiResponse<IList<Custom>>> SearchCustomAttributesDirectAsync( int custom_number, CustomsQueryParams search_params, int? parent_custom_number = null, string parent_custom_alias = "" )
        {
            RestClientV2.CheckCustomRange( custom_number );

            // The parent number is range-checked only when it will be used, that is, when an alias
            // comes with it.
            if (parent_custom_number != null && !string.IsNullOrEmpty( parent_custom_alias ))
                RestClientV2.CheckCustomRange( parent_custom_number.Value );

            ApiResponse<IList<Custom>> response = null;

            if (parent_custom_number != null && !string.IsNullOrEmpty( parent_custom_alias )) // get customs with a parent
            {
                // The alias is sent twice, in the path and as parent_alias (CustomsQueryParams
                // adds it for V1), and it stays set on the caller's object.
                search_params.ParentAlias = parent_custom_alias;

                var query_params = GetQueryParams( search_params );

                response = await GetAsync<ApiResponse<IList<Custom>>>( BuildUrlPath(
                    $"customs/custom{parent_custom_number}/{parent_custom_alias}/custom{custom_number}/search", query_params ) ).ConfigureAwait( false );
            }
            else // get all customs for this number
            {
                var query_params = GetQueryParams( search_params );

                response = await GetAsync<ApiResponse<IList<Custom>>>( BuildUrlPath(
                    $"customs/custom{custom_number}/search", query_params ) ).ConfigureAwait( false );
            }

            // Data?. gives null for a missing list, and the is-pattern is false for null, so
            // nothing changes then. Otherwise each custom with no WsType is labelled with the
            // searched number, such as custom30.
            if (response.Data?.Where(x => string.IsNullOrEmpty(x.WsType )) is IEnumerable<Custom> empty_custom_list)
                foreach (var custom in empty_custom_list)
                    custom.WsType =  $"custom{custom_number}";

            return response;
        }

        public Task<ApiResponse<IList<Folder>>> GetDocumentFoldersAsync( string doc_id )
        {
            return GetAsync<ApiResponse<IList<Folder>>>( $"documents/{doc_id}/path" );
        }

        public Task<ApiResponse<Folder>> GetFolderAsync( string folder_id )
        { 
            return GetAsync<ApiResponse<Folder>>( $"folders/{folder_id}" );
        }
       
        /// <summary>
        /// Documents and e-mails are excluded through the query, and the children are read straight
        /// as Folder items. GetQueryParams also adds MaxResults as the limit when it is positive.
        /// </summary>
        public Task<ApiResponse<IList<Folder>>> GetFolderSubfoldersAsync( string folder_id )
        {
            var children_search_params = new FolderChildrenQueryParams()
            {
                ExcludeDocs = true,
                ExcludeEmails = true
            };

            var query_params = GetQueryParams( children_search_params );

            return GetAsync<ApiResponse<IList<Folder>>>( BuildUrlPath( $"folders/{folder_id}/children", query_params )  );
        }

        public Task<ApiResponse<IList<FolderPath>>> GetFolderPathAsync( string folder_id )
        {
            return GetAsync<ApiResponse<IList<FolderPath>>>( $"folders/{folder_id}/path" );
        }

        public Task<ApiResponse<IList<IShortcut>>> GetFolderChildrenAsync( string folder_id, FolderChildrenQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );
            
            return GetAsync<ApiResponse<IList<IShortcut>>>( BuildUrlPath( $"folders/{folder_id}/children", query_params ) );
        }
        
        public Task<ApiResponse<FolderOperations>> GetFolderOperationsAsync( string folder_id )
        {
            return GetAsync<ApiResponse<FolderOperations>>( $"folders/{folder_id}/operations" );
        }

        public Task<ApiResponse<Workspace>> GetWorkspaceAsync( string workspace_id )
        {
            return GetAsync<ApiResponse<Workspace>>( $"workspaces/{workspace_id}" );
        }

        public Task<ApiResponse<IList<IShortcut>>> GetWorkspaceSubfoldersAsync( string workspace_id )
        {
            return GetAsync<ApiResponse<IList<IShortcut>>>( $"workspaces/{workspace_id}/children" );
        }

        /// <summary>
        /// An exception from the lookup and a null response both give false, so a lookup failure of
        /// any kind reads as not a workspace.
        /// </summary>
        public async Task<bool> IsWorkspaceAsync( string workspace_id )
        {
            try
            {
                return await GetWorkspaceAsync( workspace_id ).ConfigureAwait( false ) != null;
            }
            catch { return false; }
        }

        public Task<ApiResponse<IList<Class>>> GetClassesAsync()
        {
            return GetAsync<ApiResponse<IList<Class>>>( $"classes" );
        }

        public Task<ApiResponse<Class>> GetClassAsync( string alias_id )
        {
            // Null and empty aliases both raise ArgumentNullException before any request is made.
            if (string.IsNullOrEmpty( alias_id ))
                throw new ArgumentNullException( nameof( alias_id ) );

            return GetAsync<ApiResponse<Class>>( $"classes/{alias_id}" );
        }

        /// <summary>
        /// An empty child_id drops the last segment: ('DOC', '') asks classes/DOC/subclasses, and
        /// ('DOC', 'MEMO') asks classes/DOC/subclasses/MEMO.
        /// </summary>
        public Task<ApiResponse<IList<Class>>> GetSubClassesAsync( string alias_id, string child_id = "" )
        {
            var id = !string.IsNullOrEmpty( child_id ) ? $"/{child_id}" : "";

            return GetAsync<ApiResponse<IList<Class>>>( $"classes/{alias_id}/subclasses{id}" );
        }

        /// <summary>
        /// An empty alias asks for the users list; otherwise the path is users/{alias}, and the
        /// answer is still read as a list.
        /// </summary>
        public Task<ApiResponse<IList<User>>> GetUsersAsync( string user_alias = "" )
        {
            var alias = !string.IsNullOrEmpty( user_alias ) ? $"/{user_alias}" : "";

            return GetAsync<ApiResponse<IList<User>>>( $"users{alias}" );
        }

        public async Task<ApiResponse<User>> GetMeAsync()
        {
            return await GetAsync<ApiResponse<User>>( $"users/me" ).ConfigureAwait( false );
        }

        public Task<ApiResponse<IList<Database>>> GetDatabasesAsyc()
        {
            return GetAsync<ApiResponse<IList<Database>>>( $"databases" );
        }

        public Task<ApiResponse<Document>> GetDocumentAsync( string doc_id )
        {
            return GetAsync<ApiResponse<Document>>( $"documents/{doc_id}" );
        }

        /// <summary>
        /// Only the DocumentProfile part of upload_document goes in the PUT body.
        /// </summary>
        public Task<ApiResponse> SetDocumentAsync( string doc_id, UploadDocument upload_document ) 
        {
            return PutAsync< DocumentProfile, ApiResponse >( $"documents/{doc_id}", upload_document.DocumentProfile );
        }

        public Task<SecurityResponse> GetDocumentSecurityAsync( string doc_id )
        {
            return GetAsync<SecurityResponse>( $"documents/{doc_id}/security" );
        }

        public Task<SecurityResponse> SetDocumentSecurityAsync( string doc_id, SecurityRequest document_security )
        {
            return PostAsync<SecurityRequest, SecurityResponse>( $"documents/{doc_id}/security", document_security );
        }

        /// <summary>
        /// Create, revise and replace each send upload_document with a one-file array. They differ
        /// only in verb and path: a POST to the folder's documents, a POST to the document's
        /// versions, and a PUT to the document's file.
        /// </summary>
        public Task<ApiResponse<Document>> CreateDocumentAsync( string folder_id, UploadDocument upload_document, RestFile upload_file )
        {
            return PostAsync<ApiResponse<Document>>( $"folders/{folder_id}/documents", upload_document, new RestFile[] { upload_file } );
        }

        public Task<ApiResponse<Document>> ReviseDocumentAsync( string doc_id, UploadDocument upload_document, RestFile upload_file )
        {
            return PostAsync<ApiResponse<Document>>( $"documents/{doc_id}/versions", upload_document, new RestFile[] { upload_file } );
        }

        public Task<ApiResponse<Document>> ReplaceDocumentAsync( string doc_id, UploadDocument upload_document, RestFile upload_file )
        {
            return PutAsync<ApiResponse<Document>>( $"documents/{doc_id}/file", upload_document, new RestFile[] { upload_file } );
        }

        public Task<Stream> DownloadDocumentAsync( string doc_id )
        {
            return GetStreamAsync( $"documents/{doc_id}/download?latest" );
        }

        public Task<ApiResponse<CheckoutResponse>> GetDocumentCheckoutAsync( string doc_id )
        {
            return GetAsync<ApiResponse<CheckoutResponse>>( $"documents/{doc_id}/checkout" );
        }

        public Task<bool> DeleteDocumentAsync( string doc_id )
        {
            return DeleteAsync( $"documents/{doc_id}" );
        }

        /// <summary>
        /// Only Name is set on the Document sent in the PATCH body, and the answer is read as a
        /// bare Document rather than an ApiResponse.
        /// </summary>
        public Task<Document> RenameDocumentAsync( string doc_id, string new_name )
        {
            var doc = new Document()
            {
                Name = new_name,
            };

            return PatchAsync<Document, Document>( $"documents/{doc_id}", doc );
        }

        /// <summary>
        /// Tries the id as a folder and then as a workspace, posting to folders/{id}/subfolders or
        /// workspaces/{id}/folders. A folder lookup that throws is kept while the workspace is
        /// tried. If the workspace lookup or its create call throws, that exception replaces the
        /// kept one and is thrown. With no exception and both lookups null, the result is null.
        /// </summary>
        public async Task<ApiResponse<Folder>> CreateFolderAsync( string folder_id, UploadFolder upload_folder )
        {
            Exception folder_exception = null;  // hold exception until both tests done
            ApiResponse<Folder> folder_response = null;

            try
            {
                folder_response = await GetFolderAsync( folder_id ).ConfigureAwait( false );
            }
            catch( Exception ex) { folder_exception = ex; }

            if (folder_response != null)   // no exception, so its a folder 
                return await CreateFolderAsync( folder_response.Data, upload_folder ).ConfigureAwait( false );

            try
            {
                var response = await GetWorkspaceAsync( folder_id ).ConfigureAwait( false );

                if (response != null)   // no exception, so its a workspace
                    return await CreateFolderAsync( response.Data, upload_folder ).ConfigureAwait( false );
            }
            catch( Exception ex) { folder_exception = ex; }

            if (folder_exception != null) // supply the folder exception
                throw folder_exception;

            return null;
        }

        public Task<ApiResponse<Folder>> CreateFolderAsync( Folder parent_folder, UploadFolder upload_folder )
        {
            return PostAsync<UploadFolder, ApiResponse<Folder>>( $"folders/{parent_folder.Id}/subfolders", upload_folder );
        }

        public Task<ApiResponse<Folder>> CreateFolderAsync( Workspace parent_workspace, UploadFolder upload_folder )
        {
            return PostAsync<UploadFolder, ApiResponse<Folder>>( $"workspaces/{parent_workspace.Id}/folders", upload_folder );
        }

        public Task<bool> DeleteFolderAsync( string folder_id )
        {
            return DeleteAsync( $"folders/{folder_id}" );
        }

        public Task<Folder> RenameFolderAsync( string folder_id, string new_name )
        {
            var folder = new Folder()
            {
                Name = new_name,
            };

            return PatchAsync<Folder, Folder>( $"folders/{folder_id}", folder );
        }

        public Task<ApiResponse< IList<Custom> >> GetRecentClientsAsync()
        { 
            return GetAsync< ApiResponse< IList< Custom > > >( $"customs/custom1/recent" );
        }

        /// <summary>
        /// The answer nests the workspaces in a search response. Its Results and the outer Total
        /// are copied into a plain list response, with null Data when the server sends none. The
        /// fixed query is not passed through GetQueryParams, so MaxResults is not applied.
        /// </summary>
        public async Task<ApiResponse< IList< Workspace >>> GetRecentMattersAsync()
        {
            var response = await GetAsync<ApiResponse< SearchResponse< Workspace > >>( $"recent-workspaces?exclude_emails=true&filter_type=custom2" );

            return new ApiResponse<IList<Workspace>>
            {
                Data = response.Data?.Results,
                Total = response.Total
            };
        }

        /// <summary>
        /// Fills Limit only when the caller gave none or a non-positive one and MaxResults is
        /// positive. Limit 0 with MaxResults 50 becomes 50, Limit 20 stays 20, and with MaxResults
        /// 0 the limit stays as given. The change is made on the caller's object before
        /// ToDictionaryV1 renders the entries.
        /// </summary>
        protected Dictionary<string, string> GetQueryParams<TSearchParams>( TSearchParams search_params )
            where TSearchParams: PaginationOptions
        {
            if (search_params.Limit == null || search_params.Limit <= 0)
            {
                if (MaxResults > 0)
                    search_params.Limit = MaxResults;
            }
            
            return search_params.ToDictionaryV1();
        }
        
        /// <summary>
        /// Uses the same folder-then-workspace order and exception handling as CreateFolderAsync.
        /// For a workspace, each child is turned into a Folder by
        /// RestClientV2.GetFolderFromIShortcut and children that give null are dropped, while Total
        /// remains the server's count of all children.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> GetSubfoldersAsync( string folder_id )
        {
            Exception folder_exception = null;  // hold exception until both tests done
            ApiResponse<Folder> folder_response = null;

            try
            {
                folder_response = await GetFolderAsync( folder_id ).ConfigureAwait( false );
            }
            catch( Exception ex ) { folder_exception = ex; }

            if (folder_response != null)   // no exception, so its a folder 
                return await GetFolderSubfoldersAsync( folder_id ).ConfigureAwait( false );

            try
            {
                var response = await GetWorkspaceAsync( folder_id ).ConfigureAwait( false );

                if (response != null)   // no exception, so its a workspace
                {
                    var results = await GetWorkspaceSubfoldersAsync( folder_id ).ConfigureAwait( false );

                    return new ApiResponse<IList<Folder>>
                    {
                        Data = results.Data.Select(x => RestClientV2.GetFolderFromIShortcut(x)).Where(x => x != null).ToList(),
                        Total = results.Total
                    };
                }
            }
            catch (Exception ex) { folder_exception = ex; }

            if (folder_exception != null) // supply the folder exception
                throw folder_exception;

            return null;
        }

        /// <summary>
        /// A plain PaginationOptions carries no filters, so the query holds only its own entries,
        /// with MaxResults as the limit when it is positive.
        /// </summary>
        public Task<ApiResponse<IList<IShortcut>>> GetFavouritesAsync()
        {
            var query_params = GetQueryParams( new PaginationOptions() ); // dont have a FavouritesQueryParams

            return GetAsync<ApiResponse< IList<IShortcut>>>( BuildUrlPath( $"my-favorites/children", query_params ) );
        }

    }

}
