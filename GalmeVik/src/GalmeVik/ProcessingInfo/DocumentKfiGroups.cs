/*
 * Keeps an ordered list of KFI groups addressed by zero-based index. Add and Remove keep each
 * group's Index equal to its list position, so Number and GetGroupsWithErrors report positions.
 * Add grows the list up to a requested index, and Remove renumbers the groups that shift down.
 * HasErrors and GetGroupsWithErrors gather the error flags set on single groups. Add, Remove and
 * Clear are internal, so code outside the assembly can only read the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4B3220F9-CD63-4ebb-8C4E-5D3889DB7928")]
    public class DocumentKfiGroups : DocumentKfiGroupsInterface, IDisposable
    {
        private List<DocumentKfiGroup> _kfiGroups;

        public DocumentKfiGroups()
        {
            _kfiGroups = new List<DocumentKfiGroup>();
        }

        /// <summary>
        /// Zero-based lookup; an index outside 0 to Count-1 throws from the list indexer.
        /// </summary>
        public DocumentKfiGroup this[int group_index] => _kfiGroups[group_index];

        /// <summary>
        /// Same lookup as the indexer, with the same range rule.
        /// </summary>
        public DocumentKfiGroup ItemAt(int group_index)
        {
            return _kfiGroups[group_index];
        }

        public int Count => _kfiGroups.Count;

        /// <summary>
        /// Throws if the index already exists, and for any negative index, since that is below
        /// Count. Otherwise it appends groups until the index exists and returns the last one
        /// created: with Count 2, Add(4) creates groups 2, 3 and 4 and returns group 4.
        /// </summary>
        internal DocumentKfiGroup Add(int group_index)
        {
            if (group_index < _kfiGroups.Count)
            {
                throw new ArgumentException($"Group index '{group_index}' already exists in the document KFI group collection");
            }

            DocumentKfiGroup new_group = null;
            while(group_index >= _kfiGroups.Count)
            {
                new_group = new DocumentKfiGroup();
                // Index is taken from Count before the append, so it equals the new group's list
                // position.
                new_group.Index = _kfiGroups.Count;
                _kfiGroups.Add(new_group);
            }

            return new_group;
        }

        public bool Contains(int group_index)
        {
            return (group_index >= 0 && group_index < _kfiGroups.Count);
        }

        /// <summary>
        /// False for an empty collection.
        /// </summary>
        public bool HasErrors => _kfiGroups.Any(group => group.HasError);

        /// <summary>
        /// Indexes come back in list order; the array is empty when no group has an error.
        /// </summary>
        public int[] GetGroupsWithErrors()
        {
            return _kfiGroups.Where(group => group.HasError).Select(group => group.Index).ToArray();
        }

        internal void Clear()
        {
            _kfiGroups.Clear();
        }

        /// <summary>
        /// Indexes outside 0 to Count-1 are ignored. Groups after the removed one move down a slot
        /// and get their Index lowered to match: removing 1 from groups 0 to 3 leaves groups
        /// numbered 0, 1 and 2.
        /// </summary>
        internal void Remove(int group_index)
        {
            if (Contains(group_index))
            {
                _kfiGroups.RemoveAt(group_index);
                for (int i = group_index; i < _kfiGroups.Count; i++)
                {
                    _kfiGroups[i].Index = i;
                }
            }
        }

        private bool _isDisposed;

        /// <summary>
        /// Cleanup runs once, guarded by _isDisposed; afterwards the list field is null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_kfiGroups != null)
                    {
                        _kfiGroups.Clear();
                        _kfiGroups = null;
                    }
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95C61C7B-0535-41b4-ABBF-B6707DEB9110")]
    public class DocumentKfiGroup : DocumentKfiGroupInterface
    {
        private int _groupIndex;
        private string _groupName;
        private bool _hasError;
        private bool _hitsConfirmed;

        public int Index
        {
            get => _groupIndex;
            set => _groupIndex = value;
        }

        /// <summary>
        /// One-based form of Index: Index 0 gives Number 1.
        /// </summary>
        public int Number => _groupIndex + 1;

        public string Name
        {
            get => _groupName;
            set => _groupName = value;
        }

        public bool HasError
        {
            get => _hasError;
            set => _hasError = value;
        }

        public bool HitsConfirmed
        {
            get => _hitsConfirmed;
            set => _hitsConfirmed = value;
        }
    }
}
