/*
 * Runs a modal dialog that lets the user pick a folder or document path on the server that
 * ServiceClient talks to, using three tabs: a browse tree filled level by level on double-click, a
 * paged search list, and a favourites tree fetched once. The ChooseFolderDialogOptions passed in
 * decide whether documents or folders are sought, which tabs remain, an optional root folder, a
 * file-type filter and whether an association type can be chosen. Browse nodes carry their
 * NodeTypes in Tag, while favourite nodes carry the whole Node, and paths are built from
 * TreeNode.FullPath. The Load event sets up columns, tabs and the association list, and Shown then
 * fills the top level of the tree. OK_Button_Click fills SelectedPath and sets DialogResult, and
 * the caller reads SelectedPath and SelectedAssociationType after the dialog closes.
 */
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
	internal class ChooseFolder_Form : Form
	{
		/// <summary>
		/// Used for logging and for showing child dialogs.
		/// </summary>
		private readonly Sdk.Client.IContext _context;
		/// <summary>
		/// Every server call goes through this client, including the search paging state that Next
		/// and Previous rely on.
		/// </summary>
		private readonly ServiceClient _client;
		private readonly ChooseFolderDialogOptions _properties;

		/// <summary>
		/// InitializeComponent must run first, because it wires
		/// SearchFor_ComboBox_SelectedIndexChanged. Setting SelectedIndex here then relabels the
		/// search fields. CanSelectDocument wins over CanSelectFolder. If neither is set, the
		/// search type combo keeps its designer state.
		/// </summary>
		public ChooseFolder_Form( Sdk.Client.IContext context, ServiceClient client, ChooseFolderDialogOptions properties )
		{
			InitializeComponent();

			// store references
			this._context = context ?? throw new ArgumentNullException( nameof( context ) );
			this._client = client ?? throw new ArgumentNullException( nameof( client ) );
			this._properties = properties ?? throw new ArgumentNullException( nameof( properties ) );

			// Starts empty rather than null, so a caller reading it without a selection gets "".
			this.SelectedPath = "";

			if( this._properties.CanSelectDocument )
			{
				this.SearchFor_ComboBox.SelectedIndex = 1; // default to document search
				this.SearchFor_ComboBox.Enabled = false;
				this.CreateFolder_Button.Visible = false;
				this.Text = "Select a file";
			}
			else if( this._properties.CanSelectFolder )
			{
				this.SearchFor_ComboBox.SelectedIndex = 0; // default to folder search
				this.SearchFor_ComboBox.Enabled = false;
				this.Text = "Select a folder";
			}
		}

		public string SelectedPath { get; private set; }

		/// <summary>
		/// Unboxes the bound value, so it is only meaningful when ForAssociations filled the combo
		/// in ChooseFolderDialog_Load.
		/// </summary>
		public AssociationTypes SelectedAssociationType => ( AssociationTypes )this.Associations_ComboBox.SelectedValue;

		private void ChooseFolderDialog_Load( object sender, EventArgs e )
		{
			// setup the search listview columns
			this.ListView.Columns.Clear();
			// A width of -1 makes the column size to its longest item.
			this.ListView.Columns.Add( "Name", 150 );
			this.ListView.Columns.Add( "Full Path", -1 );

			// Leaves only the Browse tab, which is how the nested folder picker in
			// SelectSearchFolder_Button_Click runs.
			if( this._properties.OnlyShowBrowseTab )
			{
				this.Tabs.TabPages.Remove( this.FolderSearch_Tab );
				this.Tabs.TabPages.Remove( this.Favourites_Tab );
			}

			this.Associations_ComboBox.Visible = false;
			if( this._properties.ForAssociations )
			{
				var comboBoxData = new List<AssociationTypeItem>
				{
					new AssociationTypeItem( "Related", AssociationTypes.Related ),
					new AssociationTypeItem( "Rendition", AssociationTypes.Rendition ),
					new AssociationTypeItem( "Copy Of", AssociationTypes.CopyOf ),
					new AssociationTypeItem( "Parent Document", AssociationTypes.ParentDocument ),
					new AssociationTypeItem( "Derived From", AssociationTypes.DerivedFrom )
				};

				// set the ComboBox defaults
				this.Associations_ComboBox.DisplayMember = "Name";
				// These strings must match the property names of AssociationTypeItem, or binding
				// cannot find the display text and value.
				this.Associations_ComboBox.ValueMember = "Type";
				this.Associations_ComboBox.DataSource = comboBoxData;
				this.Associations_ComboBox.SelectedValue = AssociationTypes.Related;
				this.Associations_ComboBox.Visible = true;
			}
		}

		/// <summary>
		/// Show an error to the user
		/// </summary>
		/// <param name="result"></param>
		private void DisplayClientError( ClientResult result )
		{
			// Does nothing for a successful result, so callers may pass any result without
			// checking it first.
			if( !result.Success )
			{
				MessageBox.Show( this, result.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Populate the treeview with subnodes
		/// </summary>
		private async void TreeView_NodeMouseDoubleClick( object sender, TreeNodeMouseClickEventArgs e )
		{
			var node = e.Node;
			// add the sub nodes for the double-clicked node
			await this.ExpandNodeAsync( node );
		}

		/// <summary>
		/// Reloads the children of a Domain or Folder node from the server. Other node types are
		/// left with no children. The form is disabled for the duration so no second expansion or
		/// button click can start while the call is pending. The finally block always restores the
		/// cursor and re-enables the form, even after a logged exception.
		/// </summary>
		private async Task ExpandNodeAsync( TreeNode selected_node )
		{
			FormUtil.SetWaitCursor( this );
			this.Enabled = false;
			this.Refresh();

			try
			{
				// always remove old nodes before adding new ones to ensure we don't keep adding nodes when a node is already expanded
				selected_node.Nodes.Clear();

				// Every node in the browse tree gets a NodeTypes value in Tag, either in
				// ChooseFolder_Form_Shown or below.
				var type = ( NodeTypes )selected_node.Tag;
				if( ( type == NodeTypes.Domain ) || ( type == NodeTypes.Folder ) )
				{
					// get the full path to this node
					var fullPathToNode = selected_node.FullPath;

					// if a root folder has been specified and the path does not already start with it then prepend it
					if( !string.IsNullOrEmpty( this._properties.RootFolderPath ) && !fullPathToNode.StartsWith( this._properties.RootFolderPath, StringComparison.Ordinal ) )
					{
						// When the root node's text is the root path itself, FullPath already
						// starts with it and is sent unchanged.
						fullPathToNode = Path.Combine( this._properties.RootFolderPath, selected_node.FullPath );
					}

					var results = await this._client.GetSubNodesAsync( fullPathToNode );
					if( results.Success )
					{
						// cache the list item properties to minimise accessor method calls
						var selected_node_nodes = selected_node.Nodes;

						// Name holds the server id, while Text holds what the user sees and what
						// FullPath is built from.
						foreach( Node sub_folder in results.Value )
						{
							var treeview_node = new TreeNode();
							treeview_node.Text = sub_folder.Name;
							treeview_node.Name = sub_folder.Id;
							treeview_node.Tag = sub_folder.Type;

							// Folders and domains are always added. Documents are added only in
							// document mode and only if their extension passes the filter.
							if( ( sub_folder.Type == NodeTypes.Domain ) || ( sub_folder.Type == NodeTypes.Folder ) )
							{
								treeview_node.ImageKey = "folder";
								treeview_node.SelectedImageKey = "folder";
								selected_node_nodes.Add( treeview_node );
							}
							else
							{
								// its a document so filter out any files that do not match the file type filter
								// note: if we are looking for a folder on our association dialog then don't display files at all
								if( this._properties.CanSelectDocument )
								{
									var extension = Path.GetExtension( treeview_node.Text );
									// The extension keeps its dot and the match ignores case. For
									// example, "report.PDF" gives ".PDF", which matches a filter
									// entry ".pdf". A null filter lets every file through.
									if( ( this._properties.FilterFileTypes == null ) || this._properties.FilterFileTypes.Contains( extension, StringComparer.CurrentCultureIgnoreCase ) )
									{
										this.ApplyIconToTreeNodeByExtension( treeview_node, extension );
										selected_node_nodes.Add( treeview_node );
									}
								}
							}
						}
					}
					else
					{
						this.DisplayClientError( results );
					}

					// show the folder as expanded
					selected_node.Expand();
				}
			}
			catch( Exception ex )
			{
				this._context.LogException( LogLevel.Error, ex );
			}
			finally
			{
				FormUtil.SetDefaultCursor( this );
				this.Enabled = true;
				this.Refresh();
			}
		}

		/// <summary>
		/// Leading dots are stripped so the key can match the image names set in
		/// InitializeComponent. For example, ".png" gives "png", which exists, while ".docx" gives
		/// "docx", which does not and falls back to "file". A null extension becomes "", which also
		/// gets "file".
		/// </summary>
		private void ApplyIconToTreeNodeByExtension( TreeNode node, string extension )
		{
			var key = extension?.TrimStart( new[] { '.' } ) ?? "";
			if( this.ImageList.Images.ContainsKey( key ) )
			{
				node.SelectedImageKey = key;
				node.ImageKey = key;
			}
			else
			{
				node.ImageKey = "file";
				node.SelectedImageKey = "file";
			}
		}

		/// <summary>
		/// Sorting by a bool puts false first, so folders and domains come before documents, each
		/// group ordered by name. Each node's Tag holds the Node so that OK_Button_Click can read
		/// FullPath. The full path is shown only as a tooltip.
		/// </summary>
		private void PopulateFavouritesTreeview( List<Node> favourites )
		{
			try
			{
				this.Favourites_TreeView.Nodes.Clear();
				if( favourites != null )
				{
					foreach( var fav in favourites.OrderBy( f => f.Type == NodeTypes.Document ).ThenBy( f => f.Name ) )
					{
						var node = new TreeNode( Path.GetFileName( fav.Name ) );
						node.Tag = fav;
						node.ToolTipText = fav.FullPath;

						if( fav.Type == NodeTypes.Document )
						{
							// its a document
							var extension = Path.GetExtension( fav.Name ).TrimStart( new[] { '.' } );
							this.ApplyIconToTreeNodeByExtension( node, extension );
						}
						else
						{
							node.ImageKey = "folder";
							node.SelectedImageKey = "folder";
						}

						this.Favourites_TreeView.Nodes.Add( node );
					}
				}
			}
			catch( Exception ex )
			{
				this._context.LogException( LogLevel.Error, ex );
			}
			finally
			{
				this.UseWaitCursor = false;
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a subfolder under the selected browse node after asking for a name. For example,
		/// a node whose FullPath is "Lib\Projects" plus the name "New" gives "Lib\Projects\New". On
		/// success the parent is expanded again, which clears and reloads its children so that the
		/// new folder appears.
		/// </summary>
		private async void CreateFolder_Button_Click( object sender, EventArgs e )
		{
			if( this.TreeView.SelectedNode == null )
			{
				this._context.LogDebugMessage( LogLevel.Info, "Unable to create folder. A parent folder must be selected first" );
				MessageBox.Show( "You must select a folder in the Browse tab first.", "Unable to create folder", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// get the selected node so that we can refresh it once a folder is created
			var treenode = this.TreeView.SelectedNode;
			// Only a domain or folder may be the parent. Selecting a document makes the click do
			// nothing.
			var type = ( NodeTypes )treenode.Tag;
			var fullPath = treenode.FullPath;

			// can only create folders under a valid folder or a domain (which is also a folder)
			if( ( type == NodeTypes.Domain ) || ( type == NodeTypes.Folder ) )
			{
				using( var input_dialog = new CreateFolder_Form() )
				{
					if( DialogHelper.ShowDialog( this._context, input_dialog, this, WindowStartupLocation.CenterOwner ) == DialogResult.OK )
					{
						var folder_name = input_dialog.NewFolderName;
						var new_folder_path = Path.Combine( fullPath, folder_name );

						this._context.LogDebugMessage( LogLevel.Debug, "Creating folder " + new_folder_path );

						var result = this._client.CreateFolderAsync( new_folder_path ).GetAwaiter().GetResult();
						if( result.Success )
						{
							// update the parent to reflect the change
							await this.ExpandNodeAsync( treenode );
						}
						else
						{
							this.DisplayClientError( result );
						}
					}
				}
			}
		}

		/// <summary>
		/// Switching to Search disables folder creation and copies the selected browse path into
		/// Look In, with a leading and trailing backslash. For example, "Lib\Sub" becomes
		/// "\Lib\Sub\". Replace then collapses any doubled backslash. Any tab other than Search or
		/// Browse is Favourites, which loads on first visit.
		/// </summary>
		private void Tabs_SelectedIndexChanged( object sender, EventArgs e )
		{
			if( this.Tabs.SelectedTab == this.FolderSearch_Tab )
			{
				this.CreateFolder_Button.Enabled = false;
				// set the look in field to the selected browse tab folder
				if( this.TreeView.SelectedNode != null )
				{
					this.LookIn_Text.Text = $@"\{this.TreeView.SelectedNode.FullPath.TrimStart( new[] { '\\' } )}\";
					this.LookIn_Text.Text = this.LookIn_Text.Text.Replace( @"\\", @"\" );
				}
			}
			else if( this.Tabs.SelectedTab == this.FolderBrowser_Tab )
			{
				this.CreateFolder_Button.Enabled = this.TreeView.SelectedNode != null;
			}
			else
			{
				this.LoadFavouritesTab();
			}
		}

		/// <summary>
		/// Set in finally, so favourites are fetched at most once per dialog, even when the call
		/// fails or throws. The early return also passes through finally.
		/// </summary>
		private bool _favouritesLoaded;
		private void LoadFavouritesTab()
		{
			if( this._favouritesLoaded )
			{
				return;
			}

			try
			{
				this._context.LogDebugMessage( LogLevel.Debug, "Loading favourites" );
				var result = this._client.GetFavouritesAsync().GetAwaiter().GetResult();
				if( result.Success )
				{
					this.PopulateFavouritesTreeview( result.Value );
				}
				else
				{
					this.DisplayClientError( result );
					return;
				}
			}
			catch( Exception ex )
			{
				this._context.LogException( LogLevel.Error, ex );
			}
			finally
			{
				this._favouritesLoaded = true;
			}
		}

		/// <summary>
		/// At least one of name or id must be given. SearchAsync starts a search on the client, and
		/// Next_Button_Click then fetches the first page. The page calls take no search arguments,
		/// so the client holds the current search between calls. Paging buttons are disabled until
		/// a page arrives.
		/// </summary>
		private void Search_Button_Click( object sender, EventArgs e )
		{
			if( string.IsNullOrEmpty( this.SearchName_TextBox.Text ) && string.IsNullOrEmpty( this.SearchNumber_TextBox.Text ) )
			{
				MessageBox.Show("Please specify a search value.");
				return;
			}
			this.Previous_Button.Enabled = false;
			this.Next_Button.Enabled = false;

			// clear the list
			this.ListView.Items.Clear();

			ClientResult result;
			// Index 0 is "Folder" and index 1 is "Document", following the item order in
			// InitializeComponent.
			if( this.SearchFor_ComboBox.SelectedIndex == 0 )
			{
				result = this._client.SearchAsync( this.LookIn_Text.Text, this.SearchName_TextBox.Text, this.SearchNumber_TextBox.Text, "FOLDERSONLY", "FOLDERNAME", true ).GetAwaiter().GetResult();
			}
			else
			{
				result = this._client.SearchAsync( this.LookIn_Text.Text, this.SearchName_TextBox.Text, this.SearchNumber_TextBox.Text, "DOCUMENTSONLY", "DOCUMENTNAME", true ).GetAwaiter().GetResult();
			}

			if( result.Success )
			{
				this.Next_Button_Click( this, new EventArgs() );
			}
			else
			{
				this.DisplayClientError( result );
				return;
			}
		}

		/// <summary>
		/// Fills SelectedPath from whichever tab is showing. Setting DialogResult closes the modal
		/// form, so nothing happens when no item is selected.
		/// </summary>
		private void OK_Button_Click( object sender, EventArgs e )
		{
			if( this.Tabs.SelectedTab == this.FolderBrowser_Tab )
			{
				if( this.TreeView.SelectedNode != null )
				{
					// set the selected path
					this.SetSelectedPath();

					var nodeType = ( NodeTypes )this.TreeView.SelectedNode.Tag;
					if( nodeType == NodeTypes.Document )
					{
						// its a document so trim any trailing separators from the path
						this.SelectedPath = this.SelectedPath.TrimEnd( new[] { '\\', '/' } );

						// Only a successful lookup that reports "100" keeps the dialog open. If
						// the lookup fails, the path is still accepted.
						var result = this._client.GetDocumentAsync( this.SelectedPath ).GetAwaiter().GetResult();
						if( result.Success )
						{
							var document = result.Value;
							if( document.PercentCompleted == "100" )
							{
								// the document has been completed so should NOT be considered as a target for uploads
								MessageBox.Show( "The selected document has been completed.\nPlease choose another document instead.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning ); ;
								return;
							}
						}
					}

					this.DialogResult = DialogResult.OK;
				}

			}
			else if( this.Tabs.SelectedTab == this.FolderSearch_Tab )
			{
				if( this.ListView.SelectedItems.Count > 0 )
				{
					// MultiSelect is off, so index 0 is the only selection. Column 0 is the name
					// and column 1 is the containing path. For documents they are joined into the
					// full file path.
					var selected_item = this.ListView.SelectedItems[0];
					var selectedName = selected_item.SubItems[0].Text;
					var selectedPath = selected_item.SubItems[1].Text;
					var toReturn = selectedPath;
					if( this.SearchFor_ComboBox.SelectedIndex == 1 )
					{
						// document
						toReturn = Path.Combine( selectedPath, selectedName );
					}
					this.SelectedPath = toReturn;
					this.DialogResult = DialogResult.OK;
				}

			}
			else
			{
				if( this.Favourites_TreeView.SelectedNode != null && this.Favourites_TreeView.SelectedNode.Tag != null )
				{
					// its a favourite
					var fav = this.Favourites_TreeView.SelectedNode.Tag as Node;
					this.SelectedPath = fav.FullPath;
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Shares the display logic with Next_Button_Click. The FirstPage and LastPage flags from
		/// the server decide which paging buttons stay enabled. On failure both buttons are
		/// disabled and the range label is hidden.
		/// </summary>
		private void Previous_Button_Click( object sender, EventArgs e )
		{
			// clear any existing results
			this.ListView.Items.Clear();

			var result = this._client.GetPreviousSearchPageAsync().GetAwaiter().GetResult();
			if( result.Success )
			{
				// get the previous page of results
				var searchResults = result.Value;
				this.PopulateSearchListView( searchResults.Results );

				this.Previous_Button.Enabled = !searchResults.FirstPage;
				this.Next_Button.Enabled = !searchResults.LastPage;
				this.ItemCount_label.Visible = true;
				this.ItemCount_label.Text = $"Displaying items {searchResults.RangeFrom} to {searchResults.RangeTo}.";
			}
			else
			{
				this.Previous_Button.Enabled = false;
				this.Next_Button.Enabled = false;
				this.ItemCount_label.Visible = false;
			}
		}

		private void Next_Button_Click( object sender, EventArgs e )
		{
			// clear any existing results
			this.ListView.Items.Clear();
			var result = this._client.GetNextSearchPageAsync().GetAwaiter().GetResult();
			if( result.Success )
			{
				// get the next page of results
				var searchResults = result.Value;
				this.PopulateSearchListView( searchResults.Results );

				this.Previous_Button.Enabled = !searchResults.FirstPage;
				this.Next_Button.Enabled = !searchResults.LastPage;
				this.ItemCount_label.Visible = true;
				this.ItemCount_label.Text = $"Displaying items {searchResults.RangeFrom} to {searchResults.RangeTo}.";
			}
			else
			{
				this.Previous_Button.Enabled = false;
				this.Next_Button.Enabled = false;
				this.ItemCount_label.Visible = false;
			}
		}

		/// <summary>
		/// BeginUpdate and EndUpdate stop the list redrawing for each added row. EndUpdate sits in
		/// finally so the list cannot stay frozen. A null list simply leaves the view empty.
		/// </summary>
		private void PopulateSearchListView( List<SearchResult> search_results )
		{
			this.ListView.BeginUpdate();
			try
			{
				// now process the search results that came back from the server
				if( search_results != null )
				{
					foreach( var result in search_results )
					{
						this.ListView.Items.Add( new ListViewItem( new[] { result.Name, result.Path } ) );
					}
				}

				this.ListView.FillColumns();
			}
			finally
			{
				this.ListView.EndUpdate();
			}
		}

		/// <summary>
		/// Shown runs after Load, so the columns and tabs already exist. With no root folder the
		/// tree starts at the library nodes, skipping hidden ones. With a root folder it starts at
		/// a single folder node whose text is that path, and that node is expanded at once.
		/// </summary>
		private async void ChooseFolder_Form_Shown( object sender, EventArgs e )
		{
			if( string.IsNullOrEmpty( this._properties.RootFolderPath ) )
			{
				// get the library nodes
				var libraries = this._client.GetLibraryNodesAsync().GetAwaiter().GetResult();

				// if successful then populate the treeview
				if( libraries.Success )
				{
					var tree_view_nodes = this.TreeView.Nodes;

					foreach( var item in libraries.Value )
					{
						var node = new TreeNode();
						node.Text = item.Name;
						node.Name = item.Id;
						node.Tag = item.Type;
						node.ImageKey = "folder";
						node.SelectedImageKey = "folder";

						// dont add hidden nodes
						if( !item.IsHidden )
						{
							tree_view_nodes.Add( node );
						}
					}
				}
				else
				{
					this.DisplayClientError( libraries );
					return;
				}
			}
			else
			{
				var node = new TreeNode();
				node.Text = this._properties.RootFolderPath;
				node.ImageKey = "folder";
				node.SelectedImageKey = "folder";
				node.Tag = NodeTypes.Folder;

				this.TreeView.Nodes.Add( node );
				await this.ExpandNodeAsync( node );
			}

		}

		private void TreeView_NodeMouseClick( object sender, TreeNodeMouseClickEventArgs e )
		{
			this.TreeView.SelectedNode = e.Node;

			this.SetSelectedPath();
		}

		/// <summary>
		/// Requires a selected browse node. For example, FullPath "Lib\Sub" gives "\Lib\Sub". A
		/// leading backslash is trimmed before one is added, so there is never a double backslash
		/// at the front.
		/// </summary>
		private void SetSelectedPath()
		{
			// documents/folders will have \ in them so prepend one here
			this.SelectedPath = @"\" + this.TreeView.SelectedNode.FullPath.TrimStart( new[] { '\\' } );
			this.SelectedPath = this.SelectedPath.Replace( @"\\", @"\" );
		}

		private void Favourites_TreeView_NodeMouseClick( object sender, TreeNodeMouseClickEventArgs e )
		{
			this.Favourites_TreeView.SelectedNode = e.Node;
		}

		/// <summary>
		/// Opens a second instance of this form, sharing the same context and client, limited to
		/// picking a folder on the Browse tab. Its path fills Look In only when the user presses
		/// OK.
		/// </summary>
		private void SelectSearchFolder_Button_Click( object sender, EventArgs e )
		{
			try
			{
				var options = new ChooseFolderDialogOptions { CanSelectFolder = true, OnlyShowBrowseTab = true };
				using( var form = new ChooseFolder_Form( this._context, this._client, options ) )
				{
					if( DialogHelper.ShowDialog( this._context, form, this, WindowStartupLocation.CenterOwner ) == DialogResult.OK )
					{
						this.LookIn_Text.Text = form.SelectedPath;
					}
				}
			}
			catch( Exception ex )
			{
				this._context.LogException( LogLevel.Error, ex );
			}
		}

		/// <summary>
		/// Folder searches hide the id field, while document searches show it.
		/// </summary>
		private void SearchFor_ComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if( this.SearchFor_ComboBox.SelectedIndex == 0 )
			{
				// folder
				this.SearchName_Label.Text = "Folder Name:";
				this.SearchNumber_Label.Text = "Folder Id:";
				this.SearchNumber_Label.Visible = false;
				this.SearchNumber_TextBox.Visible = false;
			}
			else
			{
				// document
				this.SearchName_Label.Text = "Document Name:";
				this.SearchNumber_Label.Text = "Document Id:";
				this.SearchNumber_Label.Visible = true;
				this.SearchNumber_TextBox.Visible = true;
			}
		}

		/// <summary>
		/// Disposes the container that owns the image list, tooltip and context menu, then the
		/// form's controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( this.components != null ) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout and wires every event handler. The image keys set below are the names
		/// used by ApplyIconToTreeNodeByExtension and by the "folder" assignments throughout the
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			var resources = new ComponentResourceManager( typeof( ChooseFolder_Form ) );
			this.ImageList = new ImageList( this.components );
			this.CreateFolder_Button = new Button();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.Main_ContextMenuStrip = new ContextMenuStrip( this.components );
			this.Main_ToolTip = new ToolTip( this.components );
			this.Associations_ComboBox = new ComboBox();
			this.Main_TableLayoutPanel = new TableLayoutPanel();
			this.Tabs = new TabControl();
			this.FolderBrowser_Tab = new TabPage();
			this.TreeView = new TreeView();
			this.FolderSearch_Tab = new TabPage();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.LookIn_Label = new Label();
			this.SelectSearchFolder_Button = new Button();
			this.SearchFor_Label = new Label();
			this.ListView = new ListView();
			this.LookIn_Text = new TextBox();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.Previous_Button = new Button();
			this.Next_Button = new Button();
			this.SearchFor_ComboBox = new ComboBox();
			this.SearchName_Label = new Label();
			this.SearchName_TextBox = new TextBox();
			this.SearchNumber_Label = new Label();
			this.SearchNumber_TextBox = new TextBox();
			this.Search_Button = new Button();
			this.ItemCount_label = new Label();
			this.Favourites_Tab = new TabPage();
			this.Favourites_TreeView = new TreeView();
			this.Buttons2_FlowLayoutPanel = new FlowLayoutPanel();
			this.Buttons1_FlowLayoutPanel = new FlowLayoutPanel();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.Tabs.SuspendLayout();
			this.FolderBrowser_Tab.SuspendLayout();
			this.FolderSearch_Tab.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.Favourites_Tab.SuspendLayout();
			this.Buttons2_FlowLayoutPanel.SuspendLayout();
			this.Buttons1_FlowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// ImageList
			//
			this.ImageList.ImageStream = ( ImageListStreamer )resources.GetObject( "ImageList.ImageStream" );
			this.ImageList.TransparentColor = Color.Transparent;
			this.ImageList.Images.SetKeyName( 0, "file" );
			this.ImageList.Images.SetKeyName( 1, "gif" );
			this.ImageList.Images.SetKeyName( 2, "jpg" );
			this.ImageList.Images.SetKeyName( 3, "pdf" );
			this.ImageList.Images.SetKeyName( 4, "png" );
			this.ImageList.Images.SetKeyName( 5, "tif" );
			this.ImageList.Images.SetKeyName( 6, "folder" );
			this.ImageList.Images.SetKeyName( 7, "favourite" );
			//
			// CreateFolder_Button
			//
			this.CreateFolder_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.CreateFolder_Button.Font = new Font( "Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.CreateFolder_Button.Location = new Point( 3, 3 );
			this.CreateFolder_Button.Name = "CreateFolder_Button";
			this.CreateFolder_Button.Size = new Size( 97, 29 );
			this.CreateFolder_Button.TabIndex = 0;
			this.CreateFolder_Button.Text = "Create Folder";
			this.CreateFolder_Button.UseVisualStyleBackColor = true;
			this.CreateFolder_Button.Click += new EventHandler( this.CreateFolder_Button_Click );
			//
			// OK_Button
			//
			this.OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.OK_Button.Font = new Font( "Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.OK_Button.Location = new Point( 189, 3 );
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size( 76, 31 );
			this.OK_Button.TabIndex = 1;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new EventHandler( this.OK_Button_Click );
			//
			// Cancel_Button
			//
			this.Cancel_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Font = new Font( "Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.Cancel_Button.Location = new Point( 271, 3 );
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size( 76, 31 );
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			//
			// Main_ContextMenuStrip
			//
			this.Main_ContextMenuStrip.Name = "Treeview_ContextMenuStrip";
			this.Main_ContextMenuStrip.Size = new Size( 61, 4 );
			//
			// Associations_ComboBox
			//
			this.Associations_ComboBox.Anchor = AnchorStyles.Left;
			this.Associations_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Associations_ComboBox.FormattingEnabled = true;
			this.Associations_ComboBox.Location = new Point( 3, 8 );
			this.Associations_ComboBox.Name = "Associations_ComboBox";
			this.Associations_ComboBox.Size = new Size( 180, 21 );
			this.Associations_ComboBox.TabIndex = 0;
			this.Main_ToolTip.SetToolTip( this.Associations_ComboBox, "Select an association type" );
			//
			// Main_TableLayoutPanel
			//
			this.Main_TableLayoutPanel.ColumnCount = 2;
			this.Main_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
			this.Main_TableLayoutPanel.ColumnStyles.Add( new ColumnStyle() );
			this.Main_TableLayoutPanel.Controls.Add( this.Tabs, 0, 0 );
			this.Main_TableLayoutPanel.Controls.Add( this.Buttons2_FlowLayoutPanel, 0, 1 );
			this.Main_TableLayoutPanel.Controls.Add( this.Buttons1_FlowLayoutPanel, 1, 1 );
			this.Main_TableLayoutPanel.Dock = DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new Point( 0, 0 );
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 2;
			this.Main_TableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
			this.Main_TableLayoutPanel.RowStyles.Add( new RowStyle() );
			this.Main_TableLayoutPanel.Size = new Size( 510, 503 );
			this.Main_TableLayoutPanel.TabIndex = 0;
			//
			// Tabs
			//
			this.Tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Main_TableLayoutPanel.SetColumnSpan( this.Tabs, 2 );
			this.Tabs.Controls.Add( this.FolderBrowser_Tab );
			this.Tabs.Controls.Add( this.FolderSearch_Tab );
			this.Tabs.Controls.Add( this.Favourites_Tab );
			this.Tabs.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.Tabs.HotTrack = true;
			this.Tabs.Location = new Point( 3, 3 );
			this.Tabs.Name = "Tabs";
			this.Tabs.SelectedIndex = 0;
			this.Tabs.Size = new Size( 504, 454 );
			this.Tabs.TabIndex = 0;
			this.Tabs.SelectedIndexChanged += new EventHandler( this.Tabs_SelectedIndexChanged );
			//
			// FolderBrowser_Tab
			//
			this.FolderBrowser_Tab.BackColor = Color.Transparent;
			this.FolderBrowser_Tab.Controls.Add( this.TreeView );
			this.FolderBrowser_Tab.Location = new Point( 4, 26 );
			this.FolderBrowser_Tab.Name = "FolderBrowser_Tab";
			this.FolderBrowser_Tab.Padding = new Padding( 3 );
			this.FolderBrowser_Tab.Size = new Size( 496, 424 );
			this.FolderBrowser_Tab.TabIndex = 0;
			this.FolderBrowser_Tab.Text = "Browse";
			this.FolderBrowser_Tab.UseVisualStyleBackColor = true;
			//
			// TreeView
			//
			this.TreeView.Dock = DockStyle.Fill;
			this.TreeView.HideSelection = false;
			this.TreeView.ImageKey = "folder.gif";
			this.TreeView.ImageList = this.ImageList;
			this.TreeView.Indent = 24;
			this.TreeView.ItemHeight = 20;
			this.TreeView.Location = new Point( 3, 3 );
			this.TreeView.Name = "TreeView";
			this.TreeView.SelectedImageKey = "folder.gif";
			this.TreeView.Size = new Size( 490, 418 );
			this.TreeView.TabIndex = 0;
			this.TreeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler( this.TreeView_NodeMouseDoubleClick );
			//
			// FolderSearch_Tab
			//
			this.FolderSearch_Tab.BackColor = Color.Transparent;
			this.FolderSearch_Tab.Controls.Add( this.tableLayoutPanel1 );
			this.FolderSearch_Tab.Controls.Add( this.ItemCount_label );
			this.FolderSearch_Tab.Location = new Point( 4, 26 );
			this.FolderSearch_Tab.Name = "FolderSearch_Tab";
			this.FolderSearch_Tab.Padding = new Padding( 3 );
			this.FolderSearch_Tab.Size = new Size( 496, 424 );
			this.FolderSearch_Tab.TabIndex = 1;
			this.FolderSearch_Tab.Text = "Search";
			this.FolderSearch_Tab.UseVisualStyleBackColor = true;
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle() );
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle() );
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20F ) );
			this.tableLayoutPanel1.Controls.Add( this.LookIn_Label, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.SelectSearchFolder_Button, 2, 0 );
			this.tableLayoutPanel1.Controls.Add( this.SearchFor_Label, 0, 1 );
			this.tableLayoutPanel1.Controls.Add( this.ListView, 0, 5 );
			this.tableLayoutPanel1.Controls.Add( this.LookIn_Text, 1, 0 );
			this.tableLayoutPanel1.Controls.Add( this.tableLayoutPanel2, 0, 6 );
			this.tableLayoutPanel1.Controls.Add( this.SearchFor_ComboBox, 1, 1 );
			this.tableLayoutPanel1.Controls.Add( this.SearchName_Label, 0, 2 );
			this.tableLayoutPanel1.Controls.Add( this.SearchName_TextBox, 1, 2 );
			this.tableLayoutPanel1.Controls.Add( this.SearchNumber_Label, 0, 3 );
			this.tableLayoutPanel1.Controls.Add( this.SearchNumber_TextBox, 1, 3 );
			this.tableLayoutPanel1.Controls.Add( this.Search_Button, 1, 4 );
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point( 3, 3 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.Size = new Size( 490, 418 );
			this.tableLayoutPanel1.TabIndex = 0;
			//
			// LookIn_Label
			//
			this.LookIn_Label.AutoSize = true;
			this.LookIn_Label.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.LookIn_Label.Location = new Point( 3, 3 );
			this.LookIn_Label.Margin = new Padding( 3 );
			this.LookIn_Label.Name = "LookIn_Label";
			this.LookIn_Label.Size = new Size( 53, 17 );
			this.LookIn_Label.TabIndex = 0;
			this.LookIn_Label.Text = "Look In:";
			//
			// SelectSearchFolder_Button
			//
			this.SelectSearchFolder_Button.Location = new Point( 451, 3 );
			this.SelectSearchFolder_Button.Name = "SelectSearchFolder_Button";
			this.SelectSearchFolder_Button.Size = new Size( 36, 28 );
			this.SelectSearchFolder_Button.TabIndex = 2;
			this.SelectSearchFolder_Button.Text = "...";
			this.SelectSearchFolder_Button.UseVisualStyleBackColor = true;
			this.SelectSearchFolder_Button.Click += new EventHandler( this.SelectSearchFolder_Button_Click );
			//
			// SearchFor_Label
			//
			this.SearchFor_Label.AutoSize = true;
			this.SearchFor_Label.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.SearchFor_Label.Location = new Point( 3, 37 );
			this.SearchFor_Label.Margin = new Padding( 3 );
			this.SearchFor_Label.Name = "SearchFor_Label";
			this.SearchFor_Label.Size = new Size( 71, 17 );
			this.SearchFor_Label.TabIndex = 3;
			this.SearchFor_Label.Text = "Search for:";
			//
			// ListView
			//
			this.ListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableLayoutPanel1.SetColumnSpan( this.ListView, 3 );
			this.ListView.FullRowSelect = true;
			this.ListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListView.HideSelection = false;
			this.ListView.Location = new Point( 4, 164 );
			this.ListView.Margin = new Padding( 4 );
			this.ListView.MultiSelect = false;
			this.ListView.Name = "ListView";
			this.ListView.ShowGroups = false;
			this.ListView.ShowItemToolTips = true;
			this.ListView.Size = new Size( 482, 211 );
			this.ListView.TabIndex = 10;
			this.ListView.UseCompatibleStateImageBehavior = false;
			this.ListView.View = View.Details;
			//
			// LookIn_Text
			//
			this.LookIn_Text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LookIn_Text.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.LookIn_Text.Location = new Point( 118, 3 );
			this.LookIn_Text.Name = "LookIn_Text";
			this.LookIn_Text.Size = new Size( 327, 25 );
			this.LookIn_Text.TabIndex = 1;
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.Anchor = AnchorStyles.Right;
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel1.SetColumnSpan( this.tableLayoutPanel2, 3 );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.Controls.Add( this.Previous_Button, 0, 0 );
			this.tableLayoutPanel2.Controls.Add( this.Next_Button, 1, 0 );
			this.tableLayoutPanel2.Location = new Point( 315, 382 );
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel2.Size = new Size( 172, 33 );
			this.tableLayoutPanel2.TabIndex = 11;
			//
			// Previous_Button
			//
			this.Previous_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Previous_Button.AutoSize = true;
			this.Previous_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Previous_Button.Location = new Point( 3, 3 );
			this.Previous_Button.MinimumSize = new Size( 80, 25 );
			this.Previous_Button.Name = "Previous_Button";
			this.Previous_Button.Size = new Size( 80, 27 );
			this.Previous_Button.TabIndex = 0;
			this.Previous_Button.Text = "Previous";
			this.Previous_Button.UseVisualStyleBackColor = true;
			this.Previous_Button.Click += new EventHandler( this.Previous_Button_Click );
			//
			// Next_Button
			//
			this.Next_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Next_Button.AutoSize = true;
			this.Next_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Next_Button.Location = new Point( 89, 3 );
			this.Next_Button.MinimumSize = new Size( 80, 25 );
			this.Next_Button.Name = "Next_Button";
			this.Next_Button.Size = new Size( 80, 27 );
			this.Next_Button.TabIndex = 1;
			this.Next_Button.Text = "Next";
			this.Next_Button.UseVisualStyleBackColor = true;
			this.Next_Button.Click += new EventHandler( this.Next_Button_Click );
			//
			// SearchFor_ComboBox
			//
			this.SearchFor_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SearchFor_ComboBox.FormattingEnabled = true;
			this.SearchFor_ComboBox.Items.AddRange( new object[] { "Folder", "Document" } );
			this.SearchFor_ComboBox.Location = new Point( 118, 37 );
			this.SearchFor_ComboBox.MinimumSize = new Size( 100, 0 );
			this.SearchFor_ComboBox.Name = "SearchFor_ComboBox";
			this.SearchFor_ComboBox.Size = new Size( 100, 25 );
			this.SearchFor_ComboBox.TabIndex = 4;
			this.SearchFor_ComboBox.SelectedIndexChanged += new EventHandler( this.SearchFor_ComboBox_SelectedIndexChanged );
			//
			// SearchName_Label
			//
			this.SearchName_Label.AutoSize = true;
			this.SearchName_Label.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.SearchName_Label.Location = new Point( 3, 68 );
			this.SearchName_Label.Margin = new Padding( 3 );
			this.SearchName_Label.Name = "SearchName_Label";
			this.SearchName_Label.Size = new Size( 109, 17 );
			this.SearchName_Label.TabIndex = 5;
			this.SearchName_Label.Text = "Document Name:";
			//
			// SearchName_TextBox
			//
			this.SearchName_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.SearchName_TextBox.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.SearchName_TextBox.Location = new Point( 118, 68 );
			this.SearchName_TextBox.Name = "SearchName_TextBox";
			this.SearchName_TextBox.Size = new Size( 327, 25 );
			this.SearchName_TextBox.TabIndex = 6;
			//
			// SearchNumber_Label
			//
			this.SearchNumber_Label.AutoSize = true;
			this.SearchNumber_Label.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.SearchNumber_Label.Location = new Point( 3, 99 );
			this.SearchNumber_Label.Margin = new Padding( 3 );
			this.SearchNumber_Label.Name = "SearchNumber_Label";
			this.SearchNumber_Label.Size = new Size( 85, 17 );
			this.SearchNumber_Label.TabIndex = 7;
			this.SearchNumber_Label.Text = "Document Id:";
			//
			// SearchNumber_TextBox
			//
			this.SearchNumber_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.SearchNumber_TextBox.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.SearchNumber_TextBox.Location = new Point( 118, 99 );
			this.SearchNumber_TextBox.Name = "SearchNumber_TextBox";
			this.SearchNumber_TextBox.Size = new Size( 327, 25 );
			this.SearchNumber_TextBox.TabIndex = 8;
			//
			// Search_Button
			//
			this.Search_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.Search_Button.AutoSize = true;
			this.Search_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.SetColumnSpan( this.Search_Button, 2 );
			this.Search_Button.Font = new Font( "Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.Search_Button.Location = new Point( 407, 130 );
			this.Search_Button.MinimumSize = new Size( 80, 25 );
			this.Search_Button.Name = "Search_Button";
			this.Search_Button.Size = new Size( 80, 27 );
			this.Search_Button.TabIndex = 9;
			this.Search_Button.Text = "Search";
			this.Search_Button.UseVisualStyleBackColor = true;
			this.Search_Button.Click += new EventHandler( this.Search_Button_Click );
			//
			// ItemCount_label
			//
			this.ItemCount_label.AutoSize = true;
			this.ItemCount_label.Location = new Point( 6, 377 );
			this.ItemCount_label.Name = "ItemCount_label";
			this.ItemCount_label.Size = new Size( 0, 17 );
			this.ItemCount_label.TabIndex = 1;
			//
			// Favourites_Tab
			//
			this.Favourites_Tab.Controls.Add( this.Favourites_TreeView );
			this.Favourites_Tab.Location = new Point( 4, 26 );
			this.Favourites_Tab.Name = "Favourites_Tab";
			this.Favourites_Tab.Size = new Size( 496, 424 );
			this.Favourites_Tab.TabIndex = 2;
			this.Favourites_Tab.Text = "Favourites";
			this.Favourites_Tab.UseVisualStyleBackColor = true;
			//
			// Favourites_TreeView
			//
			this.Favourites_TreeView.Dock = DockStyle.Fill;
			this.Favourites_TreeView.ImageIndex = 0;
			this.Favourites_TreeView.ImageList = this.ImageList;
			this.Favourites_TreeView.Location = new Point( 0, 0 );
			this.Favourites_TreeView.Name = "Favourites_TreeView";
			this.Favourites_TreeView.SelectedImageIndex = 0;
			this.Favourites_TreeView.ShowNodeToolTips = true;
			this.Favourites_TreeView.Size = new Size( 496, 424 );
			this.Favourites_TreeView.TabIndex = 0;
			//
			// Buttons2_FlowLayoutPanel
			//
			this.Buttons2_FlowLayoutPanel.AutoSize = true;
			this.Buttons2_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Buttons2_FlowLayoutPanel.Controls.Add( this.CreateFolder_Button );
			this.Buttons2_FlowLayoutPanel.Dock = DockStyle.Fill;
			this.Buttons2_FlowLayoutPanel.Location = new Point( 3, 463 );
			this.Buttons2_FlowLayoutPanel.Name = "Buttons2_FlowLayoutPanel";
			this.Buttons2_FlowLayoutPanel.Size = new Size( 148, 37 );
			this.Buttons2_FlowLayoutPanel.TabIndex = 1;
			this.Buttons2_FlowLayoutPanel.WrapContents = false;
			//
			// Buttons1_FlowLayoutPanel
			//
			this.Buttons1_FlowLayoutPanel.AutoSize = true;
			this.Buttons1_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Buttons1_FlowLayoutPanel.Controls.Add( this.Cancel_Button );
			this.Buttons1_FlowLayoutPanel.Controls.Add( this.OK_Button );
			this.Buttons1_FlowLayoutPanel.Controls.Add( this.Associations_ComboBox );
			this.Buttons1_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
			this.Buttons1_FlowLayoutPanel.Location = new Point( 157, 463 );
			this.Buttons1_FlowLayoutPanel.Name = "Buttons1_FlowLayoutPanel";
			this.Buttons1_FlowLayoutPanel.Size = new Size( 350, 37 );
			this.Buttons1_FlowLayoutPanel.TabIndex = 2;
			this.Buttons1_FlowLayoutPanel.WrapContents = false;
			//
			// ChooseFolder_Form
			//
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size( 510, 503 );
			this.Controls.Add( this.Main_TableLayoutPanel );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ( Icon )resources.GetObject( "$this.Icon" );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseFolder_Form";
			this.Text = "Select a folder";
			this.TopMost = true;
			this.Load += new EventHandler( this.ChooseFolderDialog_Load );
			this.Shown += new EventHandler( this.ChooseFolder_Form_Shown );
			this.Main_TableLayoutPanel.ResumeLayout( false );
			this.Main_TableLayoutPanel.PerformLayout();
			this.Tabs.ResumeLayout( false );
			this.FolderBrowser_Tab.ResumeLayout( false );
			this.FolderSearch_Tab.ResumeLayout( false );
			this.FolderSearch_Tab.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout( false );
			this.tableLayoutPanel2.PerformLayout();
			this.Favourites_Tab.ResumeLayout( false );
			this.Buttons2_FlowLayoutPanel.ResumeLayout( false );
			this.Buttons1_FlowLayoutPanel.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		/// <summary>
		/// Owns the components created with it in InitializeComponent and is released in Dispose.
		/// </summary>
		private IContainer components;
		private Button CreateFolder_Button;
		private Button OK_Button;
		private Button Cancel_Button;
		private ImageList ImageList;
		private ContextMenuStrip Main_ContextMenuStrip;
		private ToolTip Main_ToolTip;
		private TableLayoutPanel Main_TableLayoutPanel;
		private TabControl Tabs;
		private TabPage FolderBrowser_Tab;
		private TreeView TreeView;
		private TabPage FolderSearch_Tab;
		private Label SearchName_Label;
		private ComboBox SearchFor_ComboBox;
		private Label ItemCount_label;
		private TextBox SearchName_TextBox;
		private Button Previous_Button;
		private TextBox LookIn_Text;
		private Button Next_Button;
		private ListView ListView;
		private Label LookIn_Label;
		private Label SearchFor_Label;
		private TabPage Favourites_Tab;
		private TreeView Favourites_TreeView;
		private FlowLayoutPanel Buttons2_FlowLayoutPanel;
		private FlowLayoutPanel Buttons1_FlowLayoutPanel;
		private ComboBox Associations_ComboBox;
		private TableLayoutPanel tableLayoutPanel1;
		private Button SelectSearchFolder_Button;
		private TableLayoutPanel tableLayoutPanel2;
		private Label SearchNumber_Label;
		private TextBox SearchNumber_TextBox;
		private Button Search_Button;

		private enum FavouritesListAction { Add, Remove };

		/// <summary>
		/// Binding item for the association combo, matched through the DisplayMember "Name" and
		/// ValueMember "Type" strings. Renaming these properties would break that binding.
		/// </summary>
		private class AssociationTypeItem
		{
			public string Name { get; }
			public AssociationTypes Type { get; }

			public AssociationTypeItem( string name, AssociationTypes type )
			{
				this.Name = name;
				this.Type = type;
			}
		}
	}
}
