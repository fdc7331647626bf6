/*
 * Dialog that lets the user pick a repository node. On load it lists Company Home's children
 * through an XPath query. Each folder gets a blank placeholder child, and the first expansion
 * replaces that placeholder with children fetched by the node's ID. Selecting a node enables OK
 * only for the kinds the caller allowed. OK stores the node's info and its parent's, then closes
 * with DialogResult.OK. LoadTopLevel and LoadChildren take the tree, connection and logger as
 * arguments, so they can fill any TreeView.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Alfresco.Interfaces;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Repository browser over the workspace store, from Company Home down, loading each folder's
    /// children when it is expanded. SelectedItem (and its folder, ParentItem) are set when the user
    /// confirms an item of a type the caller allows.
    /// </summary>
    class BrowseFolders_Form : Form
    {
        /// <summary>
        /// Passed to GetChildrenByXPath to list the top level. Company Home itself gets no node, so
        /// its children are the tree's roots.
        /// </summary>
        internal const string COMPANY_HOME_XPATH = "/app:company_home";

        private TreeView Items_TreeView;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private IAlfrescoConnection _alfrescoProxy;
        /// <summary>
        /// These two flags decide which node types enable OK and whether documents are listed at
        /// all. The title reads "Browse Folders" only when folders but not documents are allowed.
        /// </summary>
        private bool _selectFolders;
        private bool _selectDocuments;

        internal BrowseFolders_Form(ILogging plugin_logger, IAlfrescoConnection alfresco_proxy, bool select_folders, bool select_documents)
        {
            _pluginLogger = plugin_logger;
            _alfrescoProxy = alfresco_proxy;
            _selectFolders = select_folders;
            _selectDocuments = select_documents;

            InitializeComponent();
        }

        internal NodeInfo_Class SelectedItem { get; private set; }

        internal NodeInfo_Class ParentItem { get; private set; }

        internal static StoreInfo_Class WorkspaceStore
        {
            // A new object is built on every read, so no caller can change the store that another
            // caller sees.
            get { return new StoreInfo_Class { Address = "SpacesStore", Scheme = "workspace" }; }
        }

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
            LoadTopLevel(Items_TreeView, _alfrescoProxy, _pluginLogger, _selectDocuments);
        }

        /// <summary>
        /// Fills the tree with Company Home's children; a failure is reported through the logger.
        /// </summary>
        internal static void LoadTopLevel(TreeView tree, IAlfrescoConnection alfresco_proxy, ILogging plugin_logger, bool with_documents)
        {
            NodeInfo_Class[] children;
            // On failure, LastErrorMessage goes to the plugin log at Minimal level and to the
            // user, and the tree stays empty.
            if (!alfresco_proxy.GetChildrenByXPath(WorkspaceStore, COMPANY_HOME_XPATH, out children))
            {
                plugin_logger.LogPluginMessage(alfresco_proxy.LastErrorMessage, PluginDebugLevel.Minimal);
                plugin_logger.LogUserErrorMessage(alfresco_proxy.LastErrorMessage);
                return;
            }
            AddChildren(tree.Nodes, children, with_documents);
        }

        /// <summary>
        /// Folders get a placeholder child so they show as expandable until their children are read;
        /// documents are listed only when documents may be chosen, and working copies never.
        /// </summary>
        private static void AddChildren(TreeNodeCollection nodes, NodeInfo_Class[] children, bool with_documents)
        {
            foreach (NodeInfo_Class child in children)
            {
                // Any type other than "content" counts as a folder and gets a placeholder, whether
                // or not it has children.
                bool isDocument = child.Type == "content";
                if (isDocument && (!with_documents || child.IsWorkingCopy))
                {
                    continue;
                }
                AlfrescoTreeNode node = new AlfrescoTreeNode(child);
                if (!isDocument)
                {
                    // The empty-text placeholder is a plain TreeNode, not an AlfrescoTreeNode.
                    // LoadChildren relies on this difference to recognise a folder that has not
                    // been read yet.
                    node.Nodes.Add("");
                }
                nodes.Add(node);
            }
        }

        internal static void LoadChildren(TreeNode node, IAlfrescoConnection alfresco_proxy, ILogging plugin_logger, bool with_documents)
        {
            // Loading happens only when the sole child is the placeholder. After loading, the
            // children are AlfrescoTreeNodes, or there are none, so re-expanding returns here
            // without calling the connection. The same holds after a failed read, because the
            // placeholder was already cleared.
            if (node.Nodes.Count != 1 || node.Nodes[0] is AlfrescoTreeNode)
            {
                return;
            }
            node.Nodes.Clear();
            NodeInfo_Class[] children;
            // The cast holds because AddChildren only gives placeholders to AlfrescoTreeNodes.
            if (!alfresco_proxy.GetChildrenByUuid(WorkspaceStore, ((AlfrescoTreeNode)node).Info.ID, out children))
            {
                plugin_logger.LogPluginMessage(alfresco_proxy.LastErrorMessage, PluginDebugLevel.Minimal);
                plugin_logger.LogUserErrorMessage(alfresco_proxy.LastErrorMessage);
                return;
            }
            AddChildren(node.Nodes, children, with_documents);
        }

        private void Items_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            LoadChildren(e.Node, _alfrescoProxy, _pluginLogger, _selectDocuments);
        }

        private void Items_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AlfrescoTreeNode node = e.Node as AlfrescoTreeNode;
            // Nodes that are not AlfrescoTreeNodes disable OK. For repository nodes, "content"
            // items need _selectDocuments and all other items need _selectFolders.
            OK_Button.Enabled = node != null && (node.Info.Type == "content" ? _selectDocuments : _selectFolders);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            AlfrescoTreeNode node = Items_TreeView.SelectedNode as AlfrescoTreeNode;
            // The Enabled check repeats the AfterSelect rule, so nothing is recorded unless a
            // permitted node is selected.
            if (node == null || !OK_Button.Enabled)
            {
                return;
            }
            SelectedItem = node.Info;
            // Top-level nodes have no TreeNode parent, so their ParentItem is null rather than
            // Company Home.
            ParentItem = node.Parent is AlfrescoTreeNode ? ((AlfrescoTreeNode)node.Parent).Info : null;
            // Setting DialogResult before Close makes ShowDialog return OK, which tells the caller
            // that SelectedItem is valid.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
