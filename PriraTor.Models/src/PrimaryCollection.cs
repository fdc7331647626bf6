using PriraTor.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// A list that also indexes items by name (case-insensitive) and by Meta.Uid (invariant
    /// case-insensitive); both indexes must always agree with _items.
    /// </summary>
    public class PrimaryCollection<T> : IList<T> where T: class, IPrimaryObject<T>
    {
        private List<T> _items = new List<T>();
        private InvariantCaseInsensitiveDictionary<T> _uidDictionary = new InvariantCaseInsensitiveDictionary<T>();
        private CaseInsensitiveDictionary<T> _nameDictionary = new CaseInsensitiveDictionary<T>();

        #region # IList / ICollection Methods

        public int Count => _items.Count;
        public bool IsReadOnly => ((ICollection<T>)_items).IsReadOnly;
        /// <summary>
        /// Setting an item takes the old item's name and uid out of the indexes and indexes the new
        /// one; if the new item cannot be indexed, the old one is put back and the exception thrown.
        /// </summary>
        public T this[int index]
        {
            get => _items[index];
            set
            {
                var oldItem = _items[index];
                RemoveAt(index);
                try
                {
                    Insert(index, value);
                }
                catch // rollback, throw original regardless
                {
                    Insert(index, oldItem);
                    throw;
                }
            }
        }
        /// <summary>
        /// Throws if the name is not present, and null cannot be used; ItemOrNullByName returns
        /// null instead.
        /// </summary>
        public T this[string name] => _nameDictionary[name];
        public T ItemByUid(string uid) => _uidDictionary[uid];
        /// <summary>
        /// Null is treated as "", and because Add never indexes an empty name, a null or empty
        /// lookup always returns false.
        /// </summary>
        public bool TryGetByName(string name, out T item) => _nameDictionary.TryGetValue(name??"", out item);
        public bool TryGetByUid(string uid, out T item) => _uidDictionary.TryGetValue(uid??"", out item);

        /// <summary>
        /// Returns the item with the given name, or null if name is null or not in use
        /// </summary>
        public T ItemOrNullByName(string name)
        {
            if (_nameDictionary.TryGetValue(name ?? "", out var item)) return item;
            return null;
        }

        /// <summary>
        /// Returns the item with the given uid, or null if uid is null or not in use
        /// </summary>
        public T ItemOrNullByUid(string uid)
        {
            if (_uidDictionary.TryGetValue(uid ?? "", out var item)) return item;
            return null;
        }

        /// <summary>
        /// Returns true if name is in use, false if null or not in use
        /// </summary>
        public bool ContainsName(string name)
        {
            if (name == null) return false;
            return _nameDictionary.ContainsKey(name);
        }

        public bool ContainsUid(string uid)
        {
            if (uid == null) return false;
            return _uidDictionary.ContainsKey(uid);
        }

        public IEnumerable<string> Names => _nameDictionary.Keys;
        public IEnumerable<string> Uids => _uidDictionary.Keys;

        /// <summary>
        /// Names and uids that are empty are not indexed, so such items can only be reached by
        /// position; a duplicate name or uid throws from the dictionary Add.
        /// </summary>
        public void Add(T item)
        {
            if (item == null) throw new ArgumentException($"Can't add null item of type {typeof(T).Name}");
            if (item.Meta == null) throw new ArgumentException($"Can't add item of type {typeof(T).Name} with null Meta object (Name is '{item.Name}')");
            bool nameAdded = false;
            bool uidAdded = false;
            try
            {
                // The name goes in first, then the uid, then the list; if any step throws, the
                // index entries already added are rolled back so the three stay consistent.
                if (!string.IsNullOrEmpty(item.Name))
                {
                    _nameDictionary.Add(item.Name, item);
                    nameAdded = true;
                }

                if (!string.IsNullOrEmpty(item.Meta?.Uid))
                {
                    _uidDictionary.Add(item.Meta.Uid, item);
                    uidAdded = true;
                }

                _items.Add(item);
            }
            catch // attempt rollback, throw original exception regardless
            {
                if (nameAdded) _nameDictionary.Remove(item.Name);
                if (uidAdded) _uidDictionary.Remove(item.Meta.Uid);
                throw;
            }
        }

        /// <summary>
        /// Keeps adding after an item fails and then throws one AggregateException for every
        /// failure; items that were added successfully stay in the collection.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            List<Exception> aggregateExceptions = new List<Exception>();
            foreach (var item in items)
            {
                try
                {
                    Add(item);
                }
                catch (Exception e)
                {
                    aggregateExceptions.Add(e);
                }
            }

            if (aggregateExceptions.Count > 0)
                throw new AggregateException($"{aggregateExceptions.Count} Exceptions thrown while adding items of type {typeof(T).Name}", aggregateExceptions);
        }

        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        /// <summary>
        /// Works like Add but puts the item at the given index; an index out of range throws after
        /// indexing, which the catch then reverses.
        /// </summary>
        public void Insert(int index, T item)
        {
            if (item == null) throw new ArgumentException($"Can't insert null item of type {typeof(T).Name}");
            if (item.Meta == null) throw new ArgumentException($"Can't add item of type {typeof(T).Name} with null Meta object");
            bool nameInserted = false;
            bool uidInserted = false;
            try
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    _nameDictionary.Add(item.Name, item);
                    nameInserted = true;
                }

                if (!string.IsNullOrEmpty(item.Meta?.Uid))
                {
                    _uidDictionary.Add(item.Meta.Uid, item);
                    uidInserted = true;
                }

                _items.Insert(index, item);
            }
            catch // attempt rollback, throw original exception regardless
            {
                if (nameInserted) _nameDictionary.Remove(item.Name);
                if (uidInserted) _uidDictionary.Remove(item.Meta.Uid);
                throw;
            }
        }

        /// <summary>
        /// The index is read first so an invalid index throws before any dictionary changes.
        /// </summary>
        public void RemoveAt(int index)
        {
            var item = _items[index];

            bool nameRemoved = false;
            bool uidRemoved = false;
            try
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    nameRemoved = _nameDictionary.Remove(item.Name);
                }

                if (!string.IsNullOrEmpty(item.Meta?.Uid))
                {
                    uidRemoved = _uidDictionary.Remove(item.Meta.Uid);
                }

                _items.RemoveAt(index);
            }
            catch // rollback, throw original regardless
            {
                if (nameRemoved) _nameDictionary.Add(item.Name, item);
                if (uidRemoved) _uidDictionary.Add(item.Meta.Uid, item);
                throw;
            }
        }

        public void Clear()
        {
            _nameDictionary.Clear();
            _uidDictionary.Clear();
            _items.Clear();
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Finds the stored item by the copy's uid, since Remove matches by reference and would
        /// fail on a clone.
        /// </summary>
        public bool RemoveMatching(T item_copy)
        {
            return Remove(ItemByUid(item_copy.Meta.Uid));
        }

        public bool RemoveMatchingUid(string uid)
        {
            return Remove(ItemByUid(uid));
        }

        /// <summary>
        /// Match is by reference; when the item is not in the list, its keys are restored and an
        /// ArgumentException is thrown rather than returning false.
        /// </summary>
        public bool Remove(T item)
        {
            if (item == null) throw new ArgumentException($"Can't remove null item of type {typeof(T).Name}");
            if (item.Meta == null) throw new ArgumentException($"Can't remove item of type {typeof(T).Name} with null Meta object");
            bool nameRemoved = false;
            bool uidRemoved = false;
            try
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    nameRemoved = _nameDictionary.Remove(item.Name);
                }

                if (!string.IsNullOrEmpty(item.Meta?.Uid))
                {
                    uidRemoved = _uidDictionary.Remove(item.Meta.Uid);
                }

                if (_items.Remove(item)) return true;
                throw new ArgumentException($"{typeof(T).Name} with name '{item.Name}' and uid '{item.Meta.Uid}' does not exist in this collection (maybe it's a clone)", nameof(item));
            }
            catch // rollback, throw original regardless
            {
                if (nameRemoved) _nameDictionary.Add(item.Name, item);
                if (uidRemoved) _uidDictionary.Add(item.Meta.Uid, item);
                throw;
            }

        }
        #endregion

        #region # Methods

        public T UpdateName(string old_name, string new_name)
        {
            return UpdateName(this[old_name], new_name);
        }

        /// <summary>
        /// Removes the old name key before the item is renamed, so a clash with another item's name
        /// throws and the old name and key are restored.
        /// </summary>
        public T UpdateName(T item, string new_name)
        {
            if (item == null) throw new ArgumentException($"Can't rename name on null item of type {typeof(T).Name}");
            if (item.Meta == null) throw new ArgumentException($"Can't rename name on item of type {typeof(T).Name} with null Meta object");

            bool nameRemoved = false;
            string oldName = item.Name;
            if (!string.IsNullOrEmpty(item.Name))
            {
                nameRemoved = _nameDictionary.Remove(item.Name);
            }

            try
            {
                item.Name = new_name;

                if (!string.IsNullOrEmpty(item.Name))
                {
                    _nameDictionary.Add(item.Name, item);
                }

                return item;
            }
            catch // rollback
            {
                item.Name = oldName;
                if (nameRemoved) _nameDictionary.Add(item.Name, item);
                throw;
            }
        }

        /// <summary>
        /// Changes Meta.Uid in place and reindexes it; when new_uid is a duplicate, the old uid and
        /// its key are put back before rethrowing.
        /// </summary>
        public void UpdateUid(T item, string new_uid)
        {
            if (item == null) throw new ArgumentException($"Can't rename uid on null item of type {typeof(T).Name}");
            if (item.Meta == null) throw new ArgumentException($"Can't rename uid on item of type {typeof(T).Name} with null Meta object");

            bool uidRemoved = false;
            string oldUid = item.Meta.Uid;
            if (!string.IsNullOrEmpty(oldUid))
            {
                uidRemoved = _uidDictionary.Remove(oldUid);
            }

            try
            {
                item.Meta.Uid = new_uid;

                if (!string.IsNullOrEmpty(item.Meta.Uid))
                {
                    _uidDictionary.Add(item.Meta.Uid, item);
                }
            }
            catch // rollback
            {
                item.Meta.Uid = oldUid;
                if (uidRemoved) _uidDictionary.Add(item.Meta.Uid, item);
                throw;
            }
        }

        /// <summary>
        /// Modifies the item identified by uid to have the contents of new_item still identified with the same Uid of the old item
        /// </summary>
        public void ReplaceItemWithSameUid(T new_item)
        {
            ReplaceItemByUid(new_item.Meta.Uid, new_item);
        }

        /// <summary>
        /// Uses all the names and meta of the item_copy to remove the matching item in the collection replacing that with a quick clone of the item_copy
        /// </summary>
        public void ReplaceWithClone(T item_copy)
        {
            ReplaceItemByUid(item_copy.Meta.Uid, item_copy.DeepClone());
        }


        /// <summary>
        /// Removes the old_item from the collection and adds the new_item
        /// </summary>
        public void ReplaceItem(T old_item, T new_item)
        {
            Remove(old_item);
            Add(new_item);
        }

        /// <summary>
        /// Removes the item identified by the old_uid from the collection and adds the new_item
        /// </summary>
        public void ReplaceItemByUid(string old_uid, T new_item)
        {
            T old_item = ItemByUid(old_uid);
            ReplaceItem(old_item, new_item);
        }

        /// <summary>
        /// Removes the item identified by the old_name from the collection and adds the new_item
        /// </summary>
        public void ReplaceItemByName(string old_name, T new_item)
        {
            T old_item = this[old_name];
            ReplaceItem(old_item, new_item);
        }

        #endregion

        #region # DeepClone

        /// <summary>
        /// The items are deep-cloned and the name and uid indexes are rebuilt from the copies, so
        /// lookups on the clone find the cloned items.
        /// </summary>
        public PrimaryCollection<T> DeepClone()
        {
            PrimaryCollection<T> copy = (PrimaryCollection<T>)this.MemberwiseClone();

            copy._items = new List<T>();
            copy._nameDictionary = new CaseInsensitiveDictionary<T>();
            copy._uidDictionary = new InvariantCaseInsensitiveDictionary<T>();
            copy.AddRange(_items.Select(item => item.DeepClone()));

            return copy;
        }


        #endregion

        #region # IEnumerable / IEnumerator

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        #endregion

    }
}
