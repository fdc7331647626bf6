/*
 * Shows a modal dialog where the user picks a repository folder and edits the name, title and
 * description, then uploads the file at the given path. The constructor keeps the logger, proxy
 * and path, builds the controls, then fills the name box. On Load the tree's top level is filled,
 * and each node's children are loaded as it expands, both through BrowseFolders_Form's static
 * helpers. Save uploads and, on success, closes with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Alfresco.Interfaces;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Save dialog: the user picks a folder under Company Home and gives the document a name, title
    /// and description; Save uploads the document there and keeps its id in SavedDocumentID.
    /// </summary>
    class SaveDocument_Form : Form
    {
        private TreeView Folders_TreeView;
        private TextBox Name_TextBox;
        private TextBox Title_TextBox;
        private TextBox Description_TextBox;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private IAlfrescoConnection _alfrescoProxy;
        private string _documentPath;

        internal SaveDocument_Form(ILogging plugin_logger, IAlfrescoConnection alfresco_proxy, string document_path)
        {
            _pluginLogger = plugin_logger;
            _alfrescoProxy = alfresco_proxy;
            _documentPath = document_path;

            InitializeComponent();

            // Must follow InitializeComponent, which creates the box; e.g. "C:\batch\scan01.pdf"
            // gives "scan01.pdf".
            Name_TextBox.Text = Path.GetFileName(document_path);
        }

        /// <summary>
        /// Stays null unless an upload succeeded, so callers should read it only after ShowDialog
        /// returns OK.
        /// </summary>
        internal string SavedDocumentID { get; private set; }

        private void InitializeComponent()
        {
            this.Folders_TreeView = new TreeView();
            this.Name_TextBox = new TextBox();
            this.Title_TextBox = new TextBox();
            this.Description_TextBox = new TextBox();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();

            this.Folders_TreeView.Name = "Folders_TreeView";
            this.Folders_TreeView.Location = new Point(12, 12);
            this.Folders_TreeView.Size = new Size(360, 220);
            this.Folders_TreeView.HideSelection = false;
            this.Folders_TreeView.BeforeExpand += new TreeViewCancelEventHandler(this.Folders_TreeView_BeforeExpand);

            int y = 242;
            foreach (var row in new[] { Tuple.Create(Name_TextBox, "Name"), Tuple.Create(Title_TextBox, "Title"), Tuple.Create(Description_TextBox, "Description") })
            {
                Label label = new Label();
                label.Name = row.Item2 + "_Label";
                label.Text = row.Item2 + ":";
                label.Location = new Point(12, y + 3);
                label.AutoSize = true;
                row.Item1.Name = row.Item2 + "_TextBox";
                row.Item1.Location = new Point(90, y);
                row.Item1.Size = new Size(282, 20);
                this.Controls.Add(label);
                this.Controls.Add(row.Item1);
                y += 28;
            }

            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Text = "Save";
            this.OK_Button.Location = new Point(216, y + 6);
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);

            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Location = new Point(297, y + 6);
            this.Cancel_Button.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(384, y + 40);
            this.Controls.Add(this.Folders_TreeView);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SaveDocument_Form";
            this.Text = "Save Document";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.SaveDocument_Form_Load);
            this.ResumeLayout(false);
        }

        private void SaveDocument_Form_Load(object sender, EventArgs e)
        {
            BrowseFolders_Form.LoadTopLevel(Folders_TreeView, _alfrescoProxy, _pluginLogger, false);
        }

        private void Folders_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            BrowseFolders_Form.LoadChildren(e.Node, _alfrescoProxy, _pluginLogger, false);
        }

        /// <summary>
        /// A failed save is reported and the dialog stays open so the user can change the name or
        /// folder, or cancel.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            AlfrescoTreeNode node = Folders_TreeView.SelectedNode as AlfrescoTreeNode;
            // A missing selection, a node of another type, or a blank or whitespace name makes
            // Save do nothing, silently.
            if (node == null || Name_TextBox.Text.Trim() == "")
            {
                return;
            }

            string documentId;
            // Only the name is trimmed; title and description go as typed, with no aspects or
            // custom properties.
            if (_alfrescoProxy.UploadDocument(_documentPath, node.Info.ID, Name_TextBox.Text.Trim(), Title_TextBox.Text, Description_TextBox.Text, null, null, out documentId))
            {
                SavedDocumentID = documentId;
                // Setting DialogResult before Close is what makes ShowDialog return OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                _pluginLogger.LogPluginMessage(_alfrescoProxy.LastErrorMessage, PluginDebugLevel.Minimal);
                _pluginLogger.LogUserErrorMessage(_alfrescoProxy.LastErrorMessage);
            }
        }
    }
}
