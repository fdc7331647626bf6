/*
 * Stores a list of child settings objects beneath an owning SettingsObject. Owner and
 * CollectionName are assigned by the owner's ChildCollections. Attach hands each item the store
 * and a section derived from its list position, so an item's section follows its current index.
 * Load rebuilds the list from a count key in the owner's section, Save writes that count and trims
 * sections left over from a longer list, and CopyItemsTo builds fresh items in the target
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZenviVia
{
    /// <summary>
    /// The part of a settings collection that its owner drives without knowing the item type.
    /// </summary>
    public abstract class SettingsCollectionBase
    {
        internal SettingsObject Owner { get; set; }
        internal string CollectionName { get; set; }
        /// <summary>
        /// When null, the owner's store is used; the SettingsObject constructor clears it and the
        /// owner's SettingsStore setter fills it.
        /// </summary>
        internal SettingsStore_Class SettingsStore { get; set; }

        internal abstract void AttachItems();
        internal abstract bool LoadItems();
        internal abstract bool SaveItems();
        internal abstract void DeleteItems();
        internal abstract void CopyItemsTo(SettingsCollectionBase target);
    }

    /// <summary>
    /// A list of child settings objects, indexed from 0 and also found by name. The owner's
    /// section holds the count; item i lives in section "owner\collection\i".
    /// </summary>
    public abstract class SettingsCollection<T> : SettingsCollectionBase, IEnumerable where T : SettingsObject, new()
    {
        private readonly List<T> _items = new List<T>();

        public int Count => _items.Count;

        public T this[int index]
        {
            get => _items[index];
            // Replaces the item without Attach, so the new item keeps whatever store and section
            // it had until AttachItems or SaveItems runs.
            set => _items[index] = value;
        }

        /// <summary>
        /// Case-insensitive match on each item's Name property; the first match wins, and null is
        /// returned when none matches.
        /// </summary>
        public T this[string name] => _items.FirstOrDefault(item => string.Equals(NameOf(item), name, StringComparison.OrdinalIgnoreCase));

        public T get_item_index(ref int index) => _items[index];

        public string[] Names => _items.Select(NameOf).ToArray();

        public bool Contains(string name) => this[name] != null;

        public void Add(T item)
        {
            _items.Add(item);
            Attach(item, _items.Count - 1);
        }

        /// <summary>Adds a new item with default values and returns it.</summary>
        public T AddNew()
        {
            var item = new T();
            Add(item);
            return item;
        }

        /// <summary>
        /// Later items shift down and are re-attached to their new sections, while the store keeps
        /// the old sections until SaveItems. With items 0, 1 and 2, Delete(0) moves the other two
        /// to sections 0 and 1, and the next save removes section 2.
        /// </summary>
        public void Delete(int index)
        {
            _items.RemoveAt(index);
            for (int i = index; i < _items.Count; i++)
                Attach(_items[i], i);
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        internal static string NameOf(T item) => item?.GetType().GetProperty("Name")?.GetValue(item, null) as string;

        private string ItemSection(int index) => Owner?.SettingsSection + "\\" + CollectionName + "\\" + index.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Parent gets this collection when its type accepts it, otherwise the owner; for example,
        /// a KFI_Field_Class gets its KFI_Fields_Collection.
        /// </summary>
        private void Attach(T item, int index)
        {
            item.SettingsStore = SettingsStore ?? Owner?.SettingsStore;
            item.SettingsSection = ItemSection(index);
            var parent = item.GetType().GetProperty("Parent");
            if (parent != null && parent.CanWrite && parent.PropertyType.IsInstanceOfType(this))
                parent.SetValue(item, this, null);
            else if (parent != null && parent.CanWrite && Owner != null && parent.PropertyType.IsInstanceOfType(Owner))
                parent.SetValue(item, Owner, null);
        }

        internal override void AttachItems()
        {
            for (int i = 0; i < _items.Count; i++)
                Attach(_items[i], i);
        }

        internal override bool LoadItems()
        {
            var store = SettingsStore ?? Owner.SettingsStore;
            // A missing or non-numeric count loads as an empty list. Every item is loaded even
            // after one fails, and the result is false if any did.
            int count = int.TryParse(store.GetValue(Owner.SettingsSection, CollectionName + ".Count", "0"), out int stored) ? stored : 0;
            _items.Clear();
            bool loaded = true;
            for (int i = 0; i < count; i++)
            {
                var item = new T();
                _items.Add(item);
                Attach(item, i);
                loaded &= item.Load();
            }
            return loaded;
        }

        internal override bool SaveItems()
        {
            var store = SettingsStore ?? Owner.SettingsStore;
            int old_count = int.TryParse(store.GetValue(Owner.SettingsSection, CollectionName + ".Count", "0"), out int stored) ? stored : 0;
            // Sections beyond the new count are deleted first: a stored count of 5 with 3 items
            // removes sections 3 and 4.
            for (int i = _items.Count; i < old_count; i++)
                store.DeleteSection(ItemSection(i));
            store.SetValue(Owner.SettingsSection, CollectionName + ".Count", _items.Count.ToString(CultureInfo.InvariantCulture));
            bool saved = true;
            for (int i = 0; i < _items.Count; i++)
            {
                Attach(_items[i], i);
                saved &= _items[i].Save();
            }
            return saved;
        }

        internal override void DeleteItems()
        {
            for (int i = 0; i < _items.Count; i++)
            {
                Attach(_items[i], i);
                _items[i].Delete();
            }
            (SettingsStore ?? Owner.SettingsStore).RemoveValue(Owner.SettingsSection, CollectionName + ".Count");
        }

        internal override void CopyItemsTo(SettingsCollectionBase target)
        {
            var other = (SettingsCollection<T>)target;
            other._items.Clear();
            foreach (var item in _items)
            {
                var copy = new T();
                // Each copy is added, and so attached to the target, before values are copied.
                // CopyTo therefore saves it into the target's store and section when there is one.
                other.Add(copy);
                item.CopyTo(copy);
            }
        }
    }
}
