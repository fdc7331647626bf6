/*
 * Shows a WebDAV server as a tree whose collections load their children only when first expanded.
 * The constructor reads the start path, or the server URL when none is given, as the single root
 * node and opens it. Each collection node gets a blank placeholder child so it can be expanded.
 * Tree_BeforeExpand swaps that placeholder for the real listing, skipping hidden items and, when
 * only folders may be chosen, files. Selecting a node enables OK only for the kind of item being
 * chosen, and New Folder creates a collection, then makes its parent reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.WebDAV
{
    /// <summary>
    /// Browses the WebDAV server from a start path: collections open on expand, and OK returns the
    /// chosen collection (or, where files may be chosen, the chosen file) as SelectedItem.
    /// </summary>
    internal class BrowseFolders_Form : Form
    {
        private readonly ILogging _logger;
        private readonly WebDAV_Class _webDAV;
        private readonly bool _foldersOnly;
        private readonly TreeView _tree = new TreeView();
        private readonly Button _okButton = new Button();
        private readonly Button _newFolderButton = new Button();
        private NodeInfo_Class _selectedItem;

        /// <param name="folders_only">True to choose a collection, false to choose a file.</param>
        /// <param name="allow_new_folder">True to offer a button that creates a collection under the selected one.</param>
        internal BrowseFolders_Form(ILogging logger, WebDAV_Class webdav, string start_path, bool folders_only, bool allow_new_folder)
        {
            _logger = logger;
            _webDAV = webdav;
            _foldersOnly = folders_only;

            Text = folders_only ? "Choose a WebDAV Folder" : "Choose a WebDAV Document";
            ClientSize = new Size(400, 450);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;

            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(315, 415), Size = new Size(75, 25) };
            _okButton.Text = "OK";
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _okButton.Location = new Point(234, 415);
            _okButton.Size = new Size(75, 25);
            // OK starts disabled and is enabled only by Tree_AfterSelect once a matching item is
            // selected.
            _okButton.Enabled = false;
            _newFolderButton.Text = "New Folder";
            _newFolderButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _newFolderButton.Location = new Point(10, 415);
            _newFolderButton.Size = new Size(90, 25);
            _newFolderButton.Visible = allow_new_folder;
            _newFolderButton.Enabled = false;
            _newFolderButton.Click += NewFolderButton_Click;

            _tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _tree.Location = new Point(10, 10);
            _tree.Size = new Size(380, 395);
            // With HideSelection off, the chosen node stays highlighted while focus is on the
            // buttons.
            _tree.HideSelection = false;
            _tree.BeforeExpand += Tree_BeforeExpand;
            _tree.AfterSelect += Tree_AfterSelect;

            Controls.AddRange(new Control[] { _tree, _newFolderButton, _okButton, cancelButton });
            AcceptButton = _okButton;
            CancelButton = cancelButton;

            NodeInfo_Class root;
            // If the path cannot be read, the tree stays empty and OK never becomes enabled, so
            // only Cancel closes the dialog.
            if (_webDAV.GetPath(string.IsNullOrEmpty(start_path) ? _webDAV.ServerURL : start_path, out root))
            {
                var root_node = AddNode(_tree.Nodes, root);
                // The root is expanded and selected so that its first level is shown and chosen
                // when the dialog opens.
                root_node.Expand();
                _tree.SelectedNode = root_node;
            }
            else
            {
                _logger.LogUserErrorMessage("Unable to read the WebDAV folder!\n" + _webDAV.LastErrorMessage);
            }
        }

        internal NodeInfo_Class SelectedItem
        {
            get { return _selectedItem; }
        }

        private WebdavTreeNode AddNode(TreeNodeCollection nodes, NodeInfo_Class info)
        {
            var node = new WebdavTreeNode(info);
            // A placeholder child gives a collection its expand button until it is opened.
            if (info.IsCollection)
                node.Nodes.Add(new TreeNode());
            nodes.Add(node);
            return node;
        }

        private void Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            var node = e.Node as WebdavTreeNode;
            // A node loads only once. A node holding exactly one child that is not a
            // WebdavTreeNode still has its placeholder; any other node already holds its real
            // children. An empty collection that was loaded earlier has zero children and is
            // skipped too.
            if (node == null || node.Nodes.Count != 1 || node.Nodes[0] is WebdavTreeNode)
                return;

            node.Nodes.Clear();
            NodeInfo_Class[] items;
            // On a read failure the placeholder has already been cleared. The node stays empty and
            // is not retried on later expands.
            if (!_webDAV.GetPathContents(node.Info.FullPath, out items))
            {
                _logger.LogUserErrorMessage("Unable to read the WebDAV folder!\n" + _webDAV.LastErrorMessage);
                return;
            }
            foreach (var item in items)
            {
                // For example, in folders-only mode a file is skipped, but a subcollection is
                // added with its own placeholder.
                if (item.IsHidden || (_foldersOnly && !item.IsCollection))
                    continue;
                AddNode(node.Nodes, item);
            }
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The choice is kept when it is made: once the window has closed, the tree no longer
            // reports its selection.
            _selectedItem = (e.Node as WebdavTreeNode)?.Info;
            var info = _selectedItem;
            // OK needs the item's kind to match the mode: a collection when choosing folders, a
            // file when choosing documents. Selecting a folder in document mode therefore disables
            // OK.
            _okButton.Enabled = info != null && info.IsCollection == _foldersOnly;
            // New Folder needs a collection to create inside, whatever the mode.
            _newFolderButton.Enabled = info != null && info.IsCollection;
        }

        private void NewFolderButton_Click(object sender, EventArgs e)
        {
            var node = _tree.SelectedNode as WebdavTreeNode;
            // An empty answer, which InputBox also returns on Cancel, does nothing.
            string name = Microsoft.VisualBasic.Interaction.InputBox("Folder name:", "New Folder", "");
            if (node == null || string.IsNullOrEmpty(name))
                return;

            if (!_webDAV.CreateCollection(node.Info.FullPath, name))
            {
                _logger.LogUserErrorMessage("Unable to create the WebDAV folder!\n" + _webDAV.LastErrorMessage);
                return;
            }
            // Reloads the parent's children on the next expand.
            node.Collapse();
            node.Nodes.Clear();
            node.Nodes.Add(new TreeNode());
            // Restoring the placeholder lets the one-placeholder check in Tree_BeforeExpand pass.
            // Expand then fetches the listing again, now including the new collection.
            node.Expand();
        }
    }
}
