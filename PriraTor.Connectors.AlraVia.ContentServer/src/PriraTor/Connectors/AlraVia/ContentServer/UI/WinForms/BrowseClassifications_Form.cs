/*
 * Builds a lazily loaded classification tree: the root is fetched when the form loads, and each
 * node's children are fetched on its first expansion. Every node is created with one untagged
 * placeholder child so that the tree draws it as expandable. LoadChildren recognises that
 * placeholder and swaps it for the real children. Each server call blocks the UI thread until its
 * result arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// Browses the records-management classification tree from its root; a node's children load when it
    /// is expanded. OK is allowed only on a selectable classification.
    /// </summary>
    public class BrowseClassifications_Form : Form
    {
        private readonly ILogger _logger;
        private readonly IRecordsManagementClient _client;
        private readonly TreeView Classifications_Tree = new TreeView { Dock = DockStyle.Fill };
        private readonly Button OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Enabled = false };

        public BrowseClassifications_Form(ILogger logger, IRecordsManagementClient client)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");
            _client = client ?? throw new ArgumentNullException("client");
            Text = "Browse Classifications";
            Controls.Add(Classifications_Tree);
            Controls.Add(OK_Button);
            AcceptButton = OK_Button;
            // Loading in BeforeExpand puts the real children in place before the node opens.
            Classifications_Tree.BeforeExpand += (s, e) => LoadChildren(e.Node);
            // The == true test treats no selection, or a selected placeholder whose Tag gives
            // null, as not selectable.
            Classifications_Tree.AfterSelect += (s, e) => OK_Button.Enabled = SelectedClassification?.Selectable == true;
            Load += (s, e) => LoadRoot();
        }

        /// <summary>
        /// Null when nothing is selected or when the selected node is a placeholder.
        /// </summary>
        public ClassificationInfo SelectedClassification => Classifications_Tree.SelectedNode?.Tag as ClassificationInfo;

        private void LoadRoot()
        {
            Classifications_Tree.Nodes.Clear();
            // On failure the tree stays empty and OK stays disabled.
            var result = _client.GetClassificationRootAsync().GetAwaiter().GetResult();
            if (!result.Success)
            {
                _logger.LogDebugMessage(LogLevel.Error, result.ErrorMessage);
                MessageBox.Show(result.ErrorMessage, @"Unable to get the classifications");
                return;
            }
            Classifications_Tree.Nodes.Add(NewNode(result.Value));
        }

        private void LoadChildren(TreeNode node)
        {
            // Only a node whose sole child is the untagged placeholder is loaded. Loaded children
            // carry tags, so later expansions stop here. If the fetch fails, the placeholder is
            // already gone and that node is not fetched again.
            if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
                return;
            node.Nodes.Clear();
            ClientResult<List<ClassificationInfo>> result = _client.GetClassificationChildrenAsync(((ClassificationInfo)node.Tag).Id).GetAwaiter().GetResult();
            if (!result.Success)
            {
                MessageBox.Show(result.ErrorMessage, @"Unable to get the classifications");
                return;
            }
            foreach (var child in result.Value)
                node.Nodes.Add(NewNode(child));
        }

        private static TreeNode NewNode(ClassificationInfo info)
        {
            var node = new TreeNode(info.ToString()) { Tag = info };
            // Every node, leaf or not, gets a placeholder, so a classification with no children
            // ends up empty once it is expanded.
            node.Nodes.Add(new TreeNode("..."));
            return node;
        }
    }
}
