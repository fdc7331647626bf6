/*
 * Implements a modal tree picker over the Mitanor store that returns the node the user confirms
 * with OK. When the form is shown, it adds two roots: a workspace container whose id comes from
 * the connector, and a File Plan classification with id 0. Double-clicking a node first renews the
 * session through ValidateConnection if it has lapsed, then replaces the node's children with a
 * fresh connector fetch chosen by node type. Each selection change enables or disables OK against
 * the caller's CanSelectType_Enum. Clicking OK copies the chosen NodeInfo_Class into
 * _selectedNode, which the caller reads through SelectedNode once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Mitanor.Interfaces;

namespace PriraTor.Plugins.Mitanor
{
    /// <summary>
    /// Modal picker over the records store. The tree starts with two roots and loads children only
    /// when a node is double-clicked. The OK button is enabled only for the node types the caller's
    /// CanSelectType_Enum allows.
    /// </summary>
    internal class ChooseFolder_Form : Form
    {
        /// <summary>
        /// These texts are both the root labels and the test SetMitanorTreeNodeImageKeys uses to
        /// give the roots their own icons, so changing one changes both.
        /// </summary>
        private const string WORKSPACE_NAME = "My Workspace";
        private const string FILEPLAN_NAME  = "File Plan";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        /// <summary>
        /// Created with the components container in InitializeComponent, so Dispose releases it
        /// along with that container.
        /// </summary>
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabPage FolderBrowser_Tab;
        private System.Windows.Forms.TreeView TreeView;
        private System.Windows.Forms.TabControl Tabs;

        /// <summary>
        /// Stays null until OK is clicked, so a cancelled or aborted dialog returns no selection.
        /// </summary>
        private NodeInfo_Class _selectedNode;
        /// <summary>
        /// Receives connection progress, child counts and connector errors, each at its own
        /// PluginDebugLevel.
        /// </summary>
        private ILogging _pluginLogger;
        /// <summary>
        /// Shared by every fetch and by session renewal, and it also supplies the workspace root id
        /// and the stored credentials used to log in again.
        /// </summary>
        private IMitanorConnection _mitanorConnector;
        /// <summary>
        /// Fixed for the life of the form, so the rule for which node types may be picked cannot
        /// change while the dialog is open.
        /// </summary>
        private CanSelectType_Enum _canSelectType;

        #region Protected Member Functions

        /// <summary>
        /// Only the components container is disposed here; the controls are released by
        /// base.Dispose through the form's control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #endregion

        #region Private Member Functions

        /// <summary>
        /// The ImageList keys are set by index here, and SetMitanorTreeNodeImageKeys looks icons up
        /// by these names. OK closes the dialog through its DialogResult, and Cancel is also the
        /// form's CancelButton, so pressing Escape cancels too. The double-click, AfterSelect and
        /// Shown handlers wired at the end drive all of the form's behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseFolder_Form));
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.FolderBrowser_Tab = new System.Windows.Forms.TabPage();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.FolderBrowser_Tab.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "file");
            this.ImageList.Images.SetKeyName(1, "gif");
            this.ImageList.Images.SetKeyName(2, "jpg");
            this.ImageList.Images.SetKeyName(3, "pdf");
            this.ImageList.Images.SetKeyName(4, "png");
            this.ImageList.Images.SetKeyName(5, "tif");
            this.ImageList.Images.SetKeyName(6, "Class");
            this.ImageList.Images.SetKeyName(7, "Container");
            this.ImageList.Images.SetKeyName(8, "FilePlan");
            this.ImageList.Images.SetKeyName(9, "Folder");
            this.ImageList.Images.SetKeyName(10, "MyWorkspace");
            this.ImageList.Images.SetKeyName(11, "FolderPart");
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(70, 25);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_Button.Location = new System.Drawing.Point(79, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(70, 25);
            this.Cancel_Button.TabIndex = 3;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(259, 381);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(152, 31);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // FolderBrowser_Tab
            // 
            this.FolderBrowser_Tab.BackColor = System.Drawing.Color.Transparent;
            this.FolderBrowser_Tab.Controls.Add(this.TreeView);
            this.FolderBrowser_Tab.Location = new System.Drawing.Point(4, 24);
            this.FolderBrowser_Tab.Name = "FolderBrowser_Tab";
            this.FolderBrowser_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.FolderBrowser_Tab.Size = new System.Drawing.Size(391, 335);
            this.FolderBrowser_Tab.TabIndex = 0;
            this.FolderBrowser_Tab.Text = "Folder Browser";
            this.FolderBrowser_Tab.UseVisualStyleBackColor = true;
            // 
            // TreeView
            // 
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView.HideSelection = false;
            this.TreeView.ImageKey = "folder.gif";
            this.TreeView.ImageList = this.ImageList;
            this.TreeView.Indent = 24;
            this.TreeView.ItemHeight = 20;
            this.TreeView.Location = new System.Drawing.Point(3, 3);
            this.TreeView.Name = "TreeView";
            this.TreeView.SelectedImageKey = "folder.gif";
            this.TreeView.Size = new System.Drawing.Size(385, 329);
            this.TreeView.TabIndex = 0;
            this.TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // Tabs
            // 
            this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tabs.Controls.Add(this.FolderBrowser_Tab);
            this.Tabs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tabs.HotTrack = true;
            this.Tabs.Location = new System.Drawing.Point(12, 12);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(399, 363);
            this.Tabs.TabIndex = 27;
            // 
            // ChooseFolder_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(423, 424);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Tabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(380, 420);
            this.Name = "ChooseFolder_Form";
            this.Text = "Please choose a folder...";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.ChooseFolder_Form_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.FolderBrowser_Tab.ResumeLayout(false);
            this.Tabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        
        /// <summary>
        /// The keys must match names given by SetKeyName in InitializeComponent. A node's selected
        /// icon is kept the same as its normal icon.
        /// </summary>
        private void SetMitanorTreeNodeImageKeys(MitanorTreeNode node)
        {
            // Node types without a case, such as Document, keep this empty key.
            string image_key = "";

            // Classification and Container nodes choose between two icons, and the other handled
            // types each map to one fixed key.
            switch (node.MitanorNode.Type)
            {
                case NodeType_Enum.Classification:
                {
                    // The root class and root container are told apart from ordinary nodes only by
                    // their text.
                    image_key = (node.Text == FILEPLAN_NAME)? "FilePlan" : "Class";
                    break;
                }

                case NodeType_Enum.Container:
                {
                    image_key = (node.Text == WORKSPACE_NAME) ? "MyWorkspace" : "Container";
                    break;
                }

                case NodeType_Enum.File:
                {
                    image_key = "file";
                    break;
                }

                case NodeType_Enum.Folder:
                {
                    image_key = "Folder";
                    break;
                }

                case NodeType_Enum.FolderPart:
                {
                    image_key = "FolderPart";
                    break;
                }
            }
            
            node.ImageKey         = image_key;
            node.SelectedImageKey = image_key;
        }
      
        #region Constructors

        /// <summary>
        /// can_select is read on every selection change to decide whether OK is enabled.
        /// </summary>
        internal ChooseFolder_Form(ILogging plugin_log, IMitanorConnection mitanor_connector, CanSelectType_Enum can_select)
        {
            // Only stores its arguments; the tree stays empty and the connector is not called
            // until the Shown handler runs.
            InitializeComponent();

            _pluginLogger     = plugin_log;
            _mitanorConnector = mitanor_connector;
            _canSelectType    = can_select;
        }

        #endregion

        /// <summary>
        /// Adds the shared containers under parent_node. A successful call that returns a null
        /// array adds nothing and leaves the node collapsed.
        /// </summary>
        private void AddSharedContainers(MitanorTreeNode parent_node)
        {
            // Both properties are set so the wait cursor shows over the form and its child
            // controls during the connector call, and both are reset at the end.
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            
            // Runs before any connector call, so a lapsed session is renewed before children are
            // fetched.
            ValidateConnection();
            
            // Matched by EndUpdate below, so the tree is redrawn once rather than once per added
            // node.
            TreeView.BeginUpdate();

            NodeInfo_Class[] child_containers = null;
            // The bool reports whether the call succeeded and the array comes back through the out
            // parameter, so the two are checked separately below.
            bool ok = _mitanorConnector.GetSharedContainers(out child_containers);
            if (ok)
            {
                if (child_containers != null)
                {
                    _pluginLogger.LogPluginMessage("No of child Folders found = " + child_containers.Length.ToString(), PluginDebugLevel.Verbose);

                    for (int i=0; i<child_containers.Length; i++)
                    {
                        MitanorTreeNode node = new MitanorTreeNode(child_containers[i]);
                        SetMitanorTreeNodeImageKeys(node);

                        parent_node.Nodes.Add(node);
                    }

                    // Expand is called only when an array came back, so an empty array still
                    // expands a node that has no children.
                    parent_node.Expand();
                }
            }
            else
            {
                // This failure is logged at Minimal, so it appears even at the lowest plugin debug
                // level.
                _pluginLogger.LogPluginMessage(_mitanorConnector.LastErrorMessage, PluginDebugLevel.Minimal);
            }

            // Reached on both the success and the failure path, so each BeginUpdate above is
            // balanced.
            TreeView.EndUpdate();

            this.Cursor    = Cursors.Default;
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// The only handler that loads children, so nodes below the two roots appear only after a
        /// double-click.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            MitanorTreeNode node = (e.Node as MitanorTreeNode);
            ExpandTreeNode(ref node);
        }

        /// <summary>
        /// Children are never cached. Each double-click clears the node and fetches its children
        /// again, so a failed fetch leaves the node empty.
        /// </summary>
        private void ExpandTreeNode(ref MitanorTreeNode selected_node)
        {
            // The wait cursor is set before the session check because renewing the session may
            // mean a login round trip.
            this.Cursor    = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            
            ValidateConnection();
            // ValidateConnection sets Abort and closes the form when the session cannot be
            // renewed; returning here stops a fetch for a form that is closing.
            if (this.DialogResult == DialogResult.Abort)
            {
                return;
            }
            
            TreeView.BeginUpdate();

            // Clearing first means a second double-click replaces the children rather than adding
            // a duplicate set next to the first.
            selected_node.Nodes.Clear();
            
            NodeInfo_Class node = selected_node.MitanorNode;

            // FolderPart and File nodes have no case, so like Document they are cleared and stay
            // empty.
            switch (node.Type)
            {
                case NodeType_Enum.Container:
                {
                    _pluginLogger.LogPluginMessage("Getting sub containers", PluginDebugLevel.Detailed);

                    NodeInfo_Class[] child_containers = null;
                    // Container ids go to the connector as uint, while class and folder ids go as
                    // int, to match each call's parameter type.
                    bool ok = _mitanorConnector.GetContainerChildren((uint)node.Id, out child_containers);
                    // A successful call that returns a null array also takes the else branch, so
                    // the connector's LastErrorMessage is logged even though the call reported
                    // success.
                    if (ok && (child_containers != null))
                    {
                        _pluginLogger.LogPluginMessage("No containers found = " + child_containers.Length.ToString(), PluginDebugLevel.Detailed);

                        for (int i=0; i<child_containers.Length; i++)
                        {
                            MitanorTreeNode child_container_node = new MitanorTreeNode(child_containers[i]);
                            SetMitanorTreeNodeImageKeys(child_container_node);

                            selected_node.Nodes.Add(child_container_node);
                        }

                         selected_node.Expand();
                    }
                    else
                    {
                        // Logged at Normal here, while AddSharedContainers logs the same kind of
                        // failure at Minimal.
                        _pluginLogger.LogPluginMessage(_mitanorConnector.LastErrorMessage, PluginDebugLevel.Normal);
                    }
                   
                    break;
                }

                case NodeType_Enum.Classification:
                {
                    _pluginLogger.LogPluginMessage("Getting Class contents", PluginDebugLevel.Detailed);
                    NodeInfo_Class[] children = null;
                    
                    _pluginLogger.LogPluginMessage("Retrieving class contents", PluginDebugLevel.Detailed);
                    // For the File Plan root this passes the Id of 0 set in
                    // ChooseFolder_Form_Shown.
                    bool ok = _mitanorConnector.GetClassificationChildren((int)node.Id, out children);
                    // Same success-and-non-null rule as the container case; for example, a failed
                    // lookup for class 0 leaves the File Plan root with no children.
                    if (ok && (children != null))
                    {
                        _pluginLogger.LogPluginMessage("No of children found = " + children.Length.ToString(), PluginDebugLevel.Detailed);
                        for (int i=0; i<children.Length; i++)
                        {
                            MitanorTreeNode child_container_node = new MitanorTreeNode(children[i]);
                            SetMitanorTreeNodeImageKeys(child_container_node);

                            selected_node.Nodes.Add(child_container_node);
                        }

                        selected_node.Expand();
                    }
                    else
                    {
                        _pluginLogger.LogPluginMessage(_mitanorConnector.LastErrorMessage, PluginDebugLevel.Normal);
                    }

                    break;
                }

                case NodeType_Enum.Folder:
                {
                    NodeInfo_Class[] children = null;

                    _pluginLogger.LogPluginMessage("Retrieving folder contents", PluginDebugLevel.Detailed);
                    // Folders are expanded through GetFolderParts, and the nodes it returns go
                    // through SetMitanorTreeNodeImageKeys like every other child.
                    bool ok = _mitanorConnector.GetFolderParts((int)node.Id, out children);
                    if (ok && (children != null))
                    {
                        _pluginLogger.LogPluginMessage("No of Parts found = " + children.Length.ToString(), PluginDebugLevel.Detailed);

                        for (int i = 0; i < children.Length; i++)
                        {
                            MitanorTreeNode in_node = new MitanorTreeNode(children[i]);
                            SetMitanorTreeNodeImageKeys(in_node);

                            selected_node.Nodes.Add(in_node);
                        }

                        selected_node.Expand();
                    }
                    else
                    {
                        _pluginLogger.LogPluginMessage(_mitanorConnector.LastErrorMessage, PluginDebugLevel.Normal);
                    }
                    break;
                }

                // Documents have no children to fetch, so the node is just left cleared.
                case NodeType_Enum.Document:
                {
                    break;
                }
            }

            TreeView.EndUpdate();

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            TreeNode  selected_node = this.TreeView.SelectedNode;
            // OK is enabled only while a MitanorTreeNode of an allowed type is selected. The
            // button's DialogResult closes the form after this handler runs.
            _selectedNode    = ((MitanorTreeNode)selected_node).MitanorNode;
        }

        private void UpdateOK_Button()
        {
            // The as cast yields null when nothing is selected or the node is not a
            // MitanorTreeNode, which leaves validSelection false.
            MitanorTreeNode mNode = (this.TreeView.SelectedNode as MitanorTreeNode);
            // Starts false and is turned true only by a matching case, so any node type without a
            // case is rejected by default.
            bool validSelection   = false;

            if (mNode != null)
            {
                // File and Document nodes never match a case, so OK stays disabled for them.
                switch (mNode.MitanorNode.Type)
                {
                    // For example, with _canSelectType set to ClassOrFolder, a Classification node
                    // sets validSelection to true on the second test, while a Container node finds
                    // no match and OK stays disabled.
                    case NodeType_Enum.Classification:
                    {
                        validSelection  = (this._canSelectType == CanSelectType_Enum.Class);
                        validSelection |= (this._canSelectType == CanSelectType_Enum.ClassOrFolder);
                        validSelection |= (this._canSelectType == CanSelectType_Enum.Any);
                        break;
                    }
                    // Only Container and Any allow a container, so ClassOrFolder never permits
                    // picking the workspace root.
                    case NodeType_Enum.Container:
                    {
                        validSelection  = (this._canSelectType == CanSelectType_Enum.Container);
                        validSelection |= (this._canSelectType == CanSelectType_Enum.Any);
                        break;
                    }

                    // A folder part counts as a folder for selection.
                    case NodeType_Enum.FolderPart:
                    case NodeType_Enum.Folder:
                    {
                        validSelection  = (this._canSelectType == CanSelectType_Enum.Folder);
                        validSelection |= (this._canSelectType == CanSelectType_Enum.ClassOrFolder);
                        validSelection |= (this._canSelectType == CanSelectType_Enum.Any);
                        break;
                    }  
                }
            }
   
            // This is the only place that changes Enabled, and it runs on Shown and on every
            // AfterSelect.
            OK_Button.Enabled = validSelection;  
        }

        /// <summary>
        /// Fires after every selection change, whether by mouse or keyboard, so OK always reflects
        /// the node currently selected.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateOK_Button();
        }

        private void ChooseFolder_Form_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = false;

            // Only roots are created here and no children are fetched, so the first connector call
            // for the tree's contents happens on the first double-click.
            TreeView.Nodes.Clear();            
            TreeView.BeginUpdate();

            MitanorTreeNode workspaceNode = null;
            // The workspace root takes its id from the connector, so it points at the logged-in
            // user's own container.
            workspaceNode = new MitanorTreeNode(new NodeInfo_Class(WORKSPACE_NAME, _mitanorConnector.RootContainerID, NodeType_Enum.Container));
            SetMitanorTreeNodeImageKeys(workspaceNode);
            TreeView.Nodes.Add(workspaceNode);

            MitanorTreeNode fileplanNode = null;
            // The File Plan root is a classification with Id 0. Expanding it asks for the children
            // of class 0.
            fileplanNode = new MitanorTreeNode(new NodeInfo_Class(FILEPLAN_NAME, 0, NodeType_Enum.Classification));
            SetMitanorTreeNodeImageKeys(fileplanNode);
            TreeView.Nodes.Add(fileplanNode);

            // Nothing is selected yet, so this starts OK disabled for every CanSelectType_Enum.
            UpdateOK_Button();            

            TreeView.EndUpdate();

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        #endregion

        /// <summary>
        /// Called at the start of each fetch. On success it returns silently; on failure it ends
        /// the dialog with Abort.
        /// </summary>
        private void ValidateConnection()
        {
            // Renewal is tried only when the connector reports no live session; otherwise the
            // method does nothing.
            if (!_mitanorConnector.IsConnected())
            {
                _pluginLogger.LogPluginMessage("The Mitanor session has expired!", PluginDebugLevel.Normal);
                
                _pluginLogger.LogPluginMessage("Attempting to login to Mitanor server", PluginDebugLevel.Detailed);
                
                /* Attempt to relogin */
                string error_message;
                // Logs in again with the last credentials that succeeded, so the user is not asked
                // again.
                bool login_ok = _mitanorConnector.Login(_mitanorConnector.LastAuthenticatedServer, 
                                                        _mitanorConnector.LastAuthenticatedUsername, 
                                                        _mitanorConnector.LastAuthenticatedPassword, 
                                                        out error_message);

                if (!login_ok)
                {            
                    // The cursor is reset here because the caller returns early and never reaches
                    // its own reset.
                    this.Cursor = Cursors.Default; 
                    this.UseWaitCursor = false;

                    _pluginLogger.LogPluginMessage("Validate connection failed: " + error_message, PluginDebugLevel.Normal);
                    // The message box appears before the form closes, so the user sees why the
                    // dialog disappeared.
                    MessageBox.Show("Unable to renew session with Mitanor Server. Exiting the form", "ValidateConnection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Abort lets the caller tell a failed renewal apart from the user pressing
                    // Cancel.
                    this.DialogResult = DialogResult.Abort;
                    
                    // On a modal form, setting DialogResult already ends the dialog, and Close
                    // ends it for a form shown without ShowDialog too.
                    this.Close();
                    
                    return;
                }
            }
        }

        #region Surface Properties

        /// <summary>
        /// Holds a value only after OK was clicked; after Cancel, Escape or an aborted renewal it
        /// returns null, so callers should check both DialogResult and null.
        /// </summary>
        internal NodeInfo_Class SelectedNode
        {
            get { return _selectedNode; }
        }

        #endregion

       
    }
}
