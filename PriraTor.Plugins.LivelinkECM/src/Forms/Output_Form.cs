// Written from its caller (Output.OutputDocument): saves the output document into Content Server,
// as a new document in the chosen folder or as a new version when a document is chosen.
using System;
using System.IO;
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace PriraTor.Plugins.LivelinkECM.Forms
{
    internal class Output_Form : BaseForm
    {
        private readonly TextBox Name_TextBox = new TextBox { Name = "Name_TextBox", Dock = DockStyle.Top };
        private readonly Label CreateIn_Label = new Label { Name = "CreateIn_Label", Dock = DockStyle.Top };
        private readonly Button Browse_Button = new Button { Name = "Browse_Button", Text = "Browse...", Dock = DockStyle.Top };
        private readonly Button Create_Button = new Button { Name = "Create_Button", Text = "Create", Dock = DockStyle.Bottom };
        private Connection _connection;
        /// <summary>
        /// The folder, project or document to save into. While it is null, the Create button stays
        /// disabled.
        /// </summary>
        private NodeInfo _targetNode;

        internal Output_Form(PluginSettings settings, PluginLogger logger) : base(settings, logger)
        {
            Name = "Output_Form";
            Text = "Save to Content Server";
            Controls.Add(Create_Button);
            Controls.Add(Browse_Button);
            Controls.Add(CreateIn_Label);
            Controls.Add(Name_TextBox);
            Browse_Button.Click += (s, e) => BrowseTarget();
            Create_Button.Click += (s, e) => Create();
        }

        /// <summary>
        /// The local file that Create saves. Its file name fills the name box when the form opens.
        /// </summary>
        internal string DocumentPath { get; set; }

        /// <summary>
        /// May be null, which opens the form with Create disabled until a target is browsed for.
        /// </summary>
        internal NodeInfo DefaultSelectedNode { get; set; }

        internal DialogResult ShowForm(Connection connection, SettingStores settings_store)
        {
            _connection = connection;
            SettingsStore = settings_store;
            Name_TextBox.Text = Path.GetFileName(DocumentPath);
            SetTarget(DefaultSelectedNode);
            return ShowDialog();
        }

        private void SetTarget(NodeInfo node)
        {
            _targetNode = node;
            CreateIn_Label.Text = node == null ? "" : node.Name;
            Create_Button.Enabled = node != null;
            // Choosing a document turns the action into adding a version of it. Any other node
            // creates a new document named from the text box.
            Create_Button.Text = node != null && node.SubType == NodeTypes.Document ? "Add Version" : "Create Document";
        }

        private void BrowseTarget()
        {
            var settings = new BrowseFolders_Form.BrowseSettings();
            // Only folders, projects and documents can be picked. Container nodes stay visible so
            // the user can browse through them, and the tree starts from the enterprise and
            // personal workspaces.
            settings.SelectableNodeTypes.Add(NodeTypes.Folder);
            settings.SelectableNodeTypes.Add(NodeTypes.Project);
            settings.SelectableNodeTypes.Add(NodeTypes.Document);
            settings.VisibleNodeTypes.Add(NodeTypes.ContainerNode);
            settings.VisibleNodeTypes.Add(NodeTypes.Document);
            settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
            settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
            using (var dialog = new BrowseFolders_Form(_pluginSettings, _pluginLogger))
            {
                // A cancelled browse keeps the current target.
                if (dialog.ShowForm(_connection, settings, SettingsStore) == DialogResult.OK)
                    SetTarget(dialog.SelectedNode);
            }
        }

        private void Create()
        {
            ILapiConnection connector = _connection.LLProxy.Connector;
            int new_document_id = 0;
            // AddVersion ignores the name box. CreateDocument places the file under the target's
            // volume and ID, using the name box text.
            bool saved = _targetNode.SubType == NodeTypes.Document
                ? connector.AddVersion(_targetNode, DocumentPath, null, "", true)
                : connector.CreateDocument(_targetNode.VolumeId, _targetNode.ID, Name_TextBox.Text, DocumentPath, null, "", false, true, ref new_document_id);
            if (saved)
            {
                // Setting DialogResult closes the modal form and returns OK from ShowForm.
                DialogResult = DialogResult.OK;
                return;
            }
            // On failure the form stays open with the same target, so the user can try again or
            // pick another target. The connector's error message is logged and shown.
            string error_msg = string.Format("Unable to save the document to Content Server - {0}", connector.GetErrorMessage());
            _pluginLogger.LogWarnNormal(error_msg);
            MessageBox.Show(this, error_msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
