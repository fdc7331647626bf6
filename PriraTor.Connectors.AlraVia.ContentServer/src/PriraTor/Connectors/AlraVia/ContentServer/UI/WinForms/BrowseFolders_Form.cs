/*
 * Lets the user pick a Content Server node from a tree in a modal dialog. When the form is first
 * shown, the tree is filled with the roots listed in BrowseSettings.RootWorkspaces, each with one
 * level of children; deeper levels load when the user double-clicks a node or presses Space.
 * BrowseSettings decides, through CanShowNode and CanSelectNode, which child nodes appear and
 * which ones enable OK. Every TreeNode holds its NodeInfo in Tag, and selection, the context menu,
 * folder creation and child loading all read it back. Server failures show a message box, while
 * exceptions during tree loading are only logged.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// Modal dialog for picking a node; on OK the caller reads the choice from SelectedNode.
    /// </summary>
    internal class BrowseFolders_Form : Form
    {
        private readonly ILogger _logger;
        private readonly IContentServerClient _client;
        private readonly BrowseSettings _settings;
        private readonly bool _initialised;

        private readonly Task _currentTask;
        private readonly System.Threading.CancellationTokenSource _cts;

        /// <summary>
        /// Owns Image_List and Node_ContextMenuStrip, so Dispose releases them through this
        /// container.
        /// </summary>
        private IContainer components;
        private TreeView Folder_TreeView;
        private Button OK_Button;
        private Button Cancel_Button;
        private ContextMenuStrip Node_ContextMenuStrip;
        private ImageList Image_List;
        private ToolStripMenuItem NewFolder_MenuItem;
        private Button Reset_Button;
        private ToolStripMenuItem Properties_MenuItem;
        private GroupBox Main_GroupBox;
        private TableLayoutPanel Buttons_TableLayoutPanel;

        public BrowseFolders_Form(ILogger logger, IContentServerClient client, BrowseSettings settings)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = client ?? throw new ArgumentNullException(nameof(client));
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));

            // InitializeComponent hooks every event handler, including Shown, which starts the
            // first load.
            InitializeComponent();
        }

        /// <summary>
        /// Default settings have empty lists, so nothing is shown or selectable and no root is
        /// loaded until the caller fills them.
        /// </summary>
        public class BrowseSettings
        {
            public BrowseSettings()
            {
                // The lists start empty rather than null, so the filters can call Contains on them
                // unless a caller sets one to null.
                VisibleNodeTypes = new List<NodeTypes>();
                SelectableNodeTypes = new List<NodeTypes>();
                RootWorkspaces = new List<ParentNodeType_Enum>();
                ShowHiddenItems = false;
                // Null means no file type filter.
                FilterFileTypeExt = null;
                // ParentID and ParentVolume are read only for the SpecifiedFolder root.
                ParentID = 0;
                ParentVolume = 0;
            }

            /// <summary>
            /// Node types that the user can see
            /// </summary>
            public List<NodeTypes> VisibleNodeTypes;
            /// <summary>
            /// Node types that the user can select
            /// </summary>
            public List<NodeTypes> SelectableNodeTypes;
            /// <summary>
            /// Roots are loaded as top-level nodes in this order. A value listed twice is looked up
            /// and added twice.
            /// </summary>
            public List<ParentNodeType_Enum> RootWorkspaces;

            /// <summary>
            /// Should hidden node types be shown
            /// </summary>
            public bool ShowHiddenItems;
            /// <summary>
            /// Restrict the documents shown to just this file type
            /// </summary>
            public string FilterFileTypeExt;

            /// <summary>
            /// Optional parent node ID
            /// </summary>
            public long ParentID;

            /// <summary>
            /// Optional parent node volume ID
            /// </summary>
            public long ParentVolume;
        }

        /// <summary>
        /// Each value selects which root lookup PopulateTreeViewAsync makes.
        /// </summary>
        public enum ParentNodeType_Enum
        {
            EnterpriseWorkspace,
            PersonalWorkspace,
            SpecifiedFolder,
            CategoryWorkspace
        }

        private void ShowClientError(string error_message)
        {
            // With this form as owner, the box stays in front of the dialog; its caption is empty.
            MessageBox.Show(this, error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Setting DialogResult makes the caller's ShowDialog return Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Acts on the tree's selected node, which the right-click handler sets just before showing
        /// the menu. CreateFolderAsync does nothing for null or for a node that is not a creatable
        /// folder.
        /// </summary>
        private async void NewFolder_MenuItem_Click(object sender, EventArgs e)
        {
            await CreateFolderAsync(Folder_TreeView.SelectedNode);
        }

        /// <summary>
        /// Rebuilds the whole tree from nothing; it runs on the first Shown and on Reset.
        /// </summary>
        private async Task PopulateTreeView()
        {
            try
            {
                Folder_TreeView.Enabled = false;
                Folder_TreeView.Nodes.Clear();
                // A sorted tree orders nodes by Text as they are added, so the RootWorkspaces
                // order is not kept on screen.
                Folder_TreeView.Sorted = true;

                await PopulateTreeViewAsync(null);

                // Only the roots and their first level are loaded at this point, so this expands
                // just those levels.
                Folder_TreeView.ExpandAll();
            }
            catch (System.Exception ex)
            {
                // Errors are only logged; the tree may stay partly filled. The callers re-enable
                // the tree in their finally blocks.
                _logger.LogException(LogLevel.Error, ex, false);
            }
        }

        private async Task PopulateTreeViewAsync(TreeNode parent_node)
        {
            foreach (var root in _settings.RootWorkspaces)
            {
                ClientResult<NodeInfo> result = null;

                switch (root)
                {
                    case ParentNodeType_Enum.CategoryWorkspace:

                        // The three workspace roots use the same lookup and differ only in the
                        // WorkspaceTypes value.
                        result = await _client.GetWorkspacesInfoAsync(WorkspaceTypes.Category);

                        break;
                    case ParentNodeType_Enum.EnterpriseWorkspace:

                        result = await _client.GetWorkspacesInfoAsync(WorkspaceTypes.Enterprise);

                        break;
                    case ParentNodeType_Enum.PersonalWorkspace:

                        result = await _client.GetWorkspacesInfoAsync(WorkspaceTypes.Personal);

                        break;

                    // SpecifiedFolder starts the tree at one known node, identified by volume
                    // first and then ID.
                    case ParentNodeType_Enum.SpecifiedFolder:

                        result = await _client.GetNodeAsync(_settings.ParentVolume, _settings.ParentID);

                        break;
                }

                // A failed root lookup shows the error and skips the remaining roots; roots
                // already added stay in the tree.
                if (!result.Success)
                {
                    ShowClientError(result.ErrorMessage);
                    return;
                }

                var node_info = result.Value;

                _logger.LogDebugMessage(LogLevel.Trace, string.Format("Adding workspace '{0}' ID={1}", node_info.Name, node_info.ID));

                // Roots are built directly and never pass through CanShowNode, so they appear
                // whatever VisibleNodeTypes and ShowHiddenItems say.
                var workspace = ConstructTreeNode(result.Value);

                // PopulateTreeView always passes null, so the roots become top-level nodes.
                if (parent_node == null)
                    Folder_TreeView.Nodes.Add(workspace);
                else
                    parent_node.Nodes.Add(workspace);

                _logger.LogDebugMessage(LogLevel.Trace, "Getting workspace sub nodes");

                // Roots load one at a time in RootWorkspaces order, each with one level of
                // children.
                await PopulateNodeChildrenAsync(workspace);
            }
        }

        /// <summary>
        /// As an async void handler, this returns to the message loop at the first await, and the
        /// rest runs later on the UI thread.
        /// </summary>
        private async void BrowseFolders_Form_Shown(object sender, EventArgs e)
        {
            if (!_initialised)
            {
                // The tree loads after the form is displayed and stays disabled until loading ends
                // or fails.
                FormUtil.SetWaitCursor(this);
                Folder_TreeView.Enabled = false;

                try
                {
                    await PopulateTreeView();
                }
                finally
                {
                    Folder_TreeView.Enabled = true;
                    FormUtil.SetDefaultCursor(this);
                }
            }
        }

        /// <summary>
        /// OK and Reset are recomputed on every selection change; Enter relies on the OK state set
        /// here.
        /// </summary>
        private void Folder_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Folder_TreeView.SelectedNode = e.Node;
            UpdateButtons();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // OK starts enabled until the first selection runs UpdateButtons; this null check
            // keeps an early click from closing with no node.
            if (Folder_TreeView.SelectedNode != null)
            {
                // Setting DialogResult before Close makes ShowDialog return OK, and the caller
                // then reads SelectedNode.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private async void Folder_TreeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared with Keys values because Enter and Space share their character
            // codes with those keys.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter acts only when the selection passes CanSelectNode, which is what enables
                // OK.
                if (OK_Button.Enabled)
                    OK_Button_Click(this, new EventArgs());
            }
            else if (e.KeyChar == (char)Keys.Space)
            {
                // Space toggles the selected node's children while the tree is disabled.
                FormUtil.SetWaitCursor(this);
                Folder_TreeView.Enabled = false;

                try
                {
                    await ExpandSelectedNodeAsync();
                }
                finally
                {
                    Folder_TreeView.Enabled = true;
                    FormUtil.SetDefaultCursor(this);
                }
            }
        }

        /// <summary>
        /// Double-click toggles a node the same way Space does, but on the node under the pointer.
        /// </summary>
        private async void Folder_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            FormUtil.SetWaitCursor(this);
            Folder_TreeView.Enabled = false;

            try
            {
                // Selecting the clicked node first makes ExpandSelectedNodeAsync act on it rather
                // than on the previous selection.
                Folder_TreeView.SelectedNode = e.Node;

                await ExpandSelectedNodeAsync();
            }
            finally
            {
                Folder_TreeView.Enabled = true;
                FormUtil.SetDefaultCursor(this);
            }
        }

        private void Folder_TreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Collapsing is always cancelled, so a node is folded by clearing its children in
            // ExpandSelectedNodeAsync instead.
            e.Cancel = true;
        }

        /// <summary>
        /// Reset drops every loaded level and the current selection, then reloads the roots from
        /// the server.
        /// </summary>
        private async void Reset_Button_Click(object sender, EventArgs e)
        {
            FormUtil.SetWaitCursor(this);
            Folder_TreeView.Enabled = false;

            try
            {
                await PopulateTreeView();
            }
            finally
            {
                Folder_TreeView.Enabled = true;
                FormUtil.SetDefaultCursor(this);
            }
        }

        private void Properties_MenuItem_Click(object sender, EventArgs e)
        {
            // Only displays values; nothing here changes the node or calls the server.
            MessageBox.Show(
                "Name: " + SelectedNode.Name +
                "\nNodeID: " + SelectedNode.ID +
                "\nVolumeID: " + SelectedNode.VolumeId +
                "\n\n**Details**" +
                "\nSubType: " + SelectedNode.SubType +
                "\nContainer: " + SelectedNode.Container +
                "\nDisplay: " + SelectedNode.Display +
                "\nFileType: " + SelectedNode.FileType +
                "\n\n**Versions**" +
                "\nAdvancedVersioning: " + SelectedNode.UsesAdvancedVersioning +
                "\nMaxVersions: " + SelectedNode.MaxVersion +
                "\nVersionNum: " + SelectedNode.VersionNum +
                "\nMajor: " + SelectedNode.Major +
                "\nMinor: " + SelectedNode.Minor +
                "\n\n**Permissions**" +
                "\nCreateNode: " + SelectedNode.PermCreateNode +
                "\nDelete: " + SelectedNode.PermDelete +
                "\nSee: " + SelectedNode.PermSee +
                "\nSeeContents: " + SelectedNode.PermSeeContents);
        }

        public NodeInfo SelectedNode
        {
            get
            {
                // Reads the NodeInfo from the selected node's Tag, so a node must be selected; OK
                // only closes with a selection.
                return (NodeInfo)Folder_TreeView.SelectedNode.Tag;
            }
        }

        private async Task ExpandSelectedNodeAsync()
        {
            try
            {
                TreeNode current_node = Folder_TreeView.SelectedNode;

                // A node with no loaded children, or one not expanded, reloads its children from
                // the server each time; an expanded node with children toggles by dropping them,
                // since collapse is blocked.
                if (current_node.Nodes.Count == 0 || current_node.IsExpanded == false)
                {
                    current_node.Nodes.Clear();
                    // PopulateNodeChildrenAsync also expands the node, so after this call it is
                    // open with one fresh level of children.
                    await PopulateNodeChildrenAsync(current_node);
                }
                else
                {
                    // The node is left with zero children, so the next toggle takes the reload
                    // branch above.
                    current_node.Nodes.Clear();
                }
            }
            catch (System.Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex, false);
            }
        }

        private void UpdateButtons()
        {
            bool is_selected_node_valid = false;

            TreeNode node = Folder_TreeView.SelectedNode;

            if (node != null)
            {
                var node_info = (NodeInfo)node.Tag;
                is_selected_node_valid = CanSelectNode(node_info);
            }

            OK_Button.Enabled = is_selected_node_valid;
            // Reset needs at least one node in the tree.
            Reset_Button.Enabled = Folder_TreeView.Nodes.Count > 0;
        }

        private async Task CreateFolderAsync(TreeNode parent_node)
        {
            if (parent_node != null)
            {
                var node_info = (NodeInfo)parent_node.Tag;

                // Creation needs both a Folder subtype and PermCreateNode, the same rule that
                // enables the New Folder menu item; otherwise nothing happens.
                if (node_info.PermCreateNode && node_info.SubType == NodeTypes.Folder)
                {
                    using (var create_folder_form = new CreateFolder_Form())
                    {
                        // The dialog fills the name through the ref argument; it is only used if
                        // the user confirms with OK.
                        string folder_name = "";
                        if (create_folder_form.ShowDialog("Create Folder", "Enter a name for the folder", ref folder_name) == DialogResult.OK)
                        {
                            // The folder is created with no category values.
                            var result = await _client.CreateFolderAsync(node_info, folder_name, new List<CategoryValue>());
                            if (result.Success)
                            {
                                _logger.LogDebugMessage(LogLevel.Info, "Successfully created folder '" + folder_name + "'. Id=" + result.Value);
                                // Reloading the parent from the server makes the new folder appear
                                // in its sorted place.
                                await RefreshNodeAsync(parent_node);
                            }
                            else
                                ShowClientError(result.ErrorMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads one node's children behind the same wait cursor and disabled tree that the UI
        /// handlers use. Its caller, CreateFolderAsync, sets up no such guard itself.
        /// </summary>
        private async Task RefreshNodeAsync(TreeNode selected_node)
        {
            FormUtil.SetWaitCursor(this);
            Folder_TreeView.Enabled = false;

            try
            {
                // Clearing first keeps the reload from duplicating existing children.
                selected_node.Nodes.Clear();
                await PopulateNodeChildrenAsync(selected_node);
            }
            catch (System.Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex, false);
            }
            finally
            {
                Folder_TreeView.Enabled = true;
                FormUtil.SetDefaultCursor(this);
            }
        }

        private bool CanSelectNode(NodeInfo node_info)
        {
            bool can_select_node = false;

            // As with visibility, every container counts as a Folder, and the node must also grant
            // PermSee.
            if (node_info.Container)
                can_select_node = _settings.SelectableNodeTypes.Contains(NodeTypes.Folder);
            else
                can_select_node = _settings.SelectableNodeTypes.Contains(node_info.SubType);

            // Example: a Document whose type is in SelectableNodeTypes but whose PermSee is false
            // gives false, so OK stays disabled.
            can_select_node &= node_info.PermSee;

            return can_select_node;
        }

        /// <summary>
        /// Example: with VisibleNodeTypes set to Folder only and ShowHiddenItems false, a visible
        /// container is shown, a document is not, and a hidden container is not.
        /// </summary>
        private bool CanShowNode(NodeInfo node_info)
        {
            bool can_show = false;

            // Any container is judged as a Folder, whatever its subtype, so VisibleNodeTypes must
            // contain Folder for containers to appear.
            if (node_info.Container)
                can_show = _settings.VisibleNodeTypes.Contains(NodeTypes.Folder);
            else
            {
                can_show = _settings.VisibleNodeTypes.Contains(node_info.SubType);

                if (can_show && node_info.SubType == NodeTypes.Document && _settings.FilterFileTypeExt != null)
                {
                    // The file type filter ignores case, so a FileType of "PDF" passes a filter of
                    // "pdf"; a null filter shows every visible document.
                    can_show = String.Compare(node_info.FileType, _settings.FilterFileTypeExt, true) == 0;
                }
            }

            // Hidden display overrides every other rule: a hidden node is shown exactly when
            // ShowHiddenItems is set, even if its type is not in VisibleNodeTypes.
            if (node_info.Display == DisplayTypes.Hidden)
                can_show = _settings.ShowHiddenItems;

            return can_show;
        }

        private async Task PopulateNodeChildrenAsync(TreeNode target_node)
        {
            var dest_node_info = (NodeInfo)target_node.Tag;

            // Children are fetched only for containers with PermSeeContents; other nodes are still
            // expanded but stay empty.
            if (dest_node_info.Container && dest_node_info.PermSeeContents)
            {
                _logger.LogDebugMessage(LogLevel.Info, "Getting child nodes for folder '{0}'. Id={1}; VolumeId={2}", dest_node_info.Name, dest_node_info.ID, dest_node_info.VolumeId);

                // The server returns the whole child list in one call, and CanShowNode filters it
                // below, so the tree can show fewer nodes than came back.
                var result = await _client.GetSubNodesAsync(dest_node_info);

                if (result.Success)
                {
                    foreach (var node in result.Value)
                    {
                        if (CanShowNode(node))
                        {
                            var child_node = ConstructTreeNode(node);

                            target_node.Nodes.Add(child_node);
                        }
                    }
                }
                else
                {
                    // After a failed fetch the node is still expanded below, with no children.
                    ShowClientError(result.ErrorMessage);
                }
            }

            target_node.Expand();
        }

        private TreeNode ConstructTreeNode(NodeInfo node_info)
        {
            var node = new TreeNode();

            string image_key = "";

            // A container starts with the Folder key, but the SubType switch below can replace it;
            // for example, a container with SubType Project ends with Project.
            if (node_info.Container)
                image_key = "Folder";

            // SubTypes without a case keep the key set above: Folder for a container and an empty
            // key otherwise.
            switch (node_info.SubType)
            {
                case NodeTypes.Folder:
                    image_key = "Folder";
                    break;
                case NodeTypes.Project:
                    image_key = "Project";
                    break;
                case NodeTypes.TransactionBinder:
                    image_key = "TransactionBinder";
                    break;
                case NodeTypes.CategoryFolder:
                    image_key = "Folder";
                    break;
                case NodeTypes.Shortcut:
                    image_key = "Folder";
                    break;
                case NodeTypes.Category:
                    image_key = "Category";
                    break;
                case NodeTypes.WorkflowMap:
                    image_key = "Workflow";
                    break;
                case NodeTypes.Document:
                    image_key = "file.ico";
                    break;
                case NodeTypes.CompoundDocument:
                    image_key = "CompoundDocument";
                    break;
            }

            // A document's key comes from its file type, e.g. FileType "pdf" gives "pdf.ico"; a
            // missing or empty FileType gives "file.ico".
            if (node_info.SubType == NodeTypes.Document)
            {
                image_key = string.IsNullOrEmpty(node_info.FileType) ? "file.ico" : node_info.FileType + ".ico";

                if (!string.IsNullOrEmpty(node_info.FileType) && Image_List.Images.ContainsKey(node_info.FileType + ".ico"))
                    image_key = node_info.FileType + ".ico";
            }

            node.Text = node_info.Name;
            // Every cast of a node's Tag in this form relies on the NodeInfo stored here.
            node.Tag = node_info;
            // The same key is used for the normal and selected states, so the icon does not change
            // when a node is selected.
            node.ImageKey = image_key;
            node.SelectedImageKey = image_key;

            return node;
        }

        private void Folder_TreeView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt takes client coordinates, the same space as e.Location; PointToScreen
                // converts that point for the menu.
                var node = Folder_TreeView.GetNodeAt(e.Location);

                if (node != null)
                {
                    // Selecting the node under the cursor first makes New Folder and Properties
                    // act on the right-clicked node.
                    Folder_TreeView.SelectedNode = node;

                    var node_info = (NodeInfo)node.Tag;
                    // Same condition CreateFolderAsync checks before it opens the name dialog.
                    NewFolder_MenuItem.Enabled = (node_info.SubType == NodeTypes.Folder && node_info.PermCreateNode);

                    Node_ContextMenuStrip.Show(Folder_TreeView.PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        /// The base Form disposes the child controls through its Controls collection; the container
        /// releases only the components it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column, two-row table inside one group box, with the tree across the top
        /// row and Reset, OK and Cancel beneath it. The image keys registered here are the ones
        /// ConstructTreeNode looks up. ShowPlusMinus is off, so nodes have no expand buttons and
        /// open only through Space, double-click or the code's own Expand calls. OK_Button has no
        /// DialogResult set here, so OK_Button_Click sets one.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(BrowseFolders_Form));
            Folder_TreeView = new TreeView();
            Image_List = new ImageList(components);
            Node_ContextMenuStrip = new ContextMenuStrip(components);
            NewFolder_MenuItem = new ToolStripMenuItem();
            Properties_MenuItem = new ToolStripMenuItem();
            OK_Button = new Button();
            Cancel_Button = new Button();
            Reset_Button = new Button();
            Main_GroupBox = new GroupBox();
            Buttons_TableLayoutPanel = new TableLayoutPanel();
            Node_ContextMenuStrip.SuspendLayout();
            Main_GroupBox.SuspendLayout();
            Buttons_TableLayoutPanel.SuspendLayout();
            SuspendLayout();

            // Folder_TreeView
            Folder_TreeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Buttons_TableLayoutPanel.SetColumnSpan(Folder_TreeView, 3);
            Folder_TreeView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Folder_TreeView.FullRowSelect = true;
            Folder_TreeView.HideSelection = false;
            Folder_TreeView.ImageKey = "file.ico";
            Folder_TreeView.ImageList = Image_List;
            Folder_TreeView.Indent = 24;
            Folder_TreeView.ItemHeight = 20;
            Folder_TreeView.LineColor = Color.LightSteelBlue;
            Folder_TreeView.Location = new Point(3, 3);
            Folder_TreeView.Name = "Folder_TreeView";
            Folder_TreeView.SelectedImageKey = "file.ico";
            Folder_TreeView.ShowPlusMinus = false;
            Folder_TreeView.Size = new Size(318, 286);
            Folder_TreeView.StateImageList = Image_List;
            Folder_TreeView.TabIndex = 0;
            Folder_TreeView.BeforeCollapse += Folder_TreeView_BeforeCollapse;
            Folder_TreeView.AfterSelect += Folder_TreeView_AfterSelect;
            Folder_TreeView.NodeMouseDoubleClick += Folder_TreeView_NodeMouseDoubleClick;
            Folder_TreeView.KeyPress += Folder_TreeView_KeyPress;
            Folder_TreeView.MouseClick += Folder_TreeView_MouseClick;

            // Image_List
            Image_List.ImageStream = (ImageListStreamer)resources.GetObject("Image_List.ImageStream");
            Image_List.TransparentColor = SystemColors.Window;
            Image_List.Images.SetKeyName(0, "bz2.ico");
            Image_List.Images.SetKeyName(1, "conf.ico");
            Image_List.Images.SetKeyName(2, "deb.ico");
            Image_List.Images.SetKeyName(3, "doc.ico");
            Image_List.Images.SetKeyName(4, "file.ico");
            Image_List.Images.SetKeyName(5, "gif.ico");
            Image_List.Images.SetKeyName(6, "gz.ico");
            Image_List.Images.SetKeyName(7, "htm.ico");
            Image_List.Images.SetKeyName(8, "html.ico");
            Image_List.Images.SetKeyName(9, "jpeg.ico");
            Image_List.Images.SetKeyName(10, "jpg.ico");
            Image_List.Images.SetKeyName(11, "odc.ico");
            Image_List.Images.SetKeyName(12, "odf.ico");
            Image_List.Images.SetKeyName(13, "odg.ico");
            Image_List.Images.SetKeyName(14, "odi.ico");
            Image_List.Images.SetKeyName(15, "odp.ico");
            Image_List.Images.SetKeyName(16, "ods.ico");
            Image_List.Images.SetKeyName(17, "pdf.ico");
            Image_List.Images.SetKeyName(18, "png.ico");
            Image_List.Images.SetKeyName(19, "ppt.ico");
            Image_List.Images.SetKeyName(20, "ps.ico");
            Image_List.Images.SetKeyName(21, "rpm.ico");
            Image_List.Images.SetKeyName(22, "rtf.ico");
            Image_List.Images.SetKeyName(23, "swf.ico");
            Image_List.Images.SetKeyName(24, "sxc.ico");
            Image_List.Images.SetKeyName(25, "sxd.ico");
            Image_List.Images.SetKeyName(26, "sxw.ico");
            Image_List.Images.SetKeyName(27, "tar.ico");
            Image_List.Images.SetKeyName(28, "tgz.ico");
            Image_List.Images.SetKeyName(29, "tif.ico");
            Image_List.Images.SetKeyName(30, "tiff.ico");
            Image_List.Images.SetKeyName(31, "txt.ico");
            Image_List.Images.SetKeyName(32, "xls.ico");
            Image_List.Images.SetKeyName(33, "xml.ico");
            Image_List.Images.SetKeyName(34, "zip.ico");
            Image_List.Images.SetKeyName(35, "Category");
            Image_List.Images.SetKeyName(36, "Folder");
            Image_List.Images.SetKeyName(37, "Workflow");
            Image_List.Images.SetKeyName(38, "Classification");
            Image_List.Images.SetKeyName(39, "CompoundDocument");
            Image_List.Images.SetKeyName(40, "Project");
            Image_List.Images.SetKeyName(41, "TransactionBinder");

            // Node_ContextMenuStrip
            Node_ContextMenuStrip.Items.AddRange(new ToolStripItem[] { NewFolder_MenuItem, Properties_MenuItem });
            Node_ContextMenuStrip.Name = "Folder_Node_Menu";
            Node_ContextMenuStrip.Size = new Size(135, 48);

            // NewFolder_MenuItem
            NewFolder_MenuItem.Name = "NewFolder_MenuItem";
            NewFolder_MenuItem.Size = new Size(134, 22);
            NewFolder_MenuItem.Text = "New Folder";
            NewFolder_MenuItem.Click += NewFolder_MenuItem_Click;

            // Properties_MenuItem
            Properties_MenuItem.Name = "Properties_MenuItem";
            Properties_MenuItem.Size = new Size(134, 22);
            Properties_MenuItem.Text = "Properties";
            Properties_MenuItem.Click += Properties_MenuItem_Click;

            // OK_Button
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.AutoSize = true;
            OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            OK_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            OK_Button.Location = new Point(165, 295);
            OK_Button.MinimumSize = new Size(75, 35);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(75, 35);
            OK_Button.TabIndex = 1;
            OK_Button.Text = "&OK";
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;

            // Cancel_Button
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.AutoSize = true;
            Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Cancel_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Cancel_Button.Location = new Point(246, 295);
            Cancel_Button.MinimumSize = new Size(75, 35);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(75, 35);
            Cancel_Button.TabIndex = 2;
            Cancel_Button.Text = "&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;

            // Reset_Button
            Reset_Button.Anchor = AnchorStyles.Left;
            Reset_Button.AutoSize = true;
            Reset_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Reset_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Reset_Button.Location = new Point(3, 295);
            Reset_Button.MinimumSize = new Size(75, 35);
            Reset_Button.Name = "Reset_Button";
            Reset_Button.Size = new Size(75, 35);
            Reset_Button.TabIndex = 3;
            Reset_Button.Text = "&Reset";
            Reset_Button.UseVisualStyleBackColor = true;
            Reset_Button.Click += Reset_Button_Click;

            // Main_GroupBox
            Main_GroupBox.Controls.Add(Buttons_TableLayoutPanel);
            Main_GroupBox.Dock = DockStyle.Fill;
            Main_GroupBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Main_GroupBox.Location = new Point(6, 6);
            Main_GroupBox.Name = "Main_GroupBox";
            Main_GroupBox.Size = new Size(330, 357);
            Main_GroupBox.TabIndex = 4;
            Main_GroupBox.TabStop = false;
            Main_GroupBox.Text = "Browse Content Server";

            // Buttons_TableLayoutPanel
            Buttons_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Buttons_TableLayoutPanel.ColumnCount = 3;
            Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            Buttons_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            Buttons_TableLayoutPanel.Controls.Add(Cancel_Button, 2, 1);
            Buttons_TableLayoutPanel.Controls.Add(Folder_TreeView, 0, 0);
            Buttons_TableLayoutPanel.Controls.Add(OK_Button, 1, 1);
            Buttons_TableLayoutPanel.Controls.Add(Reset_Button, 0, 1);
            Buttons_TableLayoutPanel.Dock = DockStyle.Fill;
            Buttons_TableLayoutPanel.Location = new Point(3, 21);
            Buttons_TableLayoutPanel.Margin = new Padding(0);
            Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
            Buttons_TableLayoutPanel.RowCount = 2;
            Buttons_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Buttons_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Buttons_TableLayoutPanel.Size = new Size(324, 333);
            Buttons_TableLayoutPanel.TabIndex = 4;

            // BrowseFolders_Form
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(342, 369);
            Controls.Add(Main_GroupBox);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(350, 350);
            Name = "BrowseFolders_Form";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Content Server Browser";
            Shown += BrowseFolders_Form_Shown;

            Node_ContextMenuStrip.ResumeLayout(false);
            Main_GroupBox.ResumeLayout(false);
            Buttons_TableLayoutPanel.ResumeLayout(false);
            Buttons_TableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
