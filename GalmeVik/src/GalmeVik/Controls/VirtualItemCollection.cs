/*
 * Holds VirtualItem objects for an IVirtualView in insertion order. Add assigns each item its
 * position and parent and triggers a layout, and Clear unloads and disposes every item while
 * layout is suspended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
    public class VirtualItemCollection : IVirtualItemCollection, IReadOnlyList<VirtualItem>
    {
        private readonly IVirtualView _parent;
        private readonly List<VirtualItem> _items;

        public VirtualItemCollection(IVirtualView parent)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            _parent = parent;
            _items = new List<VirtualItem>();
        }

        public VirtualItem this[int item_index] => _items[item_index];

        public int Count => _items.Count;

        /// <summary>
        /// Index is the count before the add, so items take 0, 1, 2 in order. The item's parent is
        /// replaced and a layout runs on every add.
        /// </summary>
        public void Add(VirtualItem item)
        {
            item.Index = _items.Count;
            item.Parent = _parent;
            _items.Add(item);
            _parent.PerformLayout();
        }

        /// <summary>
        /// Each item is unloaded before it is disposed, so its control is removed from the parent.
        /// The finally block empties the list and resumes layout even if an item throws.
        /// </summary>
        public void Clear()
        {
            _parent.SuspendLayout();

            try
            {
                foreach (VirtualItem item in _items)
                {
                    item.UnloadControl();
                    item.Dispose();
                }
            }
            finally
            {
                _items.Clear();
                _parent.ResumeLayout(true);
            }
        }

        private void RefreshIndexes(int start_at)
        {
            for (int index = start_at; index < _items.Count; index++)
            {
                _items[index].Index = index;
            }
        }

        /// <summary>
        /// Returns the first item whose Control is the given control, or null when none matches.
        /// </summary>
        public VirtualItem Find(Control control)
        {
            return _items.FirstOrDefault(item => item.Control == control);
        }

        public IEnumerator<VirtualItem> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }
}
