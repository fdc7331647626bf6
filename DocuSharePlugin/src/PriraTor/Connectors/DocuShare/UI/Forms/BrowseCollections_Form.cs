/*
 * Shows DocuShare collections as a tree that loads one level at a time. Each collection node
 * starts with a single plain placeholder child, and BeforeExpand passes the node to LoadChildren,
 * which replaces the placeholder with the server's children. Selecting a node stores its item in
 * SelectedItem and enables OK only when CanChoose accepts it. CreateCollection adds a collection
 * under the selected node or the root, reloads that node through the same placeholder path and
 * selects the new entry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.UI.Controls;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.DocuShare.UI.Forms
{
	/// <summary>
	/// Browses the server's collections as a tree, loading each collection's children when it opens. Documents are listed
	/// where files may be chosen (only of the allowed types), and a new collection can be made under the selected one where
	/// the parameters allow. SelectedItem is the chosen collection or document.
	/// </summary>
	internal class BrowseCollections_Form : DocuShare_Form
	{
		private readonly BrowseCollectionsParams _params;
		/// <summary>
		/// HideSelection is off so the chosen node stays highlighted while focus is in the name box
		/// or on a button.
		/// </summary>
		private readonly TreeView _tree = new TreeView { Name = "Collections_TreeView", Left = 10, Top = 10, Width = 420, Height = 330, HideSelection = false };
		private readonly TextBox _new_collection = new TextBox { Name = "NewCollection_TextBox", Left = 10, Top = 352, Width = 220 };
		private readonly Button _create;
		private readonly Button _ok;

		public BrowseCollections_Form(WebClient client, BrowseCollectionsParams browse_params) : base(client)
		{
			_params = browse_params;
			Text = browse_params.FormCaption;
			ClientSize = new Size(440, 420);
			_tree.ImageList = new ImageList();
			_tree.ImageList.Images.Add("folder", SystemIcons.WinLogo);
			_tree.ImageList.Images.Add("file", SystemIcons.Application);
			Controls.Add(_tree);
			Controls.Add(_new_collection);
			_create = AddButton(this, "NewCollection_Button", "New Collection", 240, 350);
			_create.Visible = _new_collection.Visible = browse_params.CanCreateCollections;
			_ok = AddButton(this, "OK_Button", "OK", 240, 385, DialogResult.OK);
			var cancel = AddButton(this, "Cancel_Button", "Cancel", 340, 385, DialogResult.Cancel);
			AcceptButton = _ok;
			CancelButton = cancel;
			// OK stays disabled until AfterSelect finds an item that CanChoose accepts.
			_ok.Enabled = false;

			_tree.BeforeExpand += (s, e) => LoadChildren(e.Node);
			_tree.AfterSelect += (s, e) =>
			{
				// A placeholder is not a DSTreeNode, so selecting one clears SelectedItem and
				// disables OK.
				SelectedItem = SelectedNode?.NodeInfo;
				_ok.Enabled = CanChoose(SelectedItem);
			};
			_create.Click += (s, e) => CreateCollection();

			var root = new DSItemInfo
			{
				Handle = string.IsNullOrEmpty(browse_params.RootCollectionHandle) ? "Server" : browse_params.RootCollectionHandle,
				Title = string.IsNullOrEmpty(browse_params.RootCollectionTitle) ? "DocuShare" : browse_params.RootCollectionTitle,
				IsCollection = true
			};
			var root_node = new DSTreeNode(root, _tree);
			// The placeholder gives the root an expand arrow and is the marker LoadChildren looks
			// for.
			root_node.Nodes.Add(new TreeNode());
			_tree.Nodes.Add(root_node);
			// Expanding raises BeforeExpand, so the root's first level is fetched by LoadChildren.
			root_node.Expand();
		}

		/// <summary>The item last selected (kept, as the tree forgets its selection once the form closes).</summary>
		public DSItemInfo SelectedItem { get; private set; }

		private DSTreeNode SelectedNode => _tree.SelectedNode as DSTreeNode;

		private bool CanChoose(DSItemInfo item)
		{
			return item != null && (item.IsCollection ? _params.CanSelectCollections : _params.CanSelectFiles);
		}

		private bool IsAllowedFile(DSItemInfo item)
		{
			if (!_params.CanSelectFiles)
				return false;
			if (_params.AllowedFileTypes == null || _params.AllowedFileTypes.Length == 0)
				return true;
			// The MIME type's extension is used first and the title's extension only as a
			// fallback. The leading dot is removed so it compares with list entries written
			// without a dot.
			var extension = (MimeUtil.GetExtensionFromMimeType(item.MimeType) ?? Path.GetExtension(item.Title ?? "")).TrimStart('.');
			// For example, with AllowedFileTypes {"pdf"}, no MIME match and the title
			// "Report.PDF", the extension is "PDF", which passes because case is ignored. A
			// document with no extension at all is always listed.
			return extension == "" || _params.AllowedFileTypes.Contains(extension, StringComparer.OrdinalIgnoreCase);
		}

		private void LoadChildren(TreeNode node)
		{
			var info = (node as DSTreeNode)?.NodeInfo;
			// Loads only when the node's sole child is the placeholder. A node that is already
			// loaded or left empty returns at once, without calling the server.
			if (info == null || (node.Nodes.Count == 1 && !(node.Nodes[0] is DSTreeNode)) == false)
				return;
			// The placeholder is removed before the call, so after a failed call the node stays
			// empty and later expands skip it.
			node.Nodes.Clear();
			var children = Client.GetCollectionChildren(info.Handle);
			if (!children.Success)
			{
				MessageBox.Show(this, children.ErrorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Collections are always listed. Documents appear only where IsAllowedFile accepts
			// them, and it never does when files cannot be selected.
			foreach (var child in children.Value.Where(c => c.IsCollection || IsAllowedFile(c)))
			{
				var child_node = new DSTreeNode(child, _tree);
				if (child.IsCollection)
					child_node.Nodes.Add(new TreeNode());
				node.Nodes.Add(child_node);
			}
		}

		private void CreateCollection()
		{
			var parent = SelectedNode ?? (DSTreeNode)_tree.Nodes[0];
			if (!parent.NodeInfo.IsCollection || string.IsNullOrWhiteSpace(_new_collection.Text))
				return;
			var result = Client.CreateCollection(parent.NodeInfo.Handle, _new_collection.Text.Trim(), "Collection");
			if (!result.Success)
			{
				MessageBox.Show(this, result.ErrorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Resetting the children to one placeholder makes LoadChildren fetch them again. If
			// Expand has already loaded the node through BeforeExpand, the next call finds no
			// placeholder and returns.
			parent.Nodes.Clear();
			parent.Nodes.Add(new TreeNode());
			parent.Expand();
			LoadChildren(parent);
			// The new node is found by its handle, the value the server returned. Selecting it
			// raises AfterSelect, which updates SelectedItem and OK. If no node matches, the
			// parent is selected.
			_tree.SelectedNode = parent.Nodes.OfType<DSTreeNode>().FirstOrDefault(n => n.NodeInfo.Handle == result.Value) ?? parent;
			_new_collection.Text = "";
		}
	}
}
