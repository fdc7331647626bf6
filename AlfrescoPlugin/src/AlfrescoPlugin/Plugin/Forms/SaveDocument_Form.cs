/*
 * Lets the user save a local file into a folder of the first repository. The folder tree comes
 * from BrowseFolders_Form.AddNode and LoadChildren with documents left out. Load adds the root,
 * expands it and selects it. The constructor fills in the name from the file path. Save sends the
 * selected folder's id and the entered fields to CreateDocument. Only when that succeeds does it
 * store the new id and close with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin.Forms
{
    /// <summary>
    /// Save dialog: the user picks a folder in the first repository and gives the document a name,
    /// title and description; OK creates the document there and keeps its id in SavedDocumentID.
    /// </summary>
    internal class SaveDocument_Form : Form
    {
        private TreeView Folders_TreeView;
        private Label Name_Label;
        private TextBox Name_TextBox;
        private Label Title_Label;
        private TextBox Title_TextBox;
        private Label Description_Label;
        private TextBox Description_TextBox;
        private Button OK_Button;
        private Button Cancel_Button;

        private ILogging _pluginLogger;
        private Alfresco.IConnector _alfrescoProxy;
        /// <summary>
        /// The local file that is uploaded on Save; it also supplies the default name.
        /// </summary>
        private string _documentPath;
        /// <summary>
        /// Filled in by Load and read by each expansion and by Save.
        /// </summary>
        private string _repositoryId;

        internal SaveDocument_Form(ILogging plugin_logger, Alfresco.IConnector alfresco_proxy, string document_path)
        {
            _pluginLogger = plugin_logger;
            _alfrescoProxy = alfresco_proxy;
            _documentPath = document_path;

            InitializeComponent();

            // This must come after InitializeComponent, which creates the text box. For example, a
            // path ending in "\out\letter.docx" fills in "letter.docx".
            Name_TextBox.Text = Path.GetFileName(document_path);
        }

        internal string SavedDocumentID { get; private set; }

        private void InitializeComponent()
        {
            this.Folders_TreeView = new TreeView();
            this.Name_Label = new Label();
            this.Name_TextBox = new TextBox();
            this.Title_Label = new Label();
            this.Title_TextBox = new TextBox();
            this.Description_Label = new Label();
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
            foreach (var row in new[] { Tuple.Create(Name_Label, Name_TextBox, "Name"), Tuple.Create(Title_Label, Title_TextBox, "Title"), Tuple.Create(Description_Label, Description_TextBox, "Description") })
            {
                row.Item1.Name = row.Item3 + "_Label";
                row.Item1.Text = row.Item3 + ":";
                row.Item1.Location = new Point(12, y + 3);
                row.Item1.AutoSize = true;
                row.Item2.Name = row.Item3 + "_TextBox";
                row.Item2.Location = new Point(90, y);
                row.Item2.Size = new Size(282, 20);
                this.Controls.Add(row.Item1);
                this.Controls.Add(row.Item2);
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
            try
            {
                _repositoryId = _alfrescoProxy.GetRepositoryIds()[0];
                Alfresco.NodeInfo root = _alfrescoProxy.GetObjectById(_repositoryId, _alfrescoProxy.GetRepositoryRootFolder(_repositoryId));
                TreeNode node = BrowseFolders_Form.AddNode(Folders_TreeView.Nodes, root);
                node.Expand();
                // With the root preselected, Save works at once and stores the file in the root
                // folder.
                Folders_TreeView.SelectedNode = node;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }

        private void Folders_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Passing false means documents are never added, so the nodes the user can select
                // are folders.
                BrowseFolders_Form.LoadChildren(e.Node, _alfrescoProxy, _repositoryId, false);
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// A failed save is reported and the dialog stays open so the user can change the name or
        /// folder, or cancel.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            TreeNode node = Folders_TreeView.SelectedNode;
            // A blank or whitespace-only name, or no selection, makes Save do nothing and show no
            // message.
            if (node == null || Name_TextBox.Text.Trim() == "")
            {
                return;
            }

            try
            {
                string documentId;
                // Only the name is trimmed, while title and description are sent as typed. The two
                // nulls leave out aspects and extra properties.
                _alfrescoProxy.CreateDocument(_repositoryId, _documentPath, ((Alfresco.NodeInfo)node.Tag).ObjectId,
                    Name_TextBox.Text.Trim(), Title_TextBox.Text, Description_TextBox.Text, null, null, out documentId);
                // The id comes from CreateDocument's out parameter and is read by the caller after
                // the dialog closes.
                SavedDocumentID = documentId;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                _pluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _pluginLogger.LogUserErrorMessage(ex.Message);
            }
        }
    }
}
