// Written from its callers (Import, Output, KfiBrowse, Upload): browses the Content Server node tree
// through the loaded back end (Connection.LLProxy.Connector) and returns the node the user picks.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    /// <summary>
    /// Lets the user pick a Content Server node. ShowForm adds one root per requested workspace,
    /// children are loaded on first expansion and filtered by BrowseSettings, and the caller reads
    /// SelectedNode after the dialog closes.
    /// </summary>
    internal class BrowseFolders_Form : BaseForm
    {
        internal enum ParentNodeType_Enum { EnterpriseWorkspace, PersonalWorkspace, CategoryWorkspace, SpecifiedFolder }

        /// <summary>
        /// Filters for one browse. VisibleNodeTypes decides which children are added to the tree,
        /// and SelectableNodeTypes decides which nodes enable OK. The roots themselves are added
        /// without checking either list.
        /// </summary>
        internal class BrowseSettings
        {
            internal List<NodeTypes> SelectableNodeTypes = new List<NodeTypes>();
            internal List<NodeTypes> VisibleNodeTypes = new List<NodeTypes>();
            /// <summary>
            /// Roots appear in the tree in the order of this list, and a workspace listed twice is
            /// added twice.
            /// </summary>
            internal List<ParentNodeType_Enum> RootWorkspaces = new List<ParentNodeType_Enum>();
            internal bool ShowHiddenItems;
            /// <summary>
            /// Used only for a SpecifiedFolder root, where it is passed with ParentVolume to
            /// GetNode.
            /// </summary>
            internal int ParentID;
            internal int ParentVolume;
        }

        private readonly TreeView Nodes_TreeView = new TreeView { Name = "Nodes_TreeView", Dock = DockStyle.Fill, HideSelection = false };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Dock = DockStyle.Right };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
        private Connection _connection;
        private BrowseSettings _settings;
        private NodeInfo _selectedNode;

        internal BrowseFolders_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "BrowseFolders_Form";
            Text = "Browse Content Server";
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(OK_Button);
            buttons.Controls.Add(Cancel_Button);
            Controls.Add(Nodes_TreeView);
            Controls.Add(buttons);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            Nodes_TreeView.BeforeExpand += (s, e) => LoadChildren(e.Node);
            // The picked node is kept when it is selected: once the dialog has closed, the tree no
            // longer reports its selection.
            Nodes_TreeView.AfterSelect += (s, e) =>
            {
                _selectedNode = e.Node == null ? null : e.Node.Tag as NodeInfo;
                // Selecting an untagged placeholder sets _selectedNode to null, which disables OK.
                // A tagged node that is not selectable is still stored here, but OK stays
                // disabled.
                OK_Button.Enabled = _selectedNode != null && IsSelectable(_selectedNode);
            };
        }

        internal NodeInfo SelectedNode
        {
            // Null if the user never selected a tagged node. After Cancel it can still hold the
            // last node selected, even one that OK would not accept, so callers should check the
            // DialogResult first.
            get { return _selectedNode; }
        }

        internal DialogResult ShowForm(Connection connection, BrowseSettings settings, SettingStores settings_store)
        {
            _connection = connection;
            _settings = settings;
            SettingsStore = settings_store;

            // Each requested root is fetched from the back end, and any root that comes back null
            // is skipped. An empty RootWorkspaces list therefore opens an empty tree.
            foreach (ParentNodeType_Enum root in settings.RootWorkspaces)
            {
                NodeInfo node = null;
                switch (root)
                {
                    case ParentNodeType_Enum.EnterpriseWorkspace: node = connection.LLProxy.Connector.GetWorkspacesInfo(WorkspaceTypes.Enterprise); break;
                    case ParentNodeType_Enum.PersonalWorkspace: node = connection.LLProxy.Connector.GetWorkspacesInfo(WorkspaceTypes.Personal); break;
                    case ParentNodeType_Enum.CategoryWorkspace: node = connection.LLProxy.Connector.GetWorkspacesInfo(WorkspaceTypes.Category); break;
                    case ParentNodeType_Enum.SpecifiedFolder: node = connection.LLProxy.Connector.GetNode(settings.ParentVolume, settings.ParentID); break;
                }
                if (node != null)
                    Nodes_TreeView.Nodes.Add(CreateTreeNode(node));
            }
            return ShowDialog();
        }

        private TreeNode CreateTreeNode(NodeInfo node)
        {
            var tree_node = new TreeNode(node.Name) { Tag = node };
            // A placeholder child lets the tree show the expander until the children are loaded.
            if (node.Container)
                tree_node.Nodes.Add(new TreeNode());
            return tree_node;
        }

        private void LoadChildren(TreeNode tree_node)
        {
            // Same one-time check as in the classification browser: a single untagged child means
            // the node's children have not been loaded yet.
            if (tree_node.Nodes.Count != 1 || tree_node.Nodes[0].Tag != null)
                return;
            tree_node.Nodes.Clear();
            // A null result is treated as no children. Children that fail IsVisible are left out,
            // so a container can end up with no children at all.
            NodeInfo[] children = _connection.LLProxy.Connector.GetSubNodes((NodeInfo)tree_node.Tag) ?? new NodeInfo[0];
            foreach (NodeInfo child in children)
            {
                if (IsVisible(child))
                    tree_node.Nodes.Add(CreateTreeNode(child));
            }
        }

        private bool IsVisible(NodeInfo node)
        {
            // Hidden nodes are dropped unless ShowHiddenItems is set. This test comes before the
            // type test, so a hidden node stays out even when its subtype is listed.
            if (node.Display == DisplayTypes.Hidden && !_settings.ShowHiddenItems)
                return false;
            return Matches(_settings.VisibleNodeTypes, node);
        }

        private bool IsSelectable(NodeInfo node)
        {
            return Matches(_settings.SelectableNodeTypes, node);
        }

        private static bool Matches(List<NodeTypes> node_types, NodeInfo node)
        {
            // A node matches when its own subtype is listed, when GenericNode is listed (which
            // matches every node), or when its Container flag is set and ContainerNode is listed.
            // For example, with a list of only ContainerNode, a node with Container set matches
            // and a Document does not. An empty list matches nothing.
            return node_types.Contains(node.SubType) || node_types.Contains(NodeTypes.GenericNode)
                || (node.Container && node_types.Contains(NodeTypes.ContainerNode));
        }
    }
}
