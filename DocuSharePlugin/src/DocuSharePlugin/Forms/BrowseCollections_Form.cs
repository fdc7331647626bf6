/*
 * Shows a modal tree whose nodes carry DSItemInfo and fill on demand. Each collection node starts
 * with one empty placeholder child, and expanding it makes LoadChildren swap that placeholder for
 * the server's children. ShowDialog must be called before the form is used, because the event
 * handlers read _connector and _params, which only it sets. CreateCollection and Search both
 * rebuild parts of the same tree, and the selection handler keeps SelectedItem and the OK button
 * in step with whatever node is selected.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocuSharePlugin.DocuShare;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin
{
	/// <summary>
	/// Browses the server's collections as a tree from the root the parameters name, loading a collection's children when
	/// it opens; documents are listed where files may be chosen (only of the allowed types). A new collection can be made
	/// under the selected one where the parameters allow, and a search lists what it finds: the found items alone, or
	/// each under its parent collection. SelectedItem is the chosen collection or document.
	/// </summary>
	internal class BrowseCollections_Form : PriraTor.PluginUtils.Forms.BaseForm
	{
		/// <summary>
		/// Passed to the connector as the result limit of each search.
		/// </summary>
		private const int SEARCH_MAX_ITEMS = 100;

		private readonly TreeView _tree = new TreeView { Name = "Collections_TreeView", Left = 10, Top = 40, Width = 420, Height = 300, HideSelection = false };
		private readonly ComboBox _searchType = new ComboBox { Name = "SearchType_ComboBox", Left = 10, Top = 10, Width = 110, DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly TextBox _searchText = new TextBox { Name = "Search_TextBox", Left = 125, Top = 10, Width = 205 };
		private readonly TextBox _newCollection = new TextBox { Name = "NewCollection_TextBox", Left = 10, Top = 352, Width = 220 };
		private readonly Button _create = new Button { Name = "NewCollection_Button", Text = "New Collection", Left = 240, Top = 350, Width = 90 };
		private readonly Button _ok = new Button { Name = "OK_Button", Text = "OK", Left = 240, Top = 385, Width = 90, DialogResult = DialogResult.OK };
		private IConnector _connector;
		private BrowseCollectionsParams _params;

		public BrowseCollections_Form(PluginSettings settings, PluginLogger logger)
			: base(settings, logger)
		{
			Name = "BrowseCollections_Form";
			ClientSize = new Size(440, 420);
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			_tree.ImageList = new ImageList();
			_tree.ImageList.Images.Add("folder", SystemIcons.WinLogo);
			_tree.ImageList.Images.Add("file", SystemIcons.Application);
			// Every SearchTypes name except Custom is offered; Search parses the chosen text back
			// into the enum.
			_searchType.Items.AddRange(Enum.GetNames(typeof(SearchTypes)).Where(n => n != nameof(SearchTypes.Custom)).Cast<object>().ToArray());
			_searchType.SelectedIndex = 0;
			var search = new Button { Name = "Search_Button", Text = "Search", Left = 340, Top = 9, Width = 90 };
			var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 340, Top = 385, Width = 90, DialogResult = DialogResult.Cancel };
			Controls.AddRange(new Control[] { _searchType, _searchText, search, _tree, _newCollection, _create, _ok, cancel });
			AcceptButton = _ok;
			CancelButton = cancel;

			// LoadChildren returns at once once a node holds real DSTreeNode children, so only a
			// node's first expansion reaches the server.
			_tree.BeforeExpand += (s, e) => LoadChildren(e.Node);
			_tree.AfterSelect += (s, e) =>
			{
				SelectedItem = (e.Node as DSTreeNode)?.NodeInfo;
				// The placeholder children are plain TreeNodes, so selecting one clears
				// SelectedItem and disables OK; otherwise OK follows CanSelectCollections for a
				// collection and CanSelectFiles for a document.
				_ok.Enabled = SelectedItem != null && (SelectedItem.IsCollection ? _params.CanSelectCollections : _params.CanSelectFiles);
			};
			_create.Click += (s, e) => CreateCollection();
			search.Click += (s, e) => Search();
		}

		/// <summary>The item last selected (kept, as the tree forgets its selection once the form closes).</summary>
		internal DSItemInfo SelectedItem { get; private set; }

		internal DialogResult ShowDialog(SettingStores settings_store, IConnector connector, BrowseCollectionsParams browse_params)
		{
			SettingsStore = settings_store;
			_connector = connector;
			_params = browse_params;
			Text = browse_params.FormCaption;
			_create.Visible = _newCollection.Visible = browse_params.CanCreateCollections;
			_ok.Enabled = false;

			// An empty root handle or title falls back to "Server" and "DocuShare".
			var root = new DSItemInfo
			{
				Handle = string.IsNullOrEmpty(browse_params.RootCollectionHandle) ? "Server" : browse_params.RootCollectionHandle,
				Title = string.IsNullOrEmpty(browse_params.RootCollectionTitle) ? "DocuShare" : browse_params.RootCollectionTitle,
				IsCollection = true
			};
			_tree.Nodes.Clear();
			_tree.Nodes.Add(CollectionNode(root));
			// Expanding fires BeforeExpand, so the first level is fetched before the dialog
			// appears.
			_tree.Nodes[0].Expand();
			return ShowDialog();
		}

		private DSTreeNode CollectionNode(DSItemInfo item)
		{
			var node = new DSTreeNode(item, _tree);
			// A placeholder child until the collection is opened.
			node.Nodes.Add(new TreeNode());
			return node;
		}

		/// <summary>
		/// A document is listed only when files can be chosen. With no AllowedFileTypes any
		/// document passes; otherwise its extension, from the MIME type or else from the title,
		/// must be listed, ignoring case. For example, a title of "report.PDF" whose MIME type
		/// gives no extension yields "PDF", which matches "pdf". An item with no extension found
		/// passes.
		/// </summary>
		private bool IsAllowedFile(DSItemInfo item)
		{
			if (!_params.CanSelectFiles)
				return false;
			if (_params.AllowedFileTypes == null || _params.AllowedFileTypes.Length == 0)
				return true;
			var extension = (MimeUtil.GetExtensionFromMimeType(item.MimeType) ?? Path.GetExtension(item.Title ?? "")).TrimStart('.');
			return extension == "" || _params.AllowedFileTypes.Contains(extension, StringComparer.OrdinalIgnoreCase);
		}

		private void LoadChildren(TreeNode node)
		{
			var info = (node as DSTreeNode)?.NodeInfo;
			// Only a node whose single child is still the placeholder is filled; a loaded node, or
			// one left with no children, is skipped.
			if (info == null || node.Nodes.Count != 1 || node.Nodes[0] is DSTreeNode)
				return;
			// The placeholder goes before the call, so after a failed load the node stays empty
			// and later expansions do not retry.
			node.Nodes.Clear();
			if (!_connector.GetCollectionChildren(info.Handle, out var children))
			{
				MessageBox.Show(this, "Failed to load the contents of '" + info.Title + "'", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A null result counts as empty; documents must pass IsAllowedFile, and each child
			// collection gets its own placeholder.
			foreach (var child in (children ?? new DSItemInfo[0]).Where(c => c.IsCollection || IsAllowedFile(c)))
				node.Nodes.Add(child.IsCollection ? CollectionNode(child) : new DSTreeNode(child, _tree));
		}

		private void CreateCollection()
		{
			// With nothing selected, the new collection goes under the top node.
			var parent = _tree.SelectedNode as DSTreeNode ?? (DSTreeNode)_tree.Nodes[0];
			// Nothing is created under a document or for a blank name.
			if (!parent.NodeInfo.IsCollection || string.IsNullOrWhiteSpace(_newCollection.Text))
				return;
			if (!_connector.CreateCollection(parent.NodeInfo.Handle, _newCollection.Text.Trim(), "Collection", out var handle))
			{
				MessageBox.Show(this, "Unable to create collection '" + _newCollection.Text.Trim() + "'", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Resetting to one placeholder lets LoadChildren reload the parent from the server, so
			// the new collection is listed.
			parent.Nodes.Clear();
			parent.Nodes.Add(new TreeNode());
			LoadChildren(parent);
			parent.Expand();
			// Selects the new collection when its handle is among the reloaded children, else the
			// parent.
			_tree.SelectedNode = parent.Nodes.OfType<DSTreeNode>().FirstOrDefault(n => n.NodeInfo.Handle == handle) ?? parent;
			_newCollection.Text = "";
		}

		private void Search()
		{
			// The search is run with an empty second argument and includes documents only when
			// files may be chosen.
			var search_type = (SearchTypes)Enum.Parse(typeof(SearchTypes), (string)_searchType.SelectedItem);
			DSItemInfo[] found = null;
			if (!_connector.SearchForCollectionsOrFiles(search_type, "", _searchText.Text, _params.CanSelectFiles, SEARCH_MAX_ITEMS, ref found))
			{
				MessageBox.Show(this, "The search failed", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Results replace the whole tree, including the root.
			_tree.Nodes.Clear();
			foreach (var item in found.Where(c => c.IsCollection || IsAllowedFile(c)))
			{
				var node = item.IsCollection ? CollectionNode(item) : new DSTreeNode(item, _tree);
				// Each item goes under a top-level node for its parent: one added for an earlier
				// item is reused, otherwise the parent is fetched with GetObjectInfo, and if that
				// fails the item goes to the top level. Such a parent has no placeholder, so
				// expanding it never loads its other children.
				if (_params.SearchFormReturnType == SearchFormReturnType.SelectedObjectAndParent && !string.IsNullOrEmpty(item.ParentHandle))
				{
					var parent = _tree.Nodes.OfType<DSTreeNode>().FirstOrDefault(n => n.NodeInfo.Handle == item.ParentHandle);
					if (parent == null && _connector.GetObjectInfo(item.ParentHandle, out var parent_info) && parent_info != null)
					{
						parent = new DSTreeNode(parent_info, _tree);
						_tree.Nodes.Add(parent);
					}
					if (parent != null)
					{
						parent.Nodes.Add(node);
						parent.Expand();
						continue;
					}
				}
				_tree.Nodes.Add(node);
			}
		}
	}
}
