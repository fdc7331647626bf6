// Written from its callers (KfiBrowse, Upload): browses the Records Management classification
// tree through the loaded back end (Connection.LLProxy.RecordsManagement).
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    /// <summary>
    /// Shows the classification tree lazily: ShowForm adds the root, and a node's children are
    /// fetched from the Records Management back end only when that node is first expanded. ShowForm
    /// has to be used rather than ShowDialog alone, because it sets the connection that
    /// LoadChildren calls through.
    /// </summary>
    internal class BrowseClassifications_Form : BaseForm
    {
        private readonly TreeView Classifications_TreeView = new TreeView { Name = "Classifications_TreeView", Dock = DockStyle.Fill, HideSelection = false };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Dock = DockStyle.Bottom };
        private Connection _connection;

        internal BrowseClassifications_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "BrowseClassifications_Form";
            Text = "Browse Classifications";
            Controls.Add(Classifications_TreeView);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            Classifications_TreeView.BeforeExpand += (s, e) => LoadChildren(e.Node);
            // OK is enabled only when the selected node carries a ClassificationInfo whose
            // Selectable flag is set. The empty placeholder nodes have no Tag, so selecting one
            // leaves OK disabled.
            Classifications_TreeView.AfterSelect += (s, e) => OK_Button.Enabled = SelectedClassification != null && SelectedClassification.Selectable;
        }

        internal ClassificationInfo SelectedClassification
        {
            // Reads the tree's current selection. It is null when nothing is selected, or when the
            // selected node is a placeholder whose Tag is null.
            get { return Classifications_TreeView.SelectedNode == null ? null : Classifications_TreeView.SelectedNode.Tag as ClassificationInfo; }
        }

        internal DialogResult ShowForm(Connection connection, SettingStores settings_store)
        {
            _connection = connection;
            SettingsStore = settings_store;
            ClassificationInfo root = connection.LLProxy.RecordsManagement.GetClassificationRoot();
            // When no root comes back, the tree stays empty and the dialog still opens with OK
            // disabled.
            if (root != null)
                Classifications_TreeView.Nodes.Add(CreateTreeNode(root));
            return ShowDialog();
        }

        private static TreeNode CreateTreeNode(ClassificationInfo classification)
        {
            var tree_node = new TreeNode(classification.ToString()) { Tag = classification };
            // Every classification gets one untagged placeholder child, so each node shows an
            // expander even if it has no children. Expanding such a leaf then only clears the
            // placeholder.
            tree_node.Nodes.Add(new TreeNode());
            return tree_node;
        }

        private void LoadChildren(TreeNode tree_node)
        {
            // Loads each node only once. A node still holding exactly one untagged child has not
            // been expanded yet. After loading, its children carry tags, so later expansions
            // return here.
            if (tree_node.Nodes.Count != 1 || tree_node.Nodes[0].Tag != null)
                return;
            tree_node.Nodes.Clear();
            // A null result from the back end is treated as having no children.
            foreach (ClassificationInfo child in _connection.LLProxy.RecordsManagement.GetClassificationChildren(((ClassificationInfo)tree_node.Tag).ID) ?? new ClassificationInfo[0])
                tree_node.Nodes.Add(CreateTreeNode(child));
        }
    }
}
