/*
 * Shows a tree that starts at the root folder of the first repository, read when the form loads.
 * Each folder's children are read only when it is first expanded, through the static AddNode and
 * LoadChildren, which the save dialog also uses. The two select flags decide three things: the
 * title, whether documents are listed, and which selected item types enable OK. OK copies the
 * selected node's NodeInfo and its parent node's NodeInfo into the properties and closes with
 * DialogResult.OK. A failure while loading or expanding is logged and shown to the user, and the
 * form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin.Forms
{
    /// <summary>
    /// Repository browser: a tree from the first repository's root folder, loading each folder's
    /// children when it is expanded. SelectedItem (and its folder, ParentItem) are set when the user
    /// confirms an item of a type the caller allows.
    /// </summary>
    internal class BrowseFolders_Form : Form
    {
        private TreeView Items_TreeView;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private Alfresco.IConnector _alfrescoProxy;
        /// <summary>
        /// The selection flags are read by InitializeComponent for the title, by BeforeExpand as
        /// LoadChildren's with_documents, and by AfterSelect to enable OK.
        /// </summary>
        private bool _selectFolders;
        private bool _selectDocuments;
        /// <summary>
        /// Set in Load and then used by every expansion; it stays null if Load fails.
        /// </summary>
        private string _repositoryId;

        internal BrowseFolders_Form(ILogging plugin_logger, Alfresco.IConnector alfresco_proxy, bool select_folders, bool select_documents)
        {
            _pluginLogger = plugin_logger;
            _alfrescoProxy = alfresco_proxy;
            _selectFolders = select_folders;
            _selectDocuments = select_documents;

            // Runs after the flags are stored because InitializeComponent builds the title from
            // _selectFolders and _selectDocuments.
            InitializeComponent();
        }

        internal Alfresco.NodeInfo SelectedItem { get; private set; }

        internal Alfresco.NodeInfo ParentItem { get; private set; }

        private void InitializeComponent()
        {
            this.Items_TreeView = new TreeView();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();

            this.Items_TreeView.Name = "Items_TreeView";
            this.Items_TreeView.Location = new Point(12, 12);
            this.Items_TreeView.Size = new Size(360, 300);
            this.Items_TreeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Items_TreeView.HideSelection = false;
            this.Items_TreeView.BeforeExpand += new TreeViewCancelEventHandler(this.Items_TreeView_BeforeExpand);
            this.Items_TreeView.AfterSelect += new TreeViewEventHandler(this.Items_TreeView_AfterSelect);

            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Text = "OK";
            this.OK_Button.Location = new Point(216, 322);
            this.OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OK_Button.Enabled = false;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);

            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Location = new Point(297, 322);
            this.Cancel_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(384, 357);
            this.Controls.Add(this.Items_TreeView);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Name = "BrowseFolders_Form";
            this.Text = _selectFolders && !_selectDocuments ? "Browse Folders" : "Browse Documents";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.BrowseFolders_Form_Load);
            this.ResumeLayout(false);
        }

        private void BrowseFolders_Form_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty id array throws here, and the catch below leaves the tree empty with OK
                // disabled.
                _repositoryId = _alfrescoProxy.GetRepositoryIds()[0];
                Alfresco.NodeInfo root = _alfrescoProxy.GetObjectById(_repositoryId, _alfrescoProxy.GetRepositoryRootFolder(_repositoryId));
                // The root is not a Document, so AddNode gives it a placeholder and the Expand
                // call that follows fires BeforeExpand, which reads its children.
                TreeNode node = AddNode(Items_TreeView.Nodes, root);
                node.Expand();
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Folders get a placeholder child so they show as expandable until their children are read.
        /// </summary>
        internal static TreeNode AddNode(TreeNodeCollection nodes, Alfresco.NodeInfo item)
        {
            TreeNode node = nodes.Add(item.Name);
            node.Tag = item;
            if (item.ObjectType != Alfresco.ObjectTypes.Document)
            {
                // The placeholder's Tag stays null, and LoadChildren relies on that to tell an
                // unread folder from a read one.
                node.Nodes.Add("");
            }
            return node;
        }

        /// <summary>
        /// Reads a folder's children once, replacing the placeholder; documents are listed only when
        /// documents may be chosen.
        /// </summary>
        internal static void LoadChildren(TreeNode node, Alfresco.IConnector alfresco_proxy, string repository_id, bool with_documents)
        {
            // Skips any node that is not exactly one untagged child. For example, a folder read
            // with one real child has a tagged child, and a folder read with no children has Count
            // 0, so neither is read again.
            if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
            {
                return;
            }
            // If GetChildren throws after this Clear, the node stays empty, and later expansions
            // skip it because Count is 0.
            node.Nodes.Clear();
            foreach (Alfresco.NodeInfo child in alfresco_proxy.GetChildren(repository_id, ((Alfresco.NodeInfo)node.Tag).ObjectId))
            {
                // Working copies are never listed, and other documents are listed only when
                // with_documents is true; every non-document child is added.
                if (child.ObjectType == Alfresco.ObjectTypes.Document && (!with_documents || child.IsWorkingCopy))
                {
                    continue;
                }
                AddNode(node.Nodes, child);
            }
        }

        private void Items_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                LoadChildren(e.Node, _alfrescoProxy, _repositoryId, _selectDocuments);
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }

        private void Items_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Alfresco.NodeInfo item = e.Node.Tag as Alfresco.NodeInfo;
            // A placeholder has no NodeInfo, so it never enables OK. A Document needs
            // _selectDocuments, and any other type needs _selectFolders.
            OK_Button.Enabled = item != null
                && (item.ObjectType == Alfresco.ObjectTypes.Document ? _selectDocuments : _selectFolders);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            TreeNode node = Items_TreeView.SelectedNode;
            // Checks the enabled state again so that no item of a disallowed type is returned.
            if (node == null || !OK_Button.Enabled)
            {
                return;
            }
            SelectedItem = (Alfresco.NodeInfo)node.Tag;
            // The root node has no parent, so choosing it leaves ParentItem null.
            ParentItem = node.Parent != null ? (Alfresco.NodeInfo)node.Parent.Tag : null;
            // Set before Close so that ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
