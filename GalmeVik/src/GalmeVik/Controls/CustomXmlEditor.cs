/*
 * Edits a custom XML output definition as a tree of CustomXmlNode objects shown in a WinForms
 * TreeView. Each tree node's Tag holds its model node, and a child tree node with a null Tag
 * stands for its parent element's text value. Initialise must run first: it stores the AppContext,
 * builds the level/action context menu and the icon list, and loads the definition from packed
 * strings, which the PackedNodes property later packs back out or reloads. Buttons, label edits
 * and context-menu clicks change a model node and its tree node together, and EnableNodeButtons
 * recomputes which buttons apply after each selection. Placeholder menus are built from the
 * current Kfi's fields and groups, deferred until the control is visible, and the definition can
 * be created new, imported from the Kfi or a file, or exported as an XML template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.Settings;

namespace GalmeVik.Controls
{
    public partial class CustomXmlEditor : UserControl
    {
        #region Constants

        /// <summary>
        /// Only builds the designer controls; Initialise has to be called before the editor is
        /// used, because Context, the node context menu, the tree icons and the loaded definition
        /// are all set up there.
        /// </summary>
        public CustomXmlEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tooltip for the FileCreation level entry; the right-click handler swaps between this
        /// text and CREATE_WITH_PARENT_TOOLTIP depending on whether every process level is
        /// available for the clicked node.
        /// </summary>
        private const string CREATE_FILE_TOOLTIP = "Create if the XML file does not exist";
        private const string CREATE_WITH_PARENT_TOOLTIP = "Create when the parent item is created";
        /// <summary>
        /// DocType values are stored with their angle brackets. When a value starts with this
        /// prefix (ignoring case) and ends with DOCTYPE_TRAILING, its first and last characters are
        /// cut for display, so "&lt;!DOCTYPE root&gt;" shows as "!DOCTYPE root"; a label edit wraps
        /// the text back in "&lt;" and "&gt;".
        /// </summary>
        private const string DOCTYPE_LEADING = "<!DOCTYPE ";
        private const string DOCTYPE_TRAILING = ">";

        #endregion

        #region Member Variables

        /// <summary>
        /// Fore colours for each kind of tree node, applied as nodes are added; Initialise gives
        /// the value, attribute and comment buttons the same colours so each button matches the
        /// nodes it creates.
        /// </summary>
        private readonly Color DECLARATION_COLOUR = Color.DarkGray;
        private readonly Color ATTRIBUTE_COLOUR = Color.DarkOrange;
        private readonly Color VALUE_COLOUR = Color.Blue;
        private readonly Color DOCTYPE_COLOUR = Color.Purple;
        private readonly Color COMMENT_COLOUR = Color.LightSkyBlue;

        /// <summary>
        /// Root of the model being edited; null after ClearAll or when nothing was loaded, in which
        /// case the PackedNodes getter returns an empty list.
        /// </summary>
        private CustomXmlNode _fileRoot = null;
        /// <summary>
        /// Built once in Initialise. The level items, action items and the two placeholder parents
        /// are found by position, so their order must stay in step with the enums they were built
        /// from.
        /// </summary>
        private ContextMenuStrip _nodeContextMenu;
        private List<ToolStripMenuItem> _action_MenuItems;
        private ToolStripItem _actionLevelSeparator_MenuItem;
        private List<ToolStripMenuItem> _level_MenuItems;
        private ToolStripItem _placeholderSeparator_MenuItem;
        private ToolStripMenuItem _appendPlaceholder_MenuItem;
        private ToolStripMenuItem _replacePlaceholder_MenuItem;
        /// <summary>
        /// Set when the placeholder menus need building but the control is hidden; OnVisibleChanged
        /// builds them on the next show and SetupPlaceholders clears the flag.
        /// </summary>
        private bool _placeholderUpdatePending = false;
        /// <summary>
        /// True only while a tree node is being added, so AfterSelect does not run
        /// EnableNodeButtons against a node whose Tag has not been set yet.
        /// </summary>
        private bool _addingToTree = false;
        /// <summary>
        /// Removes a leading "&lt;&lt;" or "&lt;&lt;(" and a trailing "&gt;&gt;" or ")&gt;&gt;"
        /// from a placeholder to make a node name, e.g. "&lt;&lt;(Total)&gt;&gt;" and
        /// "&lt;&lt;Total&gt;&gt;" both become "Total".
        /// </summary>
        private Regex _extractNameFromTag = new Regex(@"^<<\(?|\)?>>$", RegexOptions.Compiled);
        /// <summary>
        /// The packed definition last handed in by Initialise, the PackedNodes setter or the
        /// copy-from-Kfi menu; LoadFromPackedNodes unpacks it into _fileRoot.
        /// </summary>
        private List<string> _packedNodes;
        /// <summary>
        /// The Kfi the placeholder menus were last built for; the PackedNodes setter compares it
        /// with CurrentKfi so menus are only rebuilt when the Kfi has changed.
        /// </summary>
        private Kfi _lastKfi;
        private bool _readOnly = false;
        /// <summary>
        /// Set by MouseDown when the left button is pressed more than once, so the expand and
        /// collapse handlers can cancel the toggle a double-click would otherwise cause while it
        /// starts a label edit.
        /// </summary>
        private bool _doubleClick = false;

        #endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal List<string> PackedNodes
        {
            get
            {
                // Packs the current tree afresh on every read, so the result reflects all edits
                // made since loading; with no root an empty list is returned rather than null.
                if (_fileRoot != null)
                {
                    return CustomXmlNode.Pack(_fileRoot);
                }
                return new List<string>();
            }
            set
            {
                // Context must be set by Initialise first, because unpacking, placeholder display
                // and CurrentKfi all read it.
                if (Context == null)
                    throw new InvalidOperationException("Custom Xml Editor needs Initialise() called before resetting the PackedNodes");

                _packedNodes = value;

                LoadFromPackedNodes();

                // Placeholder menus are rebuilt only when the current Kfi differs from the one
                // they were last built for; setting new nodes for the same Kfi keeps the existing
                // menus.
                if (Context != null && _lastKfi != CurrentKfi)
                {
                    SetupPlaceholders();
                }
            }
        }

        /// <summary>
        /// Set only through Initialise; CurrentKfi reads the Kfi from it on every access, so
        /// placeholder conversions follow whichever Kfi the settings currently return.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal Common.AppContext Context { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Kfi CurrentKfi
        {
            get { return SettingsUtil.CurrentKfi(Context); }
        }

        /// <summary>
        /// Set by Initialise and used there to show or hide the "Copy from the KFI custom XML" menu
        /// item.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool CopyFromKfiVisible { get; private set; }

        /// <summary>
        /// Passed to CustomXmlNodeFromKfi when the definition is created from the Kfi.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool UseMultiDocumentStructure { get; set; }

        /// <summary>
        /// Setting the same value does nothing; a change reapplies the state, which disables the
        /// tool strip and node buttons, and the tree handlers also block label edits and the
        /// right-click menu while it is true.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                if (_readOnly != value)
                {
                    _readOnly = value;
                    ApplyReadonlyState();
                }
            }
        }

        #endregion

        #region Initialise & Events

        /// <summary>
        /// Sets up the control in a fixed order: context and flags, then menus and icons, then the
        /// tree, then button state and the copy item, and finally the placeholder menus either now
        /// or deferred. Every path that completes returns true.
        /// </summary>
        internal bool Initialise(Common.AppContext context, bool copy_from_kfi_visible,
            List<string> packed_nodes = null, bool skip_placeholder_setup = true)
        {
            Context = context;
            CopyFromKfiVisible = copy_from_kfi_visible;

            _packedNodes = packed_nodes;

            ResourceLoader loader = new ResourceLoader();
            NewXml_ToolStripDropDownButton.Image = loader.LoadLocalizedImageResource("GalmeVik.Resources.Bitmaps.Asterisk.png");

            // The menu is laid out as level items, a separator, action items, another separator,
            // then Append and Replace.
            _nodeContextMenu = new ContextMenuStrip();
            CustomXmlActions[] actions = (CustomXmlActions[]) Enum.GetValues(typeof (CustomXmlActions));
            XmlProcessLevel[] levels = (XmlProcessLevel[]) Enum.GetValues(typeof (XmlProcessLevel));

            // Level items are created in enum order, so _level_MenuItems[i] matches levels[i];
            // SetNodeProcessLevel_Click and the right-click handler rely on that match.
            _level_MenuItems = levels.Select(level => (ToolStripMenuItem)_nodeContextMenu.Items.Add(CustomXmlNode.XmlProcessLevelToString(level), null, SetNodeProcessLevel_Click)).ToList();
            _actionLevelSeparator_MenuItem = _nodeContextMenu.Items.Add("-");
            _action_MenuItems = actions.Select(action => (ToolStripMenuItem)_nodeContextMenu.Items.Add(CustomXmlNode.CustomXmlActionToString(action), null, SetNodeAction_Click)).ToList();
            // None and Batch stay in the list so indices keep lining up with the enum, but are
            // hidden so they cannot be chosen.
            _level_MenuItems[Array.IndexOf(levels, XmlProcessLevel.None)].Visible = false;
            _level_MenuItems[Array.IndexOf(levels, XmlProcessLevel.Batch)].Visible = false;

            _level_MenuItems[Array.IndexOf(levels, XmlProcessLevel.FileCreation)].ToolTipText = CREATE_FILE_TOOLTIP;
            _level_MenuItems[Array.IndexOf(levels, XmlProcessLevel.Document)].ToolTipText = "Apply during the document phase";
            _level_MenuItems[Array.IndexOf(levels, XmlProcessLevel.Item)].ToolTipText = "Apply during the Line Items phase";

            // Action tooltips are set by position; their texts describe create-once, append and
            // replace in that order, so they follow the enum's declaration order.
            _action_MenuItems[0].ToolTipText = "Only create if the item does not already exist or if the parent item is created";
            _action_MenuItems[1].ToolTipText = "Always append a new xml element or a create if it doesn't exist";
            _action_MenuItems[2].ToolTipText = "Always replace the existing xml item or a create if it doesn't exist";

            _placeholderSeparator_MenuItem = _nodeContextMenu.Items.Add("-");
            // Append and Replace get their placeholder submenus from SetupContextMenuPlaceholders,
            // not here.
            _appendPlaceholder_MenuItem = (ToolStripMenuItem)_nodeContextMenu.Items.Add("Append");
            _replacePlaceholder_MenuItem = (ToolStripMenuItem)_nodeContextMenu.Items.Add("Replace");

            // The check margin shows the node's current level and action, which the right-click
            // handler marks with Checked.
            _nodeContextMenu.ShowCheckMargin = true;
            _nodeContextMenu.ShowImageMargin = false;

            // The order here defines the indices ApplyIconToTreeNode uses: 0 for the diamond, then
            // create, append and replace triples starting at 1 for Batch, 4 for Document and 7 for
            // Item.
            string[] menu_icon_files = new string[]
                                           {
                                               "GalmeVik.Resources.Bitmaps.Diamond.png",
                                               "GalmeVik.Resources.Bitmaps.BatchCreate.bmp",
                                               "GalmeVik.Resources.Bitmaps.BatchAppend.bmp",
                                               "GalmeVik.Resources.Bitmaps.BatchReplace.bmp",
                                               "GalmeVik.Resources.Bitmaps.DocumentCreate.bmp",
                                               "GalmeVik.Resources.Bitmaps.DocumentAppend.bmp",
                                               "GalmeVik.Resources.Bitmaps.DocumentReplace.bmp",
                                               "GalmeVik.Resources.Bitmaps.ItemCreate.bmp",
                                               "GalmeVik.Resources.Bitmaps.ItemAppend.bmp",
                                               "GalmeVik.Resources.Bitmaps.ItemReplace.bmp"
                                           };

            ImageList menu_icons = new ImageList();
            loader.LoadLocalizedImageStream(menu_icons, menu_icon_files, false);
            Xml_TreeView.ImageList = menu_icons;

            // The tree is loaded before EnableNodeButtons so button state is computed against the
            // loaded tree.
            LoadFromPackedNodes();
            EnableNodeButtons();

            AddValue_Button.ForeColor = VALUE_COLOUR;
            AddAttribute_Button.ForeColor = ATTRIBUTE_COLOUR;
            AddComment_Button.ForeColor = COMMENT_COLOUR;

            CopyFromKFI_MenuItem.Visible = CopyFromKfiVisible;

            // The copy item is enabled only when an enabled index file of the current Kfi uses a
            // custom XML format holding at least one packed line; the null-conditional makes a
            // null XmlFormat count as none.
            if (CopyFromKfiVisible)
            {
                CopyFromKFI_MenuItem.Enabled =
                    KfiUtil.EnabledIndexFiles(CurrentKfi).Any(f => f.UseCustomFormat && f.FileType == IndexFileTypes.Xml && f.XmlFormat?.Count > 0);
            }

            // Deferred path: the menus are marked pending and the Kfi recorded, so
            // OnVisibleChanged builds them on first show and a later PackedNodes set for the same
            // Kfi does not rebuild them again.
            if (skip_placeholder_setup)
            {
                _placeholderUpdatePending = true;
                _lastKfi = CurrentKfi;
            }
            else
            {
                SetupPlaceholders();
            }

            return true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Completes a deferred placeholder build when the control becomes visible; becoming
            // hidden does nothing.
            if (Visible && _placeholderUpdatePending)
            {
                SetupPlaceholders();
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Sets the selected node's action from the clicked item's position, so the cast needs
        /// CustomXmlActions' underlying values to equal their positions starting at 0. When a value
        /// node is selected, the setting goes to its parent element and the icon is redrawn on the
        /// element's tree node. Exceptions are passed to MireTo.DebugError.
        /// </summary>
        private void SetNodeAction_Click(object sender, EventArgs e)
        {
            try
            {
                CustomXmlNode node = GetCustomXmlNodeFromTreeNode(Xml_TreeView.SelectedNode);
                node.Action = (CustomXmlActions)_action_MenuItems.IndexOf((ToolStripMenuItem)sender);

                if (Xml_TreeView.SelectedNode.Tag == null && Xml_TreeView.SelectedNode.Parent != null)
                {
                    ApplyIconToTreeNode(Xml_TreeView.SelectedNode.Parent, node);
                }
                else
                {
                    ApplyIconToTreeNode(Xml_TreeView.SelectedNode, node);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Maps the clicked item's position into the enum array, so unlike the action handler it
        /// does not depend on underlying values. MakeValid runs before the icon is redrawn, so the
        /// icon shows whatever the node holds afterwards.
        /// </summary>
        private void SetNodeProcessLevel_Click(object sender, EventArgs e)
        {
            try
            {
                CustomXmlNode node = GetCustomXmlNodeFromTreeNode(Xml_TreeView.SelectedNode);
                var levels = (XmlProcessLevel[]) Enum.GetValues(typeof (XmlProcessLevel));
                node.ProcessLevel = levels[_level_MenuItems.IndexOf((ToolStripMenuItem)sender)];
                node.MakeValid();

                if (Xml_TreeView.SelectedNode.Tag == null && Xml_TreeView.SelectedNode.Parent != null)
                {
                    ApplyIconToTreeNode(Xml_TreeView.SelectedNode.Parent, node);
                }
                else
                {
                    ApplyIconToTreeNode(Xml_TreeView.SelectedNode, node);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Rewrites an existing tree node's text from its model node after a placeholder append or
        /// replace. For elements it also updates the first child with a null Tag, their value node,
        /// when one exists, but does not create one.
        /// </summary>
        private void RefreshTreeNodeFromCustomXmlNode(TreeNode treenode, CustomXmlNode custom_xml_node)
        {
            switch (custom_xml_node.Type)
            {
                case CustomXmlNodeTypes.Attribute:
                    treenode.Text = $"{custom_xml_node.Name}='{ConvertPlaceholdersToLongFormat(custom_xml_node.Value)}'";
                    break;
                case CustomXmlNodeTypes.Declaration:
                    treenode.Text = ConvertPlaceholdersToLongFormat(custom_xml_node.Value);
                    break;
                case CustomXmlNodeTypes.DocumentElement:
                case CustomXmlNodeTypes.Element:
                    treenode.Text = ConvertPlaceholdersToLongFormat(custom_xml_node.Name);

                    TreeNode child = treenode.Nodes.Cast<TreeNode>().FirstOrDefault(node => node.Tag == null);
                    if (child != null)
                    {
                        child.Text = ConvertPlaceholdersToLongFormat(custom_xml_node.Value ?? "");
                    }
                    break;
                case CustomXmlNodeTypes.Comment:
                    treenode.Text = ConvertPlaceholdersToLongFormat(custom_xml_node.Value);
                    break;
                case CustomXmlNodeTypes.DocType:
                    string value = custom_xml_node.Value;
                    if (value.StartsWith(DOCTYPE_LEADING, StringComparison.InvariantCultureIgnoreCase) && value.EndsWith(DOCTYPE_TRAILING))
                    {
                        value = value.Substring(1, value.Length - 2);
                    }
                    treenode.Text = ConvertPlaceholdersToLongFormat(value);
                    break;
            }
        }

        /// <summary>
        /// Creates a tree node for a model node: builds its display text, adds it, attaches the
        /// model node as its Tag, then colours it, adds any value child and sets its icon.
        /// </summary>
        private TreeNode AddTreeNodeFromCustomXmlNode(TreeNodeCollection treenode_collection, CustomXmlNode custom_xml_node)
        {
            string text = "";
            switch (custom_xml_node.Type)
            {
                case CustomXmlNodeTypes.Attribute:
                    // Attributes show as name='value', e.g. Name "id" shows as "id='...'" with the
                    // value in long format; AfterLabelEdit parses this exact shape back, so the
                    // two must change together.
                    text = $"{custom_xml_node.Name}='{ConvertPlaceholdersToLongFormat(custom_xml_node.Value)}'";
                    break;
                case CustomXmlNodeTypes.Declaration:
                    text = ConvertPlaceholdersToLongFormat(custom_xml_node.Value);
                    break;
                case CustomXmlNodeTypes.DocumentElement:
                case CustomXmlNodeTypes.Element:
                    text = ConvertPlaceholdersToLongFormat(custom_xml_node.Name);
                    break;
                case CustomXmlNodeTypes.Comment:
                    text = ConvertPlaceholdersToLongFormat(custom_xml_node.Value);
                    break;
                case CustomXmlNodeTypes.DocType:
                    text = custom_xml_node.Value;
                    if (text.StartsWith(DOCTYPE_LEADING, StringComparison.InvariantCultureIgnoreCase) && text.EndsWith(DOCTYPE_TRAILING))
                    {
                        text = text.Substring(1, text.Length - 2);
                    }
                    text = ConvertPlaceholdersToLongFormat(text);
                    break;
            }
            // Adding a node can raise AfterSelect before Tag is set; the flag makes that handler
            // skip until the Tag is in place.
            _addingToTree = true;
            TreeNode treenode = treenode_collection.Add(text);
            treenode.Tag = custom_xml_node;
            _addingToTree = false;

            switch (custom_xml_node.Type)
            {
                case CustomXmlNodeTypes.Attribute:
                    treenode.ForeColor = ATTRIBUTE_COLOUR;
                    break;
                case CustomXmlNodeTypes.Declaration:
                    treenode.ForeColor = DECLARATION_COLOUR;
                    break;
                case CustomXmlNodeTypes.DocumentElement:
                case CustomXmlNodeTypes.Element:
                    // Elements get no colour of their own; a value child is added under them only
                    // when their Value is non-empty.
                    AddElementValueTreeNode(treenode, custom_xml_node);
                    break;
                case CustomXmlNodeTypes.Comment:
                    treenode.ForeColor = COMMENT_COLOUR;
                    break;
                case CustomXmlNodeTypes.DocType:
                    treenode.ForeColor = DOCTYPE_COLOUR;
                    break;
            }
            ApplyIconToTreeNode(treenode, custom_xml_node);

            return treenode;
        }

        /// <summary>
        /// Adds a value child in VALUE_COLOUR and returns the element tree node, or returns null
        /// when the value is empty; it does not check for an existing value child.
        /// </summary>
        private TreeNode AddElementValueTreeNode(TreeNode element_treenode, CustomXmlNode custom_xml_node)
        {
            if (!string.IsNullOrEmpty(custom_xml_node.Value))
            {
                _addingToTree = true;
                element_treenode.Nodes.Add(ConvertPlaceholdersToLongFormat(custom_xml_node.Value)).ForeColor = VALUE_COLOUR;
                _addingToTree = false;
                return element_treenode;
            }
            return null;
        }

        /// <summary>
        /// The tree shows placeholders in long format while the model stores the short form the
        /// menus build, such as "&lt;&lt;F1&gt;&gt;"; display text goes through this converter and
        /// edited comment, attribute and value text goes back through the short one. Both depend on
        /// the current Kfi.
        /// </summary>
        private string ConvertPlaceholdersToLongFormat(string value)
        {
            return value.ConvertKFIToLongFormat(CurrentKfi);
        }

        private string ConvertPlaceholdersToShortFormat(string value)
        {
            return value.ConvertKFIToShortFormat(CurrentKfi);
        }

        /// <summary>
        /// Rebuilds the whole tree from a root. A Declaration is shown first only when it is the
        /// first of more than one root node; then comments, the first DocType and the first
        /// DocumentElement are added in root order, and other root node kinds are not shown. For
        /// roots [Declaration, Comment, DocType, DocumentElement] all four appear in that order,
        /// while a lone Declaration shows nothing.
        /// </summary>
        private void LoadNodeActionsToTreeView(CustomXmlNode file_root)
        {
            Xml_TreeView.Nodes.Clear();
            Xml_TreeView.ShowRootLines = false;

            if (file_root.Nodes.Count > 1 && file_root.Nodes[0].Type == CustomXmlNodeTypes.Declaration)
            {
                AddTreeNodeFromCustomXmlNode(Xml_TreeView.Nodes, file_root.Nodes[0]);
            }

            bool document_element_added = false, document_type_added = false;
            foreach (var custom_xml_node in file_root.Nodes)
            {
                switch (custom_xml_node.Type)
                {
                    case (CustomXmlNodeTypes.Comment):
                        AddXmlNodeToTreeView(Xml_TreeView.Nodes, custom_xml_node);
                        break;
                    case (CustomXmlNodeTypes.DocType):
                        if (!document_type_added)
                        {
                            AddXmlNodeToTreeView(Xml_TreeView.Nodes, custom_xml_node);
                            document_type_added = true;
                        }
                        break;
                    case (CustomXmlNodeTypes.DocumentElement):
                        if (!document_element_added)
                        {
                            AddXmlNodeToTreeView(Xml_TreeView.Nodes, custom_xml_node);
                            document_element_added = true;
                        }
                        break;
                }
            }
            Xml_TreeView.ExpandAll();
        }

        /// <summary>
        /// Adds the node, then recurses depth-first so each child lands under the tree node just
        /// created, keeping model order.
        /// </summary>
        private void AddXmlNodeToTreeView(TreeNodeCollection parent_nodes, CustomXmlNode xml_node)
        {
            TreeNode created_node = AddTreeNodeFromCustomXmlNode(parent_nodes, xml_node);
            foreach (var child_node in xml_node.Nodes)
            {
                AddXmlNodeToTreeView(created_node.Nodes, child_node);
            }
        }

        private void Xml_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Label editing is switched on only here, so edits start from a double-click and never
            // while ReadOnly is true.
            Xml_TreeView.LabelEdit = !_readOnly;
            if (!_readOnly && !e.Node.IsEditing)
            {
                e.Node.BeginEdit();
            }
        }

        private void Xml_TreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Only user-driven toggles during a double-click are cancelled, so a double-click
            // edits the label without also expanding or collapsing the node.
            if (_doubleClick && (e.Action == TreeViewAction.Collapse))
                e.Cancel = true;
        }

        private void Xml_TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (_doubleClick && (e.Action == TreeViewAction.Expand))
                e.Cancel = true;
        }

        private void Xml_TreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Recomputed on every mouse down, so a following single click clears it again.
            _doubleClick = ((e.Clicks > 1) && (e.Button == MouseButtons.Left));
        }

        private void Xml_TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // From here the edited label is cleaned, then written to whichever model node the
                // tree node stands for. Exceptions are passed to MireTo.DebugError.
                if (e.Label == null) //Label not changed - nothing to save
                    return;

                CustomXmlNode custom_xml_node = e.Node.Tag as CustomXmlNode;

                string cleaned_label = e.Label;
                //If a multiline string is pasted in, trim empty lines from the start, end and between lines
                if (cleaned_label.Contains('\n') || cleaned_label.Contains('\r'))
                {
                    cleaned_label = cleaned_label.Replace("\r", "");
                    cleaned_label = Regex.Replace(cleaned_label, @"^\n+|\n+$", ""); //Trim
                    cleaned_label = cleaned_label.Replace("\n", "");
                    e.Node.Text = cleaned_label;
                    e.CancelEdit = true;
                }


                if (custom_xml_node != null)
                {
                    // Element names and Declaration values are stored as typed, comments are
                    // converted back to short placeholders, and a DocType label is wrapped in
                    // angle brackets again.
                    switch (custom_xml_node.Type)
                    {
                        case (CustomXmlNodeTypes.DocumentElement):
                        case (CustomXmlNodeTypes.Element):
                            custom_xml_node.Name = cleaned_label;
                            break;
                        case (CustomXmlNodeTypes.Declaration):
                            custom_xml_node.Value = cleaned_label;
                            break;
                        case (CustomXmlNodeTypes.Comment):
                            custom_xml_node.Value = ConvertPlaceholdersToShortFormat(cleaned_label);
                            break;
                        case (CustomXmlNodeTypes.DocType):
                            custom_xml_node.Value = $"<{cleaned_label}>";
                            break;
                        case (CustomXmlNodeTypes.Attribute):
                            // The label is split at the first '=' only; the value loses its first
                            // and last characters, its quotes, so "id='x'" gives name "id" and
                            // value "x", while "id=''" leaves an empty value. A label without '='
                            // leaves the model unchanged.
                            string[] attribute_values = cleaned_label.Split(new[] { '=' }, 2);
                            if (attribute_values.Length == 2)
                            {
                                custom_xml_node.Name = attribute_values[0];
                                if (attribute_values[1].Length > 2)
                                    custom_xml_node.Value = ConvertPlaceholdersToShortFormat(attribute_values[1].Substring(1, attribute_values[1].Length - 2));
                                else
                                    custom_xml_node.Value = "";
                            }
                            break;
                    }
                }
                else if (e.Node.Parent != null)
                {
                    // A node without a Tag is an element's value node, so the edit becomes the
                    // parent element's Value after short conversion.
                    custom_xml_node = e.Node.Parent.Tag as CustomXmlNode;
                    if (custom_xml_node != null && ((custom_xml_node.Type == CustomXmlNodeTypes.Element) ||
                                                    (custom_xml_node.Type == CustomXmlNodeTypes.DocumentElement)))
                    {
                        custom_xml_node.Value = ConvertPlaceholdersToShortFormat(cleaned_label);
                    }
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The add buttons all go through AddNewItem; an empty name with an Element type means "set
        /// the selected element's value" rather than "add a child element".
        /// </summary>
        private void AddElement_Button_Click(object sender, EventArgs e)
        {
            AddNewItem(CustomXmlNodeTypes.Element, "name", "");
        }

        private void AddValue_Button_Click(object sender, EventArgs e)
        {
            AddNewItem(CustomXmlNodeTypes.Element, "", "value");
        }

        private void AddElementWithValue_Button_Click(object sender, EventArgs e)
        {
            AddNewItem(CustomXmlNodeTypes.Element, "name", "value");
        }

        private void AddAttribute_Button_Click(object sender, EventArgs e)
        {
            AddNewItem(CustomXmlNodeTypes.Attribute, "attribute", "value");
        }

        private void AddComment_Button_Click(object sender, EventArgs e)
        {
            AddNewItem(CustomXmlNodeTypes.Comment, "", "comment");
        }

        /// <summary>
        /// Adds to the selected tree node, which must be an Element or DocumentElement. Attributes,
        /// comments and named elements become new children; an unnamed element sets the selected
        /// element's value. Returns true only when something was added; other cases warn and return
        /// false.
        /// </summary>
        private bool AddNewItem(CustomXmlNodeTypes item_type, string item_name, string item_value)
        {
            try
            {
                if (Xml_TreeView.SelectedNode == null)
                {
                    MireTo.LogWarningAndShowUser("Please select an item to add to", "Nothing Selected");
                    return false;
                }

                CustomXmlNode custom_xml_node = Xml_TreeView.SelectedNode.Tag as CustomXmlNode;

                if ((custom_xml_node != null) && ((custom_xml_node.Type == CustomXmlNodeTypes.Element) ||
                                                  (custom_xml_node.Type == CustomXmlNodeTypes.DocumentElement)))
                {
                    if ((item_type == CustomXmlNodeTypes.Attribute) || (item_type == CustomXmlNodeTypes.Comment) ||
                        ((item_type == CustomXmlNodeTypes.Element) && !string.IsNullOrEmpty(item_name)))
                    {
                        // Names are cleaned with "_" as the replacement so placeholder-derived
                        // names can be used as XML names.
                        item_name = SimpleXmlNode.CleanNodeName(item_name, "_");

                        // New nodes start at FileCreation with CreateOnce and point back to the
                        // selected element; the same node is added to the model's Nodes and to the
                        // tree so both stay in step.
                        var new_xml_node = new CustomXmlNode(item_type, item_name, item_value,
                                                             XmlProcessLevel.FileCreation, CustomXmlActions.CreateOnce,
                                                             custom_xml_node);
                        custom_xml_node.Nodes.Add(new_xml_node);

                        AddTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode.Nodes, new_xml_node);
                    }
                    else if ((item_type == CustomXmlNodeTypes.Element) && string.IsNullOrEmpty(item_name))
                    {
                        // Value path: the value is stored on the element and shown as a child, and
                        // button state is refreshed so "+ Value" is disabled now that the element
                        // holds a value.
                        custom_xml_node.Value = item_value;
                        AddElementValueTreeNode(Xml_TreeView.SelectedNode, custom_xml_node);
                        EnableNodeButtons();
                    }
                    else
                    {
                        MireTo.DebugMessage("Unknown item to add", MessageSeverity.WarnNormal);
                        return false;
                    }
                    Xml_TreeView.SelectedNode.ExpandAll();
                    return true;
                }
                else
                {
                    MireTo.DebugMessage("Selected item is not an element and can't be added to", MessageSeverity.WarnNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Deletes the selected node from both the model and the tree. A node with a model parent
        /// is removed from that parent's Nodes; a value node clears its element's Value. Root-level
        /// nodes have no model parent and cannot be deleted, so a warning is shown and false
        /// returned.
        /// </summary>
        private bool DeleteItem()
        {
            try
            {
                if (Xml_TreeView.SelectedNode == null)
                {
                    MireTo.LogWarningAndShowUser("Please select an item to delete", "Nothing Selected");
                    return false;
                }

                CustomXmlNode custom_xml_node = Xml_TreeView.SelectedNode.Tag as CustomXmlNode;
                TreeNode treenode_to_delete = null;
                if (custom_xml_node != null)
                {
                    if (custom_xml_node.Parent != null)
                    {
                        custom_xml_node.Parent.Nodes.Remove(custom_xml_node);
                        treenode_to_delete = Xml_TreeView.SelectedNode;
                    }
                }
                else if (Xml_TreeView.SelectedNode.Parent != null)
                {
                    custom_xml_node = Xml_TreeView.SelectedNode.Parent.Tag as CustomXmlNode;
                    if (custom_xml_node != null)
                    {
                        custom_xml_node.Value = "";
                        treenode_to_delete = Xml_TreeView.SelectedNode;
                    }
                }
                if (treenode_to_delete != null)
                {
                    treenode_to_delete.Remove();
                    return true;
                }
                MireTo.LogWarningAndShowUser("Unable to delete item", "Error Deleting");
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        private void DeleteNode_Button_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        private void Xml_TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click first selects the clicked node so the menu handlers act on it; in
            // read-only mode the menu is not shown.
            if (e.Button == MouseButtons.Right)
            {
                Xml_TreeView.SelectedNode = e.Node;
                if (_readOnly)
                    return;

                CustomXmlNode custom_node = GetCustomXmlNodeFromTreeNode(Xml_TreeView.SelectedNode);

                var actions = (CustomXmlActions[])Enum.GetValues(typeof(CustomXmlActions));
                for (int action_count = 0; action_count < actions.Length; action_count++)
                {
                    _action_MenuItems[action_count].Checked = custom_node.Action == actions[action_count];
                    // CreateOnce is always enabled; Append and Replace need a level above
                    // FileCreation, and Append is also refused for attributes. && binds tighter
                    // than ||, so the CreateOnce check alone enables that item.
                    _action_MenuItems[action_count].Enabled = (actions[action_count] == CustomXmlActions.CreateOnce) || (custom_node.ProcessLevel > XmlProcessLevel.FileCreation) && ((custom_node.Type != CustomXmlNodeTypes.Attribute) || (actions[action_count] != CustomXmlActions.Append));
                }

                XmlProcessLevel available_levels = custom_node.AvailableProcessLevels;
                // True only when the node allows every level, i.e. its flags equal the sum of all
                // enum values; otherwise the FileCreation item is relabelled to mean creation
                // together with its parent.
                bool fileCreationAvailable = available_levels == (XmlProcessLevel)Enum.GetValues(typeof(XmlProcessLevel)).Cast<int>().Sum();

                var levels = (XmlProcessLevel[])Enum.GetValues(typeof(XmlProcessLevel));
                for (int level_count = 0; level_count < levels.Length; level_count++)
                {
                    // An item is enabled when its level's flag is set on the node, and checked
                    // when it is the node's current level.
                    _level_MenuItems[level_count].Enabled = available_levels.HasFlag(levels[level_count]);
                    _level_MenuItems[level_count].Checked = custom_node.ProcessLevel == levels[level_count];
                    if (levels[level_count] == XmlProcessLevel.FileCreation)
                    {
                        if (fileCreationAvailable)
                        {
                            _level_MenuItems[level_count].Text = CustomXmlNode.XmlProcessLevelToString(XmlProcessLevel.FileCreation);
                            _level_MenuItems[level_count].ToolTipText = CREATE_FILE_TOOLTIP;
                        }
                        else
                        {
                            _level_MenuItems[level_count].Text = "(create with parent)";
                            _level_MenuItems[level_count].ToolTipText = CREATE_WITH_PARENT_TOOLTIP;
                        }
                    }
                }

                // Placeholder append and replace are unavailable for declarations.
                _appendPlaceholder_MenuItem.Enabled = custom_node.Type != CustomXmlNodeTypes.Declaration;
                _replacePlaceholder_MenuItem.Enabled = custom_node.Type != CustomXmlNodeTypes.Declaration;

                _nodeContextMenu.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Resolves a value node, which has no Tag, to its parent element's model node; returns
        /// null for a node with neither a Tag nor a parent.
        /// </summary>
        private CustomXmlNode GetCustomXmlNodeFromTreeNode(TreeNode tree_node)
        {
            CustomXmlNode custom_xml_node = tree_node.Tag as CustomXmlNode;
            if (custom_xml_node == null && tree_node.Parent != null)
            {
                custom_xml_node = tree_node.Parent.Tag as CustomXmlNode;
            }
            return custom_xml_node;
        }

        /// <summary>
        /// Picks the icon from the level and action: Batch, Document and Item start at 1, 4 and 7,
        /// Append adds 1 and Replace adds 2, so Document with Replace gives 6. FileCreation and any
        /// other level use 0 whatever the action.
        /// </summary>
        private bool ApplyIconToTreeNode(TreeNode tree_node, CustomXmlNode custom_xml_node)
        {
            int icon_index = 0;
            switch (custom_xml_node.ProcessLevel)
            {
                case (XmlProcessLevel.Batch):
                    icon_index = 1;
                    break;
                case (XmlProcessLevel.Document):
                    icon_index = 4;
                    break;
                case (XmlProcessLevel.Item):
                    icon_index = 7;
                    break;
                default: //FileCreation
                    icon_index = 0;
                    break;

            }
            if (icon_index > 0)
            {
                if (custom_xml_node.Action == CustomXmlActions.Append)
                    icon_index += 1;
                else if (custom_xml_node.Action == CustomXmlActions.Replace)
                    icon_index += 2;
            }

            tree_node.ImageIndex = icon_index;
            tree_node.SelectedImageIndex = icon_index;
            return true;
        }

        private void Xml_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Skipped while a node is being added, since its Tag may not be set yet.
            if (_addingToTree)
                return;
            EnableNodeButtons();
        }

        /// <summary>
        /// Element-adding buttons need a writable editor and a selected Element or DocumentElement.
        /// "+ Value" additionally needs that node's Value to be empty, matching one value per
        /// element.
        /// </summary>
        private void EnableNodeButtons()
        {
            CustomXmlNode custom_node = null;

            if (Xml_TreeView.SelectedNode != null)
            {
                custom_node = Xml_TreeView.SelectedNode.Tag as CustomXmlNode;
            }

            bool element_added = (!_readOnly) && (custom_node != null) && ((custom_node.Type == CustomXmlNodeTypes.Element) ||
                                                        (custom_node.Type == CustomXmlNodeTypes.DocumentElement));
            bool value_added = !_readOnly && (custom_node != null) && !string.IsNullOrEmpty(custom_node.Value);

            AddAttribute_Button.Enabled = element_added;
            AddComment_Button.Enabled = element_added;
            AddElement_Button.Enabled = element_added;
            AddElementWithValue_Button.Enabled = element_added;
            AddValue_Button.Enabled = element_added && !value_added;

            // For a selected value node, the delete check uses its parent element instead.
            if ((!_readOnly) && (Xml_TreeView.SelectedNode != null) && (Xml_TreeView.SelectedNode.Parent != null) && (custom_node == null))
            {
                custom_node = Xml_TreeView.SelectedNode.Parent.Tag as CustomXmlNode;
            }

            // Delete applies to elements, attributes and comments, and to value nodes whose parent
            // is an Element; DocumentElement, Declaration and DocType nodes cannot be deleted.
            DeleteNode_Button.Enabled =
                (!_readOnly) && (custom_node != null) &&
                ((custom_node.Type == CustomXmlNodeTypes.Element) ||
                 (custom_node.Type == CustomXmlNodeTypes.Attribute) ||
                 (custom_node.Type == CustomXmlNodeTypes.Comment)
                );
        }

        private void NewXml_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a new definition from a default document with a single "Document" root
            // element, replacing the current root.
            SimpleXmlDocument default_xml = new SimpleXmlDocument { RemoveDefaultNamespace = false };
            default_xml.CreateDefaultDocumentNode("Document");
            _fileRoot = CustomXmlNode.CreateFromXmlDocument(default_xml);
            LoadNodeActionsToTreeView(_fileRoot);
        }

        private void ImportKfi_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the current definition with one generated from the current Kfi, shaped by
            // UseMultiDocumentStructure.
            _fileRoot = CurrentKfi.CustomXmlNodeFromKfi(UseMultiDocumentStructure);
            LoadNodeActionsToTreeView(_fileRoot);
        }

        private void ImportXml_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open_file_dialog = new OpenFileDialog())
            {
                open_file_dialog.Title = "Browse for Sample XML File";
                open_file_dialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                open_file_dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                open_file_dialog.RestoreDirectory = false;

                if (open_file_dialog.ShowDialog() == DialogResult.OK)
                {
                    string file_content = File.ReadAllText(open_file_dialog.FileName);
                    // Raw "<<...>>" placeholders are not valid XML, so they are XML-encoded before
                    // parsing. For example "<<F1>>" becomes "&lt;&lt;F1&gt;&gt;". [^>]+ stops at
                    // the first '>', so a placeholder cannot contain '>'.
                    file_content = Regex.Replace(file_content, @"<<[^>]+>>", EscapePlaceholder);
                    SimpleXmlDocument default_xml = new SimpleXmlDocument { RemoveDefaultNamespace = false };
                    string error_message;
                    // On a parse failure the current definition is left as it was and the error
                    // message is shown with the file name.
                    if (default_xml.LoadDocumentNodeFromText(file_content, false, out error_message))
                    {
                        _fileRoot = CustomXmlNode.CreateFromXmlDocument(default_xml);
                        LoadNodeActionsToTreeView(_fileRoot);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser($"Failed to load XML file '{open_file_dialog.FileName}' due to error '{error_message}'", ApplicationInstance.ApplicationInstanceName);
                    }
                }
            }
        }

        private void ClearAll_MenuItem_Click(object sender, EventArgs e)
        {
            // Clears the tree and root, then refreshes buttons, which all become disabled with
            // nothing selected.
            ClearAll();
            EnableNodeButtons();
        }

        private void ClearAll()
        {
            // _packedNodes is left as it is; PackedNodes reads from _fileRoot, so it returns an
            // empty list after this.
            Xml_TreeView.Nodes.Clear();
            _fileRoot = null;
        }

        private void CopyFromKFI_MenuItem_Click(object sender, EventArgs e)
        {
            // Takes the packed format of the first enabled index file that uses a non-empty custom
            // XML format, the same test Initialise uses to enable this item.
            _packedNodes = KfiUtil.EnabledIndexFiles(CurrentKfi).FirstOrDefault(f => f.UseCustomFormat && f.FileType == IndexFileTypes.Xml && f.XmlFormat?.Count > 0).XmlFormat.NonNull();
            LoadFromPackedNodes();
        }

        private void LoadFromPackedNodes()
        {
            // A null or empty packed list clears the editor instead of unpacking.
            if (_packedNodes?.Count > 0)
            {
                _fileRoot = CustomXmlNode.Unpack(_packedNodes);
                LoadNodeActionsToTreeView(_fileRoot);
            }
            else
            {
                ClearAll();
            }
            EnableNodeButtons();
        }

        /// <summary>
        /// Called when the Kfi's placeholders may have changed; a hidden control marks the rebuild
        /// pending for OnVisibleChanged instead of building menus it cannot show.
        /// </summary>
        public void UpdateKfiPlaceholders()
        {
            if (Visible)
            {
                SetupPlaceholders();
            }
            else
            {
                _placeholderUpdatePending = true;
            }
        }

        private void SetupPlaceholders()
        {
            // Clears the pending flag and records the Kfi before rebuilding, so the PackedNodes
            // setter sees the menus as current for this Kfi.
            _placeholderUpdatePending = false;
            _lastKfi = CurrentKfi;

            SetupDropDownButtonPlaceholders(AddElementWithValue_Button, InsertElementNameValuePlaceholder_MenuItem_Click);
            SetupDropDownButtonPlaceholders(AddElement_Button, InsertElementNamePlaceholder_MenuItem_Click);
            SetupDropDownButtonPlaceholders(AddValue_Button, InsertElementValuePlaceholder_MenuItem_Click);
            SetupDropDownButtonPlaceholders(AddAttribute_Button, InsertAttributePlaceholder_MenuItem_Click);
            SetupDropDownButtonPlaceholders(AddComment_Button, InsertCommentPlaceholder_MenuItem_Click);
            SetupContextMenuPlaceholders(_appendPlaceholder_MenuItem, AppendPlaceholder_MenuItem_Click);
            SetupContextMenuPlaceholders(_replacePlaceholder_MenuItem, ReplacePlaceholder_MenuItem_Click);
        }

        /// <summary>
        /// Rebuilds a context-menu item's placeholder submenus from scratch. Fields and System are
        /// always added; Zone Image Paths only when a field uses its zone as an image; the three
        /// group menus only when the Kfi has groups.
        /// </summary>
        private void SetupContextMenuPlaceholders(ToolStripMenuItem menu, EventHandler menu_on_click)
        {
            menu.DropDownItems.Clear();

            var kfi = CurrentKfi;

            // Fields

            ToolStripMenuItem fieldsMenu = new ToolStripMenuItem("Fields");
            foreach (KfiField f in kfi.Fields)
            {
                // Field placeholders are numbered from 1, so a field with Index 0 gives "<<F1>>".
                AddPlaceholderMenuItem(f.Name.NonNull(), $"<<F{f.Index + 1}>>", fieldsMenu, menu_on_click);
            }
            menu.DropDownItems.Add(fieldsMenu);

            // Images
            var zoneImages = kfi.Fields.Where(f => f.UseZoneAsImage);
            if (zoneImages.Count() > 0)
            {
                ToolStripMenuItem imagesMenu = new ToolStripMenuItem("Zone Image Paths");
                foreach (KfiField f in zoneImages)
                {
                    AddPlaceholderMenuItem(f.Name.NonNull(), $"<<Z{f.Index + 1}>>", imagesMenu, menu_on_click);
                }
                menu.DropDownItems.Add(imagesMenu);
            }

            // System

            ToolStripMenuItem systemMenu = new ToolStripMenuItem("System");
            foreach (var placeholderDefinition in Placeholders.System.Items)
            {
                AddPlaceholderMenuItem(placeholderDefinition.Description, placeholderDefinition.Text, systemMenu, menu_on_click);
            }
            menu.DropDownItems.Add(systemMenu);

            // Groups
            if (kfi.OmrGroups.Count() > 0)
            {
                ToolStripMenuItem groupsMenu = new ToolStripMenuItem("Groups");
                int index = -1;
                // Groups are numbered by their position in OmrGroups starting at 1, so the first
                // group gives "<<G1>>", "<<H1>>" and "<<V1>>" in the three menus.
                foreach (var group in kfi.OmrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, kfi), $"<<G{index + 1}>>", groupsMenu, menu_on_click);
                }
                menu.DropDownItems.Add(groupsMenu);

                ToolStripMenuItem groupsHitsMenu = new ToolStripMenuItem("Groups (Hits Combined)");
                index = -1;
                foreach (var group in kfi.OmrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, kfi), $"<<H{index + 1}>>", groupsHitsMenu, menu_on_click);
                }
                menu.DropDownItems.Add(groupsHitsMenu);

                ToolStripMenuItem groupsScaledHitsMenu = new ToolStripMenuItem("Groups (Hits Combined Expected Value)");
                index = -1;
                foreach (var group in kfi.OmrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, kfi), $"<<V{index + 1}>>", groupsScaledHitsMenu, menu_on_click);
                }
                menu.DropDownItems.Add(groupsScaledHitsMenu);

            }
        }

        /// <summary>
        /// Same menus as SetupContextMenuPlaceholders, but for a drop-down button; items are
        /// removed from the end until only the first remains, so the button's first item is kept
        /// across rebuilds.
        /// </summary>
        private void SetupDropDownButtonPlaceholders(DropDownButton button, EventHandler menu_on_click)
        {
            while (button.ItemCount > 1)
            {
                button.RemoveItem(button.ItemCount - 1);
            }

            // Fields
            ToolStripMenuItem fieldsMenu = new ToolStripMenuItem("Fields");
            foreach (KfiField f in CurrentKfi.Fields)
            {
                AddPlaceholderMenuItem(f.Name.NonNull(), $"<<F{f.Index + 1}>>", fieldsMenu, menu_on_click);
            }
            button.AddItem(fieldsMenu);

            // Images
            var zoneImages = CurrentKfi.Fields.Where(f => f.UseZoneAsImage);
            if (zoneImages.Count() > 0)
            {
                ToolStripMenuItem imagesMenu = new ToolStripMenuItem("Zone Image Paths");
                foreach (KfiField f in zoneImages)
                {
                    AddPlaceholderMenuItem(f.Name.NonNull(), $"<<Z{f.Index + 1}>>", imagesMenu, menu_on_click);
                }
                button.AddItem(imagesMenu);
            }

            // System
            ToolStripMenuItem systemMenu = new ToolStripMenuItem("System");
            foreach (var placeholderDefinition in Placeholders.System.Items)
            {
                AddPlaceholderMenuItem(placeholderDefinition.Description, placeholderDefinition.Text, systemMenu, menu_on_click);
            }
            button.AddItem(systemMenu);

            // Groups
            var omrGroups = SettingsUtil.CurrentKfi(Context).OmrGroups;
            if (omrGroups.Count() > 0)
            {
                ToolStripMenuItem groupsMenu = new ToolStripMenuItem("Groups");
                int index = -1;
                foreach (var group in omrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, CurrentKfi), $"<<G{index + 1}>>", groupsMenu, menu_on_click);
                }
                button.AddItem(groupsMenu);

                ToolStripMenuItem groupsHitsMenu = new ToolStripMenuItem("Groups (Hits Combined)");
                index = -1;
                foreach (var group in omrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, CurrentKfi), $"<<H{index + 1}>>", groupsHitsMenu, menu_on_click);
                }
                button.AddItem(groupsHitsMenu);

                ToolStripMenuItem groupsScaledHitsMenu = new ToolStripMenuItem("Groups (Hits Combined Expected Value)");
                index = -1;
                foreach (var group in omrGroups)
                {
                    index++;
                    AddPlaceholderMenuItem(group.GetNameOrDefault(index, CurrentKfi), $"<<V{index + 1}>>", groupsScaledHitsMenu, menu_on_click);
                }
                button.AddItem(groupsScaledHitsMenu);
            }
        }

        /// <summary>
        /// Each item's Tag holds the long-format placeholder; the click handlers convert it back to
        /// short format. With a null parent nothing is added.
        /// </summary>
        private void AddPlaceholderMenuItem(string name, string short_placeholder, ToolStripMenuItem parent_menu, EventHandler on_click)
        {
            string lengthPlaceholder = ConvertPlaceholdersToLongFormat(short_placeholder);

            if (parent_menu != null)
            {
                var tsmi = new ToolStripMenuItem(name, null, on_click);
                tsmi.Tag = lengthPlaceholder;
                parent_menu.DropDownItems.Add(tsmi);
            }
        }

        /// <summary>
        /// The element name is the Tag text with _extractNameFromTag's wrapper removed, and its
        /// value is the placeholder in short format.
        /// </summary>
        private void InsertElementNameValuePlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string short_placeholder = menuItem.Tag.ObjectToNonNullString();
                string item_name = _extractNameFromTag.Replace(short_placeholder, "");
                AddNewItem(CustomXmlNodeTypes.Element, item_name, ConvertPlaceholdersToShortFormat(short_placeholder));
            }
        }

        /// <summary>
        /// Sets the selected element's value to the placeholder, through AddNewItem's empty-name
        /// path.
        /// </summary>
        private void InsertElementValuePlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string short_placeholder = menuItem.Tag.ObjectToNonNullString();
                AddNewItem(CustomXmlNodeTypes.Element, "", ConvertPlaceholdersToShortFormat(short_placeholder));
            }
        }

        /// <summary>
        /// Adds an empty element named after the placeholder.
        /// </summary>
        private void InsertElementNamePlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string item_name = _extractNameFromTag.Replace(menuItem.Tag.ObjectToNonNullString(), "");
                AddNewItem(CustomXmlNodeTypes.Element, item_name, "");
            }
        }

        /// <summary>
        /// Adds an attribute named after the placeholder whose value is the placeholder itself.
        /// </summary>
        private void InsertAttributePlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string short_placeholder = menuItem.Tag.ObjectToNonNullString();
                string item_name = _extractNameFromTag.Replace(short_placeholder, "");
                AddNewItem(CustomXmlNodeTypes.Attribute, item_name, ConvertPlaceholdersToShortFormat(short_placeholder));
            }
        }

        /// <summary>
        /// Adds a comment whose text is the placeholder.
        /// </summary>
        private void InsertCommentPlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string short_placeholder = menuItem.Tag.ObjectToNonNullString();
                AddNewItem(CustomXmlNodeTypes.Comment, "", ConvertPlaceholdersToShortFormat(short_placeholder));
            }
        }

        /// <summary>
        /// Appends the short placeholder to the selected node: to an element's Name, to an
        /// attribute's or comment's Value, or, for a value node, to its parent element's Value.
        /// Other node kinds are left unchanged.
        /// </summary>
        private void AppendPlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string short_placeholder = ConvertPlaceholdersToShortFormat(menuItem.Tag.ObjectToNonNullString());

                CustomXmlNode custom_xml_node = Xml_TreeView.SelectedNode.Tag as CustomXmlNode;
                if (custom_xml_node != null)
                {
                    if ((custom_xml_node.Type == CustomXmlNodeTypes.Element) || (custom_xml_node.Type == CustomXmlNodeTypes.DocumentElement))
                    {
                        custom_xml_node.Name = custom_xml_node.Name + short_placeholder;
                        RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode, custom_xml_node);
                    }
                    else if ((custom_xml_node.Type == CustomXmlNodeTypes.Attribute) || (custom_xml_node.Type == CustomXmlNodeTypes.Comment))
                    {
                        custom_xml_node.Value = custom_xml_node.Value + short_placeholder;
                        RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode, custom_xml_node);
                    }
                }
                else if ((custom_xml_node = Xml_TreeView.SelectedNode.Parent?.Tag as CustomXmlNode) != null)
                {
                    custom_xml_node.Value = custom_xml_node.Value + short_placeholder;
                    RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode.Parent, custom_xml_node);
                }
            }
        }

        /// <summary>
        /// Replaces with the placeholder: an element is renamed after it, attributes and comments
        /// take it as their value, and a value node sets its parent's value.
        /// </summary>
        private void ReplacePlaceholder_MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

            if (menuItem?.Tag != null)
            {
                string kfi_placeholder = menuItem.Tag.ObjectToNonNullString();
                string item_name = _extractNameFromTag.Replace(kfi_placeholder, "");
                kfi_placeholder = ConvertPlaceholdersToShortFormat(kfi_placeholder);

                CustomXmlNode custom_xml_node = Xml_TreeView.SelectedNode.Tag as CustomXmlNode;
                if (custom_xml_node != null)
                {
                    if ((custom_xml_node.Type == CustomXmlNodeTypes.Element) || (custom_xml_node.Type == CustomXmlNodeTypes.DocumentElement))
                    {
                        // An element still holding the defaults from "+ Element with value", Name
                        // "name" and Value "value", also gets its value replaced, so one click
                        // fills both.
                        if ((custom_xml_node.Name == "name") && (custom_xml_node.Value == "value"))
                        {
                            custom_xml_node.Value = kfi_placeholder;
                        }
                        custom_xml_node.Name = SimpleXmlNode.CleanNodeName(item_name, "_");
                        RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode, custom_xml_node);
                    }
                    else if ((custom_xml_node.Type == CustomXmlNodeTypes.Attribute) || (custom_xml_node.Type == CustomXmlNodeTypes.Comment))
                    {
                        custom_xml_node.Value = kfi_placeholder;
                        RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode, custom_xml_node);
                    }
                }
                else if ((custom_xml_node = Xml_TreeView.SelectedNode.Parent?.Tag as CustomXmlNode) != null)
                {
                    // For a value node, the parent element is renamed only while it still has
                    // those defaults; its value is always replaced.
                    if ((custom_xml_node.Name == "name") && (custom_xml_node.Value == "value"))
                    {
                        custom_xml_node.Name = SimpleXmlNode.CleanNodeName(item_name, "_");
                    }
                    custom_xml_node.Value = kfi_placeholder;
                    RefreshTreeNodeFromCustomXmlNode(Xml_TreeView.SelectedNode.Parent, custom_xml_node);
                }
            }
        }

        #endregion

        #region ReadOnly

        /// <summary>
        /// The tree stays enabled so a read-only definition can still be browsed; only the tool
        /// strip and node buttons are turned off.
        /// </summary>
        private void ApplyReadonlyState()
        {
            Xml_ToolStrip.Enabled = !_readOnly;
            EnableNodeButtons();
        }
        #endregion

        #region Export Methods

        /// <summary>
        /// Used as MatchEvaluators for Regex.Replace to XML-encode placeholders on import and
        /// decode them on raw export.
        /// </summary>
        private static string EscapePlaceholder(Match match)
        {
            return SimpleXmlDocument.XmlEncode(match.Value);
        }

        private static string UnescapePlaceholder(Match match)
        {
            return SimpleXmlDocument.XmlDecode(match.Value);
        }

        private void Export_ToolStripButton_Click(object sender, EventArgs e)
        {
            // Exports the template as the document produces it, with placeholders left
            // XML-encoded.
            ExportTemplate(false);
        }

        private void CreateForEwa_MenuItem_Click(object sender, EventArgs e)
        {
            _fileRoot = CurrentKfi.EwaXmlNodeFromKfi(false);
            LoadNodeActionsToTreeView(_fileRoot);
        }

        private void ExportWithRawPlaceholders_MenuItem_Click(object sender, EventArgs e)
        {
            ExportTemplate(true);
        }

        /// <summary>
        /// Asks for a file, builds an XML document from _fileRoot and writes its text there. Any
        /// exception is passed to MireTo.DebugError and a failure notification shown.
        /// </summary>
        private void ExportTemplate(bool leave_placeholders_raw)
        {
            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Title = "Export Template As XML File";
                    saveFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.RestoreDirectory = false;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Any existing file at the chosen path is removed before its path is
                        // passed to GetXmlDocument.
                        PriraTor.IO.FileUtil.SafeDelete(saveFileDialog.FileName);
                        // The document is built with GetXmlDocument and then updated for the
                        // Document and then the Item level, so the template holds nodes from each
                        // of those levels.
                        SimpleXmlDocument xml_document = CustomXmlNode.GetXmlDocument(_fileRoot, saveFileDialog.FileName, null, null);
                        CustomXmlNode.UpdateCustomXmlDocument(_fileRoot, xml_document, XmlProcessLevel.Document, null, null);
                        CustomXmlNode.UpdateCustomXmlDocument(_fileRoot, xml_document, XmlProcessLevel.Item, null, null);
                        string export_text = xml_document.Text();

                        if (leave_placeholders_raw)
                        {
                            // Only encoded placeholders are decoded back to raw "<<...>>". The
                            // lookahead stops each match at its first closing "&gt;&gt;", so two
                            // placeholders in one string are not merged. The result is not valid
                            // XML.
                            export_text = Regex.Replace(export_text, @"&lt;&lt;((?!&gt;).)*&gt;&gt;", UnescapePlaceholder);
                        }
                        // Writes the text to the chosen file, replacing any content there.
                        File.WriteAllText(saveFileDialog.FileName, export_text);

                        FadingNotification.ShowDialog($"Custom XML Template exported to '{saveFileDialog.FileName}'", this, 2000, 50);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                FadingNotification.ShowDialog("Custom XML Template export Failed", this, 2000, 50, true);
            }
        }
        #endregion


    }
}
