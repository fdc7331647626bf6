/*
 * Exposes an item's children as an enumerable collection by forwarding each call to the owner's
 * internal child methods, so the owner's list stays the only store. Lookup by id returns null when
 * nothing matches. The int indexer throws on an out-of-range index, as List<T> does.
 */
namespace GalmeVik.Controls
{
    using System.Collections;
    using System.Collections.Generic;

    public class NavbarItemCollection : IEnumerable<NavbarItem>
    {
        public NavbarItemCollection(NavbarItem owner)
        {
            Owner = owner;
        }

        public NavbarItem Owner { get; }

        public NavbarItem this[int index] => Owner.ChildByIndexInternal(index);

        public NavbarItem this[string id] => Owner.ChildByIdInternal(id);

        public NavbarItem Add(string id, string text, object data_object = null, int insert_at = -1)
        {
            return Owner.AddChildInternal(id, text, data_object, insert_at);
        }

        /// <summary>
        /// Checked is set only after the node has been added to the tree, so the TreeView's
        /// AfterCheck handler can fire for it.
        /// </summary>
        public NavbarItem AddCheckBoxItem(string id, string text, bool checked_value, object data_object = null,
            int insert_at = -1)
        {
            var item = Owner.AddChildInternal(id, text, data_object, insert_at);
            item.ShowCheckBox = true;
            item.Checked = checked_value;
            return item;
        }

        /// <summary>
        /// Marks the new item as one whose own children may be added, removed and reordered.
        /// </summary>
        public NavbarItem AddCollectionItem(string id, string text, object data_object = null, int insert_at = -1)
        {
            var item = Owner.AddChildInternal(id, text, data_object, insert_at);
            item.CanAddItems = true;
            item.CanRemoveItems = true;
            item.CanReorderItems = true;
            return item;
        }

        public bool Contains(string id)
        {
            return Owner.ChildByIdInternal(id) != null;
        }

        public int IndexOf(NavbarItem item)
        {
            return Owner.FindChildInternal(item);
        }

        public void Insert(int index, NavbarItem item)
        {
            Owner.InsertChildInternal(index, item);
        }

        public void Remove(NavbarItem item)
        {
            Owner.RemoveChildInternal(item);
        }

        public void Clear()
        {
            Owner.ClearChildrenInternal();
        }

        /// <summary>
        /// Enumerates the live child list, hidden items included; changing the children inside a
        /// foreach throws InvalidOperationException.
        /// </summary>
        public IEnumerator<NavbarItem> GetEnumerator()
        {
            return Owner.ChildrenInternal.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Owner.ChildrenInternal.GetEnumerator();
        }

        /// <summary>
        /// Counts hidden children too, so it can exceed the number of nodes shown in the tree.
        /// </summary>
        public int Count => Owner.ChildCountInternal;
    }
}
