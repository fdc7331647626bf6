/*
 * Fills the tree lazily. The top level comes from the library, or is a single configured root
 * folder, and each domain or folder asks the server for its children the first time it is opened.
 * Every tree node's key is its full backslash path, built by joining the parent's key and the
 * child's name, and that key is what OK returns as SelectedPath. Documents appear only when they
 * may be chosen and pass the extension filter. OK refuses a node of a kind the properties don't
 * allow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Browses the server's library (domains, folders and documents) and returns the chosen path as
    /// "Domain\Folder[\Document]". Which kinds may be chosen, the root and the document extensions
    /// shown come from ChooseFolderProperties_Struct; for associations the path is returned with an
    /// association type as "path || type".
    /// </summary>
    internal class ChooseFolder_Form : Form
    {
        private const string PATH_DELIMITER = "\\";
        private readonly IXConnection _ixConnector;
        private readonly ChooseFolderProperties_Struct _properties;
        private readonly Connection_Class _connection;
        /// <summary>
        /// HideSelection is off so the chosen node stays highlighted while focus moves to the
        /// buttons.
        /// </summary>
        private readonly TreeView Folder_TreeView = new TreeView { Name = "Folder_TreeView", Dock = DockStyle.Fill, HideSelection = false };
        /// <summary>
        /// The association type can range from 0 to 1000; the control is shown only when choosing
        /// for associations.
        /// </summary>
        private readonly NumericUpDown AssociationType_Number = new NumericUpDown { Name = "AssociationType_Number", Dock = DockStyle.Bottom, Minimum = 0, Maximum = 1000 };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom };
        /// <summary>
        /// Only Cancel carries a DialogResult; OK sets the result in its handler after checking the
        /// selection.
        /// </summary>
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        internal ChooseFolder_Form(IXConnection ix_connector, ChooseFolderProperties_Struct properties, Connection_Class connection)
        {
            _ixConnector = ix_connector;
            _properties = properties;
            _connection = connection;

            Text = properties.CanSelectDocument ? "Choose a Document" : "Choose a Folder";
            Width = 400;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            AssociationType_Number.Visible = properties.ForAssociations;
            Controls.Add(Folder_TreeView);
            Controls.Add(AssociationType_Number);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;

            // Children are read when a node is about to expand, not when the form loads.
            Folder_TreeView.BeforeExpand += Folder_TreeView_BeforeExpand;
            OK_Button.Click += OK_Button_Click;
            Load += ChooseFolder_Form_Load;
        }

        /// <summary>
        /// Set only when OK accepts a node; otherwise it stays null.
        /// </summary>
        internal string SelectedPath { get; private set; }

        /// <summary>
        /// The chosen document and the association type, as KFI and upload read associations back:
        /// "path || type".
        /// </summary>
        internal string AssociationString
        {
            // For example, a selected path "Sales\Invoices\inv1.pdf" with type 3 gives
            // "Sales\Invoices\inv1.pdf || 3".
            get { return SelectedPath + " || " + ((int)AssociationType_Number.Value).ToString(); }
        }

        private void ChooseFolder_Form_Load(object sender, EventArgs e)
        {
            Folder_TreeView.Nodes.Clear();
            // Forward slashes become backslashes and outer backslashes are trimmed, so
            // "/Sales/Invoices/" becomes "Sales\Invoices".
            string root = (_properties.RootFolderPath ?? "").Replace("/", PATH_DELIMITER).Trim('\\');
            if (root.Length > 0)
            {
                // A root path shows only that folder, opened.
                TreeNode rootNode = AddNode(Folder_TreeView.Nodes, root, root.Split('\\').Last(), NodeType_Enum.Folder);
                rootNode.Expand();
                return;
            }

            Node_Class[] nodes = null;
            // If the library can't be read, the user is told and the tree stays empty.
            if (!_ixConnector.GetLibraryNodes(ref nodes))
            {
                _connection.PluginLogger.LogUserErrorMessage("Unable to read the library: " + _ixConnector.LastErrorMessage);
                return;
            }
            // Hidden nodes are filtered out here at the top level only; children read on expansion
            // are not checked for IsHidden.
            foreach (Node_Class node in nodes.Where(n => !n.IsHidden))
                AddNode(Folder_TreeView.Nodes, node.Name, node.Name, node.Type);
        }

        private TreeNode AddNode(TreeNodeCollection parent, string path, string name, NodeType_Enum type)
        {
            // The key holds the full path, used both for the server lookup and as SelectedPath,
            // while the text shows only the name.
            TreeNode treeNode = parent.Add(path, name);
            treeNode.Tag = type;
            // Domains and folders get a placeholder child so they can be opened; their contents
            // are read when they are.
            if (type != NodeType_Enum.Document)
                treeNode.Nodes.Add("");
            return treeNode;
        }

        private void Folder_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Children are loaded only when the sole child is the empty-keyed placeholder, so each
            // node is read from the server once.
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Name != "")
                return;

            // The placeholder is removed before the request, so a failed read leaves the node with
            // no children.
            e.Node.Nodes.Clear();
            Node_Class[] nodes = null;
            if (!_ixConnector.GetSubNodes(e.Node.Name, ref nodes))
            {
                _connection.PluginLogger.LogUserErrorMessage("Unable to read " + e.Node.Name + ": " + _ixConnector.LastErrorMessage);
                return;
            }

            foreach (Node_Class node in nodes)
            {
                // Domains and folders are always listed. A document is listed only when documents
                // may be chosen and its extension passes the filter.
                if (node.Type == NodeType_Enum.Document)
                {
                    if (!_properties.CanSelectDocument || !MatchesFilter(node.Name))
                        continue;
                }
                // Child keys extend the parent's, e.g. "Sales" and "Invoices" give
                // "Sales\Invoices".
                AddNode(e.Node.Nodes, e.Node.Name + PATH_DELIMITER + node.Name, node.Name, node.Type);
            }
        }

        private bool MatchesFilter(string document_name)
        {
            // A null or empty filter lets every document through.
            if (_properties.FilterFileTypes == null || _properties.FilterFileTypes.Length == 0)
                return true;
            // The comparison ignores case, so "scan.PDF" gives "PDF" and matches a filter entry
            // "pdf". A name with no extension gives "".
            string extension = System.IO.Path.GetExtension(document_name).TrimStart('.');
            return _properties.FilterFileTypes.Any(t => string.Equals(t, extension, StringComparison.OrdinalIgnoreCase));
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            TreeNode selected = Folder_TreeView.SelectedNode;
            if (selected == null)
                return;

            bool isDocument = (NodeType_Enum)selected.Tag == NodeType_Enum.Document;
            // Domains count as non-documents here, so choosing one needs CanSelectFolder. The
            // message asks for the other kind of node.
            if ((isDocument && !_properties.CanSelectDocument) || (!isDocument && !_properties.CanSelectFolder))
            {
                MessageBox.Show(isDocument ? "Please choose a folder." : "Please choose a document.");
                return;
            }

            SelectedPath = selected.Name;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
