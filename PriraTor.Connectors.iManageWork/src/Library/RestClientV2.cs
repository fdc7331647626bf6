/*
 * Wraps a document-management REST API's v2 endpoints for one customer and one library: the
 * customer id is fixed into the base address and every relative path starts with
 * libraries/{LibraryId}. Most methods build that path, turn a query-parameter object into a
 * dictionary through GetQueryParams, and hand it to the inherited GET, POST, PUT, PATCH, DELETE or
 * stream helpers. Several methods reshape results afterwards: folder searches filter by security
 * or wildcard, workspace searches unwrap a SearchResponse, and custom searches fill in an empty
 * WsType. Many methods change the query-parameter object the caller passes in (Limit, Owner,
 * ContainerId, AdditionalFields, ParentAlias), so one instance reused across calls carries those
 * values forward. The current user's id is fetched once through GetMeAsync and kept for later
 * private-folder searches.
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
    /// Instances are bound to one customer and library for their whole life, because both ids are
    /// set only in the constructor and then baked into each request path.
    /// </summary>
    public class RestClientV2 : BaseRestClient, IRestClient
    {
        /// <summary>
        /// Kept only for callers; requests do not read it, because the customer id is already
        /// inside the base address given to the base class.
        /// </summary>
        public string CustomerId { get; private set; }
        /// <summary>
        /// Read by every request method to build its path, so changing the library needs a new
        /// client.
        /// </summary>
        public string LibraryId { get; private set; }

        /// <summary>
        /// The base address gains "api/v2/customers/{customer_id}/", so a base ending in "/" plus
        /// customer 42 gives ".../api/v2/customers/42/". By standard relative-URI rules, a base
        /// without a trailing slash loses its last path segment in this join. A max_results of 0 or
        /// less means no default page size is forced.
        /// </summary>
        public RestClientV2( Uri base_url, IContextBase logger, AuthenticationHandler authentication_handler, string customer_id, string library_id, int max_results = 0 )
            : base (new Uri(base_url, $"api/v2/customers/{customer_id}/"), logger, authentication_handler, max_results )
        {
            CustomerId = customer_id;
            LibraryId = library_id;
        }

        /// <summary>
        /// Calls the "users/me" endpoint only while nothing is cached; after the first success
        /// every later call returns the stored user's Id without a request.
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
        /// With a parent alias the search goes to that class's subclasses endpoint; with null or
        /// empty it searches all classes in the library.
        /// </summary>
        public Task<ApiResponse<IList<Class>>> SearchClassesAsync( ClassesQueryParams search_params, string parent_alias = "" )
        {
            var query_params = GetQueryParams( search_params );

            if (!string.IsNullOrEmpty(parent_alias))
                return GetAsync<ApiResponse<IList<Class>>>( BuildUrlPath( $"libraries/{LibraryId}/classes/{parent_alias}/subclasses", query_params ) );
            else
                return GetAsync<ApiResponse<IList<Class>>>( BuildUrlPath( $"libraries/{LibraryId}/classes", query_params ) );           
        }

        public Task<ApiResponse<IList<User>>> SearchUsersAsync( UsersQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );

            return GetAsync<ApiResponse<IList<User>>>( BuildUrlPath( $"libraries/{LibraryId}/users", query_params ) );
        }
        

        /// <summary>
        /// Filters are sent in a POST body, not as query parameters, so GetQueryParams is not used
        /// here. Limit is null when MaxResults is 0 or less, so no limit is sent; with MaxResults
        /// 50 the body asks for 50.
        /// </summary>
        public async Task<ApiResponse<IList<Document>>> SearchDocumentsAsync( DocumentsQueryParams search_params )
        {
            var documents_search_params = new DocumentsSearchQueryParams()
            {
                Filters = search_params,
                Limit = MaxResults <= 0 ? default(int?) : MaxResults
            };

            var response = await PostAsync<DocumentsSearchQueryParams, ApiResponse<IList<Document>>>( $"libraries/{LibraryId}/documents/search", documents_search_params ).ConfigureAwait( false );

            return response;
        }        

        /// <summary>
        /// Searches all folders the current user owns, then keeps only those marked Private.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchPrivateFoldersAsync( FoldersQueryParams search_params )
        {
            // have to specify the owner
            var search_owner = await GetCurrentUserIdAsync().ConfigureAwait( false );

            // Written onto the caller's object, so the Owner stays set if the same parameters are
            // reused for another search.
            search_params.Owner = search_owner;

            // don't use children as we want the folders in any workspaces too
            // can't search by parent_folder_id = doesnt work for root folders - need to search workspaces too
            var response = await SearchFoldersAsync( search_params, "" ).ConfigureAwait( false );
                        
            // post filter if only private
            response.Data = response.Data.Where( x => x.DefaultSecurity == DefaultSecurity.Private ).ToArray();

            // Total is left as the server reported it, so after filtering it may be larger than
            // the number of folders in Data.
            return response;
        }

        /// <summary>
        /// Unlike the private search, no owner is set, so any owner's folders come back before only
        /// Public ones are kept; Total is again left unfiltered.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchPublicFoldersAsync( FoldersQueryParams search_params )
        {
            // don't use children as we want the folders in any workspaces too
            // can't search by parent_folder_id = doesnt work for root folders - need to search workspaces too
            var response = await SearchFoldersAsync( search_params, "" ).ConfigureAwait( false );

            // post filter if only public

            response.Data = response.Data.Where( x => x.DefaultSecurity == DefaultSecurity.Public ).ToArray();

            return response;
        }

        /// <summary>
        /// root_folder overwrites any ContainerId the caller set; the wildcard filter below runs on
        /// the returned page only, so Total still counts the unfiltered server result.
        /// </summary>
        public async Task<ApiResponse<IList<Folder>>> SearchFoldersAsync( FoldersQueryParams search_params, string root_folder = "" )
        {
            // need to search using root folder property - blank for all
            search_params.ContainerId = root_folder;

            var query_params = GetQueryParams( search_params );

            var response = await GetAsync<ApiResponse<IList<Folder>>>( BuildUrlPath( $"libraries/{LibraryId}/folders", query_params ) ).ConfigureAwait( false );

            // filter if search term

            if( !string.IsNullOrEmpty( search_params.NameOrDescription ) )
            {
                // The search term is a simple wildcard: each '*' becomes ".*" and the whole
                // name or description must match, so "Smith*" keeps "Smith Holdings" but not "J Smith".
                // Other regex characters in the term are not escaped and keep their regex meaning.
                var desc_pattern = new Regex( "^" + search_params.NameOrDescription.Replace( "*", ".*" ) + "$" );

                // A null name or description is matched as an empty string.
                response.Data = response.Data.Where( x => desc_pattern.IsMatch( x.Name ?? "" ) || desc_pattern.IsMatch( x.Description ?? "" ) ).ToList();
            }

            // Without a NameOrDescription term the server's list is returned untouched.
            return response;
        }

        /// <summary>
        /// Sent as a POST with the parameters as the body. Virtual, so a subclass may change how
        /// workspaces are searched.
        /// </summary>
        public virtual async Task<ApiResponse<IList<Workspace>>> SearchWorkspacesAsync( WorkspacesQueryParams search_params )
        {
            // need to specify additional attributes            
            // also - workspaces dont respect MaxResults

            search_params.AdditionalFields = new List<string>()
            {
                "id", "custom1", "custom2", "custom3", "custom4", "custom5", "custom6", "custom7", "custom8", "custom9", "custom10",
                "custom11", "custom12", "custom13", "custom14", "custom15", "custom16", "custom17", "custom18", "custom19", "custom20",
                "custom21_from", "custom21_relative", "custom21_to", "custom22_from", "custom22_relative", "custom22_to", "custom23_from", "custom23_relative", "custom23_to", "custom24_from", "custom24_relative", "custom24_to",
                "custom25", "custom26", "custom27", "custom28", "custom29", "custom30",
                "class", "subclass", "description", "name"
            };

            // use post
            var response = await PostAsync<WorkspacesQueryParams, ApiResponse<SearchResponse<Workspace>>>( $"libraries/{LibraryId}/workspaces/search", search_params ).ConfigureAwait( false );

            // The search result nests items under Results; they are lifted into a flat list. Data
            // is null when the response carries no payload, and Total is copied across.
            return new ApiResponse<IList<Workspace>>
            {
                Data = response.Data?.Results,
                Total = response.Total
            };
        }

        /// <summary>
        /// Accepts 1 to 30 inclusive, matching the custom1 to custom30 names used in the paths; 0
        /// or 31 throws ArgumentOutOfRangeException.
        /// </summary>
        public static void CheckCustomRange( int number )
        {
            if (number < 1 || number > 30)
                throw new ArgumentOutOfRangeException( nameof( number ) );
        }

        /// <summary>
        /// The alias is URI-escaped, so an alias holding "/" or spaces stays one path segment;
        /// custom 7 with alias "A/B" requests custom7/A%2FB.
        /// </summary>
        public Task<ApiResponse<Custom>> GetCustomAttributeAsync( int custom_number, string custom_alias )
        {
            CheckCustomRange( custom_number );
            
            return GetAsync<ApiResponse<Custom>>( $"libraries/{LibraryId}/custom{custom_number}/{Uri.EscapeDataString( custom_alias )}" );
        }


        /// <summary>
        /// A parent alias is honoured only for custom2, whose parent is custom1, and custom30,
        /// whose parent is custom29. Any other number ignores the alias and searches every value of
        /// that attribute.
        /// </summary>
        public Task<ApiResponse<IList<Custom>>> SearchCustomAttributesAsync( int custom_number, CustomsQueryParams search_params, string parent_custom_alias = "" )
        {
            if ( !string.IsNullOrEmpty( parent_custom_alias ) )
            {
                switch (custom_number)
                {
                    // For example (2, params, "C100") requests
                    // customs/custom1/C100/custom2/search.
                    case 2:
                        return SearchCustomAttributesDirectAsync( custom_number, search_params, 1, parent_custom_alias );

                    case 30:
                        return SearchCustomAttributesDirectAsync( custom_number, search_params, 29, parent_custom_alias );
                }
            }

            // Also reached for custom2 and custom30 when no parent alias is given.
            return SearchCustomAttributesDirectAsync( custom_number, search_params );          
        }

        /// <summary>
        /// Both the number and the parent alias are needed for the hierarchical path; if either is
        /// missing the flat search for custom_number runs.
        /// </summary>
        public async Task<ApiResponse<IList<Custom>>> SearchCustomAttributesDirectAsync( int custom_number, CustomsQueryParams search_params, int? parent_custom_number = null, string parent_custom_alias = "" )
        {
            CheckCustomRange( custom_number );

            // The parent number is checked only when it will be used, so an out-of-range parent
            // number with an empty alias does not throw.
            if (parent_custom_number != null && !string.IsNullOrEmpty( parent_custom_alias ))
                CheckCustomRange( parent_custom_number.Value );

            ApiResponse<IList<Custom>> response = null;

            if (parent_custom_number != null && !string.IsNullOrEmpty( parent_custom_alias )) // get customs with a parent
            {
                // Stored on the caller's object, so it is also sent as a query parameter alongside
                // the path.
                search_params.ParentAlias = parent_custom_alias;

                var query_params = GetQueryParams( search_params );

                response = await GetAsync<ApiResponse<IList<Custom>>>( BuildUrlPath(
                    $"libraries/{LibraryId}/customs/custom{parent_custom_number}/{parent_custom_alias}/custom{custom_number}/search", query_params ) ).ConfigureAwait( false );
            }
            else // get all customs for this number
            {
                // Any ParentAlias left on a reused parameter object from an earlier call is still
                // sent here.
                var query_params = GetQueryParams( search_params );

                response = await GetAsync<ApiResponse<IList<Custom>>>( BuildUrlPath(
                    $"libraries/{LibraryId}/customs/custom{custom_number}/search", query_params ) ).ConfigureAwait( false );
            }

            // ws_type is set if part of a hierarchy

            if (response.Data?.Where(x => string.IsNullOrEmpty(x.WsType )) is IEnumerable<Custom> empty_custom_list)
                foreach (var custom in empty_custom_list)
                    custom.WsType =  $"custom{custom_number}";

            // By this point every returned item with an empty WsType has been stamped with its
            // level, so custom number 5 gives "custom5", while items the server tagged keep their
            // own value. A null Data list is skipped.
            return response;
        }

        /// <summary>
        /// Returns the folders on the document's path.
        /// </summary>
        public Task<ApiResponse<IList<Folder>>> GetDocumentFoldersAsync( string doc_id )
        {
            return GetAsync<ApiResponse<IList<Folder>>>( $"libraries/{LibraryId}/documents/{doc_id}/path" );
        }

        public Task<ApiResponse<Folder>> GetFolderAsync( string folder_id )
        { 
            return GetAsync<ApiResponse<Folder>>( $"libraries/{LibraryId}/folders/{folder_id}" );
        }
       
        /// <summary>
        /// Uses the same children endpoint as GetFolderChildrenAsync, but with documents and emails
        /// excluded, so only folder-like entries come back. MaxResults still sets the page size.
        /// </summary>
        public Task<ApiResponse<IList<Folder>>> GetFolderSubfoldersAsync( string folder_id )
        {
            var children_search_params = new FolderChildrenQueryParams()
            {
                // specify not to include docs and emails as we only want the folders
                ExcludeDocs = true,
                ExcludeEmails = true
            };

            var query_params = GetQueryParams( children_search_params );

            return GetAsync<ApiResponse<IList<Folder>>>( BuildUrlPath( $"libraries/{LibraryId}/folders/{folder_id}/children", query_params )  );
        }

        /// <summary>
        /// Returns the chain of path entries for the folder.
        /// </summary>
        public Task<ApiResponse<IList<FolderPath>>> GetFolderPathAsync( string folder_id )
        {
            return GetAsync<ApiResponse<IList<FolderPath>>>( $"libraries/{LibraryId}/folders/{folder_id}/path" );
        }

        /// <summary>
        /// Children are typed as IShortcut because the list can mix folders, shortcuts and other
        /// items; callers pick them apart, as GetFolderFromIShortcut does.
        /// </summary>
        public Task<ApiResponse<IList<IShortcut>>> GetFolderChildrenAsync( string folder_id, FolderChildrenQueryParams search_params )
        {
            var query_params = GetQueryParams( search_params );
            
            return GetAsync<ApiResponse<IList<IShortcut>>>( BuildUrlPath( $"libraries/{LibraryId}/folders/{folder_id}/children", query_params ) );
        }
        
        public Task<ApiResponse<FolderOperations>> GetFolderOperationsAsync( string folder_id )
        {
            return GetAsync<ApiResponse<FolderOperations>>( $"libraries/{LibraryId}/folders/{folder_id}/operations" );
        }

        public Task<ApiResponse<Workspace>> GetWorkspaceAsync( string workspace_id )
        {
            return GetAsync<ApiResponse<Workspace>>( $"libraries/{LibraryId}/workspaces/{workspace_id}" );
        }

        /// <summary>
        /// Returns shortcuts rather than folders; GetSubfoldersAsync converts them.
        /// </summary>
        public Task<ApiResponse<IList<IShortcut>>> GetWorkspaceSubfoldersAsync( string workspace_id )
        {
            return GetAsync<ApiResponse<IList<IShortcut>>>( $"libraries/{LibraryId}/workspaces/{workspace_id}/children" );
        }

        /// <summary>
        /// Any exception from the lookup, whether not found, network or authorisation, yields false
        /// rather than being rethrown; a non-null response yields true.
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
            return GetAsync<ApiResponse<IList<Class>>>( $"libraries/{LibraryId}/classes" );
        }

        /// <summary>
        /// An empty alias also throws ArgumentNullException, not only null, because it would
        /// otherwise request the whole class list.
        /// </summary>
        public Task<ApiResponse<Class>> GetClassAsync( string alias_id )
        {
            if (string.IsNullOrEmpty( alias_id ))
                throw new ArgumentNullException( nameof( alias_id ) );

            return GetAsync<ApiResponse<Class>>( $"libraries/{LibraryId}/classes/{alias_id}" );
        }

        /// <summary>
        /// With a child id the path ends in subclasses/{child_id}; without one it lists all
        /// subclasses of alias_id.
        /// </summary>
        public Task<ApiResponse<IList<Class>>> GetSubClassesAsync( string alias_id, string child_id = "" )
        {
            var id = !string.IsNullOrEmpty( child_id ) ? $"/{child_id}" : "";

            return GetAsync<ApiResponse<IList<Class>>>( $"libraries/{LibraryId}/classes/{alias_id}/subclasses{id}" );
        }

        /// <summary>
        /// An empty alias lists all users; a given alias is appended as one more path segment.
        /// </summary>
        public Task<ApiResponse<IList<User>>> GetUsersAsync( string user_alias = "" )
        {
            var alias = !string.IsNullOrEmpty( user_alias ) ? $"/{user_alias}" : "";

            return GetAsync<ApiResponse<IList<User>>>( $"libraries/{LibraryId}/users{alias}" );
        }

        /// <summary>
        /// Used by GetCurrentUserIdAsync to fill the cached user.
        /// </summary>
        public async Task<ApiResponse<User>> GetMeAsync()
        {
            return await GetAsync<ApiResponse<User>>( $"libraries/{LibraryId}/users/me" ).ConfigureAwait( false );
        }

        public Task<ApiResponse<IList<Database>>> GetDatabasesAsyc()
        {
            return GetAsync<ApiResponse<IList<Database>>>( $"libraries/{LibraryId}/databases" );
        }

        public Task<ApiResponse<Document>> GetDocumentAsync( string doc_id )
        {
            return GetAsync<ApiResponse<Document>>( $"libraries/{LibraryId}/documents/{doc_id}" );
        }

        /// <summary>
        /// Only the DocumentProfile part of the upload is sent, as a PUT, so this changes the
        /// document's profile and no file content.
        /// </summary>
        public Task<ApiResponse> SetDocumentAsync( string doc_id, UploadDocument upload_document ) 
        {
            return PutAsync< DocumentProfile, ApiResponse >( $"libraries/{LibraryId}/documents/{doc_id}", upload_document.DocumentProfile );
        }

        public Task<SecurityResponse> GetDocumentSecurityAsync( string doc_id )
        {
            return GetAsync<SecurityResponse>( $"libraries/{LibraryId}/documents/{doc_id}/security" );
        }

        /// <summary>
        /// Posts the security request and returns the security response type directly, with no
        /// ApiResponse wrapper.
        /// </summary>
        public Task<SecurityResponse> SetDocumentSecurityAsync( string doc_id, SecurityRequest document_security )
        {
            return PostAsync<SecurityRequest, SecurityResponse>( $"libraries/{LibraryId}/documents/{doc_id}/security", document_security );
        }

        /// <summary>
        /// Sent as a multipart POST carrying the upload metadata and exactly one file, placed in
        /// the given folder.
        /// </summary>
        public Task<ApiResponse<Document>> CreateDocumentAsync( string folder_id, UploadDocument upload_document, RestFile upload_file )
        {
            return PostAsync<ApiResponse<Document>>( $"libraries/{LibraryId}/folders/{folder_id}/documents", upload_document, new RestFile[] { upload_file } );
        }

        public Task<ApiResponse<Document>> ReviseDocumentAsync( string doc_id, UploadDocument upload_document, RestFile upload_file )
        {
            // document multi part upload requires single parameter for document metadata and single file
            return PostAsync<ApiResponse<Document>>( $"libraries/{LibraryId}/documents/{doc_id}/versions", upload_document, new RestFile[] { upload_file } );
        }

        /// <summary>
        /// A PUT to the document's file endpoint, replacing the content of doc_id rather than
        /// adding a version as ReviseDocumentAsync does.
        /// </summary>
        public Task<ApiResponse<Document>> ReplaceDocumentAsync( string doc_id, UploadDocument upload_document, RestFile upload_file )
        {
            // document multi part upload requires single parameter for document metadata and single file
            return PutAsync<ApiResponse<Document>>( $"libraries/{LibraryId}/documents/{doc_id}/file", upload_document, new RestFile[] { upload_file } );
        }

        /// <summary>
        /// The "?latest" query asks for the newest version; the caller owns the returned stream and
        /// must dispose it.
        /// </summary>
        public Task<Stream> DownloadDocumentAsync( string doc_id )
        {
            return GetStreamAsync( $"libraries/{LibraryId}/documents/{doc_id}/download?latest" );
        }

        public Task<ApiResponse<CheckoutResponse>> GetDocumentCheckoutAsync( string doc_id )
        {
            // Will check if in Public working folder only - so need to move it elsewhere first
            return GetAsync<ApiResponse<CheckoutResponse>>( $"libraries/{LibraryId}/documents/{doc_id}/checkout" );
        }

        /// <summary>
        /// The bool comes straight from DeleteAsync.
        /// </summary>
        public Task<bool> DeleteDocumentAsync( string doc_id )
        {
            return DeleteAsync( $"libraries/{LibraryId}/documents/{doc_id}" );
        }

        /// <summary>
        /// Only Name is set, so the PATCH body carries the new name and leaves other profile fields
        /// as they are on the server.
        /// </summary>
        public Task<Document> RenameDocumentAsync( string doc_id, string new_name )
        {
            var doc = new Document()
            {
                Name = new_name,
            };

            return PatchAsync<Document, Document>( $"libraries/{LibraryId}/documents/{doc_id}", doc );
        }

        /// <summary>
        /// The id may name a folder or a workspace; the folder endpoint is tried first because the
        /// two use different create paths.
        /// </summary>
        public async Task<ApiResponse<Folder>> CreateFolderAsync( string folder_id, UploadFolder upload_folder )
        {
            Exception folder_exception = null;  // hold exception until both tests done
            ApiResponse<Folder> folder_response = null;

            try
            {
                // check if folder id valid
                folder_response = await GetFolderAsync( folder_id ).ConfigureAwait( false );
            }
            catch( Exception ex) { folder_exception = ex; }

            // A folder match creates under folders/{id}/subfolders and the workspace lookup is
            // never made.
            if (folder_response != null)   // no exception, so its a folder 
                return await CreateFolderAsync( folder_response.Data, upload_folder ).ConfigureAwait( false );

            try
            {
                // check if workspace id valid (or could have been a bad folder id)
                var response = await GetWorkspaceAsync( folder_id ).ConfigureAwait( false );

                // A workspace match creates under workspaces/{id}/folders.
                if (response != null)   // no exception, so its a workspace
                    return await CreateFolderAsync( response.Data, upload_folder ).ConfigureAwait( false );
            }
            catch( Exception ex) { folder_exception = ex; }

            // This holds the most recent failure: the workspace error if both lookups threw, or
            // the folder error if the workspace lookup returned null without throwing.
            if (folder_exception != null) // supply the folder exception
                throw folder_exception;

            // Reached only when neither lookup threw but both returned null.
            return null;
        }

        public Task<ApiResponse<Folder>> CreateFolderAsync( Folder parent_folder, UploadFolder upload_folder )
        {
            return PostAsync<UploadFolder, ApiResponse<Folder>>( $"libraries/{LibraryId}/folders/{parent_folder.Id}/subfolders", upload_folder );
        }

        public Task<ApiResponse<Folder>> CreateFolderAsync( Workspace parent_workspace, UploadFolder upload_folder )
        {
            return PostAsync<UploadFolder, ApiResponse<Folder>>( $"libraries/{LibraryId}/workspaces/{parent_workspace.Id}/folders", upload_folder );
        }

        public Task<bool> DeleteFolderAsync( string folder_id )
        {
            return DeleteAsync( $"libraries/{LibraryId}/folders/{folder_id}" );
        }

        /// <summary>
        /// As with document rename, a PATCH with only Name set.
        /// </summary>
        public Task<Folder> RenameFolderAsync( string folder_id, string new_name )
        {
            var folder = new Folder()
            {
                Name = new_name,
            };

            return PatchAsync<Folder, Folder>( $"libraries/{LibraryId}/folders/{folder_id}", folder );
        }

        
        // recent clients
        public Task<ApiResponse< IList<Custom> >> GetRecentClientsAsync()
        { 
            // autopopulated recent clients might not have any workspaces against them
            return GetAsync< ApiResponse< IList< Custom > > >( $"libraries/{LibraryId}/customs/custom1/recent" );
        }

        // recent matters
        public async Task<ApiResponse< IList< Workspace >>> GetRecentMattersAsync()
        {
            // filter_type=custom2 limits recent workspaces to the custom2 level and exclude_emails
            // drops email items; the nested Results are then flattened like a workspace search.
            var response = await GetAsync<ApiResponse< SearchResponse< Workspace > >>( $"libraries/{LibraryId}/recent-workspaces?exclude_emails=true&filter_type=custom2" );

            return new ApiResponse<IList<Workspace>>
            {
                Data = response.Data?.Results,
                Total = response.Total
            };
        }

        /// <summary>
        /// A Limit that is null or 0 or less is replaced by MaxResults when MaxResults is positive;
        /// Limit 0 with MaxResults 50 becomes 50, while Limit 20 stays 20. The caller's object is
        /// changed, so the limit persists if it is reused.
        /// </summary>
        protected Dictionary<string, string> GetQueryParams<TSearchParams>( TSearchParams search_params )
            where TSearchParams: PaginationOptions
        {
            // only overwrite if the page size has not been specified
            if (search_params.Limit == null || search_params.Limit <= 0)
            {
                if (MaxResults > 0)
                    search_params.Limit = MaxResults;
            }
            
            return search_params.ToDictionaryV2();
        }
        
        // only return the folders, not the workpaces, shortcuts etc
        public async Task<ApiResponse<IList<Folder>>> GetSubfoldersAsync( string folder_id )
        {
            // Same folder-then-workspace lookup as CreateFolderAsync, but it lists children
            // instead of creating one.
            Exception folder_exception = null;  // hold exception until both tests done
            ApiResponse<Folder> folder_response = null;

            try
            {
                // check if folder id valid
                folder_response = await GetFolderAsync( folder_id ).ConfigureAwait( false );
            }
            catch( Exception ex ) { folder_exception = ex; }

            // Folder children come from the children endpoint with documents and emails excluded.
            if (folder_response != null)   // no exception, so its a folder 
                return await GetFolderSubfoldersAsync( folder_id ).ConfigureAwait( false );

            try
            {
                // check if workspace id valid (or could have been a bad folder id)
                var response = await GetWorkspaceAsync( folder_id ).ConfigureAwait( false );

                if (response != null)   // no exception, so its a workspace
                {
                    // A workspace has its own children endpoint, whose entries need converting
                    // below.
                    var results = await GetWorkspaceSubfoldersAsync( folder_id ).ConfigureAwait( false );

                    // Workspace children come back as shortcuts, so each is converted to a folder;
                    // entries that are neither folders nor folder shortcuts are dropped.
                    return new ApiResponse<IList<Folder>>
                    {
                        Data = results.Data.Select(x => GetFolderFromIShortcut(x)).Where(x => x != null).ToList(),
                        Total = results.Total
                    };
                }
            }
            catch (Exception ex) { folder_exception = ex; }

            // Rethrows the latest lookup error; if neither lookup threw and both returned null,
            // the method returns null.
            if (folder_exception != null) // supply the folder exception
                throw folder_exception;

            return null;
        }

        /// <summary>
        /// A blank PaginationOptions is used, so the page size is MaxResults when positive, and
        /// otherwise none is sent.
        /// </summary>
        public Task<ApiResponse<IList<IShortcut>>> GetFavouritesAsync()
        {
            var query_params = GetQueryParams( new PaginationOptions() ); // dont have a FavouritesQueryParams

            return GetAsync<ApiResponse< IList<IShortcut>>>( BuildUrlPath( $"libraries/{LibraryId}/my-favorites/children", query_params ) );
        }

        // convert IShortcut to Folder
        internal static Folder GetFolderFromIShortcut( IShortcut input_folder )
        {
            // might be shortcut to a folder or a folder itself
            switch( input_folder )
            {
                // A plain folder is returned as is.
                case Folder folder:
                    return folder;

                // A folder shortcut yields its Target folder, so the caller gets the real folder;
                // other shortcut kinds fall through to null and are dropped by the caller.
                case FolderShortcut folder_shortcut:
                    return folder_shortcut.Target;
            }

            // if dont know what it is, ignore it
            return null;
        }

    }

}
