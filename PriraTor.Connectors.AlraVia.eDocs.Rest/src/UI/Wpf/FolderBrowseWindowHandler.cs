/*
 * Backs a folder-browse window for an eDOCS client: it offers three fixed root tabs, fetches the
 * contents of a tab, folder or workspace from the client, and turns each returned item into a view
 * model chosen by its type string. Search builds a criteria dictionary from the user's term and
 * scope and posts it to the client. The presenter is attached through AttachParent, and the
 * handler keeps the back/forward flags the presenter reports to it. PermittedSelection, built from
 * the constructor arguments, decides whether documents are listed and also serves as the search
 * scope. Delete and rename throw NotSupportedException.
 */
using PriraTor.Connectors.Sdk.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Models;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.ViewModels;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.ViewModels;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf
{
    /// <summary>
    /// Implements the base, multi-root and search mediator roles in one object, so the same
    /// PermittedSelection and Client serve browsing and searching.
    /// </summary>
    internal class FolderBrowseWindowHandler : IBrowseWindowBaseMediator, IBrowseWindowMultiRootMediator, IBrowseWindowSearchMediator
    {
        public EdocsClient Client { get; }
        public IContext Context { get; }

        public string WindowTitle { get; } = "eDOCS DM - Folder Browse";

        public IBrowseWindowPresenter Parent { get; private set; }
        /// <summary>
        /// Read by GetDataAsync to drop documents from listings and returned unchanged by
        /// GetSearchScopeAsync.
        /// </summary>
        public BrowseObjectDefinitions PermittedSelection { get; }

        public bool CanNavigateBack { get; private set; }
        public bool CanNavigateForward { get; private set; }

        /// <summary>
        /// A null client or context throws ArgumentNullException before any property is set; the
        /// browse object definitions are passed straight to BrowseTypes.
        /// </summary>
        public FolderBrowseWindowHandler( IContext context, EdocsClient client, params BrowseObjectDefinition[] args )
        {
            //Check params
            Client = client ?? throw new ArgumentNullException( "client" );
            Context = context ?? throw new ArgumentNullException( "context" );
            
            //Setup browse items
            PermittedSelection = new BrowseTypes( args );
        }

        //==============================================================================
        //   Shared Browse Functions
        //==============================================================================
        public void AttachParent( IBrowseWindowPresenter parent )
        {
            // Only stores the reference; no null check is made here.
            Parent = parent;
        }

        public Task<bool> DeleteObjectAsync( IViewerItem item )
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Item view models are picked by Item.Type: "documents" gives a document, "workspaces"
        /// gives a workspace, and any other value gives a folder. Objects that are neither
        /// FolderBrowseTabInfo nor Item throw.
        /// </summary>
        public IViewerItem FromObject( object obj )
        {
            switch ( obj )
            {
                case FolderBrowseTabInfo tabInfo :
                    return new TabItemViewModel( tabInfo );

                case Item item :
                    switch ( item.Type )
                    {
                        case "documents" :
                            return new DocumentItemViewModel( item );

                        case "workspaces" :
                            return new WorkspaceItemViewModel( item );

                        default :
                            return new FolderItemViewModel( item );
                    }
            }

            throw new Exception( $"Object type is not supported: Type={obj.GetType().Name}" );
        }
        /// <summary>
        /// Tab items are not matched here, so passing a TabItemViewModel throws ArgumentException
        /// rather than returning an Item.
        /// </summary>
        public Item GetItemFromBrowseObject( IViewerItem browse_item )
        {
            switch( browse_item )
            {
                case DocumentItemViewModel item :
                    return (Item)item.BaseObject;

                case FolderItemViewModel item :
                    return (Item)item.BaseObject;

                case WorkspaceItemViewModel item:
                    return (Item)item.BaseObject;
            }
            
            throw new ArgumentException( "Browse item not supported" );
        }
        /// <summary>
        /// Tabs, folders and workspaces all go to FoldersByIdGetAsync with the library from the
        /// connection info and the arguments 0 and 250. Any other item type leaves the response
        /// null, which ends as an empty list.
        /// </summary>
        public async Task<List<IViewerItem>> GetDataAsync( IViewerItem browse_item )
        {
            ListResponse<Item> folders = null;
            switch( browse_item )
            {
                case TabItemViewModel item :
                    Context.LogDebugMessage( LogLevel.Debug, $"Getting contents of folder '{item.Id}'" );
                    // Task.Run starts the client call on a thread-pool thread, and its returned
                    // task is awaited.
                    folders = await Task.Run( () =>
                        Client.FoldersByIdGetAsync( item.Id, Client.ConnectionInfo.Library, 0, 250 ));
                    break;

                case FolderItemViewModel item :
                    Context.LogDebugMessage( LogLevel.Debug, $"Getting contents of folder '{item.Id}'" );
                    folders = await Task.Run( () =>
                        Client.FoldersByIdGetAsync( item.Id, Client.ConnectionInfo.Library, 0, 250 ) );
                    break;
                
                case WorkspaceItemViewModel item:
                    Context.LogDebugMessage( LogLevel.Debug, $"Getting contents of workspace '{item.Id}'" );
                    folders = await Task.Run( () =>
                        Client.FoldersByIdGetAsync( item.Id, Client.ConnectionInfo.Library, 0, 250 ));
                    break;
            }

            // Documents are removed unless DOCUMENT is permitted. For example, with only FOLDER
            // permitted, a folder holding two documents and three subfolders yields three items.
            if( folders?.List != null && !PermittedSelection.Contains( BrowseTypes.DOCUMENT ) )
            {
                folders.List = folders.List.Where( item => item.Type != "documents" ).ToList();
            }
            
            // Callers get an empty list, never null, when the response or its List is null.
            return folders?.List?.Select( FromObject ).ToList() ?? new List<IViewerItem>();
        }

        /// <summary>
        /// No context menus are offered for the viewer or its items; both methods return a new
        /// empty list on each call.
        /// </summary>
        public List<ViewerContextMenuViewModel> GetViewerContextMenu( IViewerItem browse_item )
        {
            return new List<ViewerContextMenuViewModel>();
        }

        public List<ViewerContextMenuViewModel> GetViewerItemContextMenu( IViewerItem browse_item )
        {
            var list = new List<ViewerContextMenuViewModel>();
            return list;
        }
        
        /// <summary>
        /// root_folder_id is ignored; the result is always the single Recently Edited tab.
        /// </summary>
        public async Task<List<IViewerItem>> GotoRootFolderAsync( string root_folder_id )
        {
            // As we are not using this method, just return a single item
            return new List<IViewerItem>() { new TabItemViewModel( new FolderBrowseTabInfo( "recentedits", "Recently Edited" )) };
        }
        
        public void LogException( Exception ex )
        {
            // Flattening unwraps nested aggregates, and the first inner exception is the one
            // logged and shown.
            if( ex is AggregateException agg_ex )
            {
                ex = agg_ex.Flatten().InnerException;
            }
            
            Context.LogException(LogLevel.Error, ex, true );
            // Shows a modal message box, so this blocks until the user closes it.
            MessageBox.Show(ex.Message, "Browse Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public Task<bool> RenameObjectAsync( IViewerItem item )
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// The presenter reports navigation state here; the flags are exposed through
        /// CanNavigateBack and CanNavigateForward.
        /// </summary>
        public void UpdateBackPermitted( bool permitted )
        {
            CanNavigateBack = permitted;
        }
        public void UpdateForwardPermitted( bool permitted )
        {
            CanNavigateForward = permitted;
        }

        //==============================================================================
        //   Multi-Root Directory Browse Functions
        //==============================================================================

        public async Task<List<IViewerItem>> GetRootsAsync()
        {
            // The tab IDs later reach GetDataAsync through its TabItemViewModel case when a tab is
            // opened.
            return new List<IViewerItem>()
            {
                new TabItemViewModel(new FolderBrowseTabInfo("recentedits","Recently Edited") ),
                new TabItemViewModel(new FolderBrowseTabInfo("public","Public Folders") ),
                new TabItemViewModel(new FolderBrowseTabInfo("checkedout","Checked Out") )
            };
        }


        //==============================================================================
        //   Search Related Functions
        //==============================================================================

        public async Task<List<IViewerItem>> SearchAsync( IViewerItem browse_item )
        {
            // Only ViewerItemSearch is handled; any other item falls through and returns null.
            switch ( browse_item )
            {
                case ViewerItemSearch vis :
                    var search = vis.BaseObject;
                    var search_term = vis.BaseObject.SearchTerm;
                    
                    if( string.IsNullOrEmpty( search_term ) )
                    {
                        Context.LogDebugMessage( LogLevel.Info, $"Search term is blank." );
                        // A blank term returns null, not an empty list, after an Info-level log
                        // entry.
                        return null;
                    }

                    var filter = new SearchFormData();
                    filter.Criteria = new Dictionary<string, string>();

                    // Int64.TryParse allows surrounding whitespace and a sign, so " 42" searches
                    // DOCNUM "42" and "-5" searches DOCNUM "-5".
                    if( Int64.TryParse( search_term, out var doc_num ) )
                    {
                        // User has entered a docnum - we'll just search on the docnum
                        filter.Criteria.Add( "DOCNUM", doc_num.ToString() );
                    }
                    else
                    {
                        // Search on docname, append a wildcard if there is none in the search term
                        if( !search_term.Contains( "*" ) )
                        {
                            // "report" becomes "report*", while "rep*rt" is sent unchanged.
                            search_term += "*";
                        }
                        filter.Criteria.Add( "DOCNAME", search_term );
                    }
            
                    // Add in some filters for search scopes
                    if( search.Scope.SetEquals( new BrowseTypes( BrowseTypes.DOCUMENT ) ) )
                    {
                        filter.Criteria.Add( "ITEM_TYPE", "D" );
                    }
                    else if( search.Scope.SetEquals( new BrowseTypes( BrowseTypes.FOLDER ) ) )
                    {
                        filter.Criteria.Add( "ITEM_TYPE", "F" );
                    }
            
                    // Returns at most the first 250 results, sorted by DOCNAME. A response with no
                    // list gives an empty list.
                    return (await Client.SearchesEvaluationPostAsync( Client.ConnectionInfo.Library, filter, 
                        0, 250, "DOCNAME" ))?.List?.Select( FromObject ).ToList() ?? new List<IViewerItem>();

            }

            return null;
        }
        /// <summary>
        /// The search context is ignored; the scope is always the set of permitted browse types.
        /// </summary>
        public async Task<BrowseObjectDefinitions> GetSearchScopeAsync( SearchContext context_item )
        {
            return PermittedSelection;
        }
    }
}
