/*
 * Models one entry of a vertical navigation tree and mirrors it onto a WinForms TreeNode. Each
 * item keeps its own ordered child list next to the TreeNodeCollection it fills. Hidden items stay
 * in that list while their nodes are detached from the tree. The root item wraps the TreeView's
 * top-level Nodes and owns no node; each child item wraps one TreeNode and stores itself in its
 * Tag. NavbarItemCollection forwards to the internal child methods, which update the list and the
 * tree together.
 */
namespace GalmeVik.Controls
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using PriraTor.Models;

    [DebuggerDisplay("{Text}, Data={DataObject}")]
    public class NavbarItem
    {
        private readonly TreeNode _treeNode;
        /// <summary>
        /// Collection that receives child nodes: the TreeView's Nodes for the root, this item's own
        /// node's Nodes for a child.
        /// </summary>
        private readonly TreeNodeCollection _treeNodes;
        /// <summary>
        /// Logical child order, which still includes hidden children whose nodes are not in
        /// _treeNodes.
        /// </summary>
        private readonly List<NavbarItem> _children;

        public bool CanMove { get; set; } = true;
        public bool CanRemove { get; set; } = true;

        private NavbarItem(string id)
        {
            Id = id;
            _children = new List<NavbarItem>();
        }

        // root item
        internal NavbarItem(string id, VerticalNavbar navbar, TreeView tree_view) : this(id)
        {
            // The root wraps no node; its children go straight into the TreeView's top-level
            // Nodes.
            _treeNode = null;
            _treeNodes = tree_view.Nodes;

            Navbar = navbar;
            Items = new NavbarItemCollection(this);
        }

        // child item
        internal NavbarItem(string id, NavbarItem parent, TreeNode tree_node) : this(id)
        {
            _treeNode = tree_node;
            _treeNodes = tree_node.Nodes;

            // Tag links the node back to this item, so code holding only the TreeNode can reach
            // the item.
            _treeNode.Tag = this;

            Parent = parent;
            Navbar = parent.Navbar;
            Items = new NavbarItemCollection(this);
        }

        public VerticalNavbar Navbar { get; }

        public NavbarItem Parent { get; }

        public NavbarItemCollection Items { get; }

        internal TreeNode TreeNodeInternal => _treeNode;

        internal NavbarItem AddChildInternal(string id, string text, object data_object, int insert_at = -1)
        {
            // The child list receives the new entry at insert_at; the tree node goes after the
            // visible siblings that precede it.
            if (insert_at > -1)
            {
                // Example: children A (shown), B (hidden) and C (shown) with insert_at 2 give
                // Take(2) = A, B, of which only A is in the tree. The node therefore goes at tree
                // index 1 and the item at list index 2.
                var tree_index = _children.Take(insert_at).Count(child => _treeNodes.Contains(child._treeNode));
                var new_node = _treeNodes.Insert(tree_index, text);
                var new_item = new NavbarItem(id, this, new_node) {DataObject = data_object};
                _children.Insert(insert_at, new_item);
                return new_item;
            }
            else
            {
                // Without insert_at, both the node and the item are appended at the end.
                var new_node = _treeNodes.Add(text);
                var new_item = new NavbarItem(id, this, new_node) {DataObject = data_object};
                _children.Add(new_item);
                return new_item;
            }
        }

        internal int FindChildInternal(NavbarItem item)
        {
            return _children.IndexOf(item);
        }

        internal NavbarItem ChildByIndexInternal(int index)
        {
            return _children[index];
        }

        /// <summary>
        /// Matches Id ignoring case under the current culture and returns the first match, or null
        /// when none matches.
        /// </summary>
        internal NavbarItem ChildByIdInternal(string id)
        {
            return _children.FirstOrDefault(item =>
                string.Equals(item.Id, id, System.StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// The index is applied to both collections as given; unlike AddChildInternal, it does not
        /// skip hidden siblings.
        /// </summary>
        internal void InsertChildInternal(int index, NavbarItem item)
        {
            _children.Insert(index, item);
            _treeNodes.Insert(index, item._treeNode);
        }

        internal void RemoveChildInternal(NavbarItem item)
        {
            _children.Remove(item);
            _treeNodes.Remove(item._treeNode);
        }

        internal void ClearChildrenInternal()
        {
            _children.Clear();
            _treeNodes.Clear();
        }

        /// <summary>
        /// Read-only view over the live list, so it reflects later additions and removals.
        /// </summary>
        internal IReadOnlyList<NavbarItem> ChildrenInternal => _children.AsReadOnly();

        internal int ChildCountInternal => _children.Count;

        public string Id { get; }

        public string Text
        {
            get => _treeNode.Text;
            set => _treeNode.Text = value;
        }

        /// <summary>
        /// Position in the parent's list, counting hidden siblings; -1 for the root, which has no
        /// parent.
        /// </summary>
        public int Index => Parent?.FindChildInternal(this) ?? -1;

        /// <summary>
        /// ShowCheckBox and the CanAddItems, CanRemoveItems and CanReorderItems flags are only
        /// stored here; nothing in this class applies them to the tree node.
        /// </summary>
        public bool ShowCheckBox { get; set; }

        public bool Checked
        {
            get => _treeNode.Checked;
            set => _treeNode.Checked = value;
        }

        public object DataObject { get; set; }

        public bool CanAddItems { get; set; }

        public bool CanRemoveItems { get; set; }

        public bool CanReorderItems { get; set; }


        public ContextMenuStrip ContextMenuStrip
        {
            get => _treeNode?.ContextMenuStrip;
            set => _treeNode.ContextMenuStrip = value;
        }

        public bool Visible
        {
            // Items directly under the root have a parent without a node, so they report false.
            // For deeper items, the result is whether this node sits in the parent's node
            // collection.
            get => (Parent?._treeNode != null) && Parent._treeNode.Nodes.Contains(_treeNode);
            set
            {
                if (value)
                    Show();
                else
                    Hide();
            }
        }

        /// <summary>
        /// Reattaching uses Add, so a shown node goes to the end of its parent's nodes whatever its
        /// Index. The item itself never leaves the parent's list.
        /// </summary>
        public void Show()
        {
            if (Parent?._treeNode != null)
            {
                if (!Parent._treeNode.Nodes.Contains(_treeNode))
                {
                    MireTo.DebugMessage($"Showing navbar item '{Id}'");
                    Parent._treeNode.Nodes.Add(_treeNode);
                }
            }
            else
            {
                MireTo.DebugMessage("Unable to show node, no parent found", MessageSeverity.ErrorSevere);
            }
        }

        /// <summary>
        /// Detaches the node from the tree but keeps the item in the parent's list, so Index and
        /// Items still include it.
        /// </summary>
        public void Hide()
        {
            if (Parent?._treeNode != null)
            {
                if (Parent._treeNode.Nodes.Contains(_treeNode))
                {
                    MireTo.DebugMessage($"Hiding navbar item '{Id}'");
                    Parent._treeNode.Nodes.Remove(_treeNode);
                }
            }
            else
            {
                MireTo.DebugMessage("Unable to hide node, no parent found", MessageSeverity.ErrorSevere);
            }
        }

        public void Expand()
        {
            _treeNode.Expand();
        }

        public void Collapse()
        {
            _treeNode.Collapse();
        }

        /// <summary>
        /// Goes through the parent so that its list and tree are updated together.
        /// </summary>
        public void Remove()
        {
            Parent.RemoveChildInternal(this);
        }
    }
}
