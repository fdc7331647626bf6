/*
 * Holds a set of page numbers as a list kept in ascending order. The constructors and AddPage sort
 * after each change, and removals keep the order on their own. AdjustPages and ReversePages
 * rewrite numbers in place and then re-sort. The indexer, ItemAt and RemoveAt take a zero-based
 * position in that sorted list, not a page number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
       System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("48CA7817-AA8D-4E03-B69F-7941C06E9B27")]
    public class PageSet: PageSetInterface
    {
        private readonly List<int> _list;

        public PageSet() : this(null)
        {
        }

        public PageSet(IEnumerable<int> page_numbers)
        {
            // A null sequence gives an empty set; the given numbers are copied and sorted but not
            // checked for duplicates.
            _list = new List<int>(page_numbers ?? new int[0]);
            SortPages();
        }

        private void SortPages()
        {
            _list.Sort();
        }

        internal int this[int item_index]
        {
            get
            {
                return _list[item_index];
            }
        }

        /// <summary>
        /// Returns false and changes nothing when the page is already present; otherwise it adds
        /// the page, re-sorts and returns true.
        /// </summary>
        public bool AddPage(int page_number)
        {
            if (!_list.Contains(page_number))
            {
                _list.Add(page_number);
                SortPages();
                return true;
            }

            return false;
        }

        public bool HasPage(int page_number)
        {
            return _list.Contains(page_number);
        }

        /// <summary>
        /// Returns false when the page is absent; removing an item keeps the list sorted, so no
        /// re-sort is needed.
        /// </summary>
        public bool RemovePage(int page_number)
        {
            if (_list.Contains(page_number))
            {
                _list.Remove(page_number);
                return true;
            }

            return false;
        }

        public PageSet CopyPages()
        {
            return new PageSet(_list);
        }

        public void ClearPages()
        {
            _list.Clear();
        }

        public int PageCount
        {
            get { return _list.Count; }
        }

        /// <summary>
        /// Shifts every page at or after first_page_affected by page_count_difference, to follow
        /// pages being inserted or deleted. Example: {2,5,7} with (5, -1) becomes {2,4,6}, and with
        /// (5, 2) it becomes {2,7,9}.
        /// </summary>
        public void AdjustPages(int first_page_affected, int page_count_difference)
        {
            try
            {
                for (int array_index=0; array_index < _list.Count; ++array_index)
                {
                    var page_number = _list[array_index];
                    if (page_number >= first_page_affected)
                    {
                        _list[array_index] = page_number + page_count_difference;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            SortPages();
        }
        
        /// <summary>
        /// Mirrors each page within a run of page_count pages, so page p becomes page_count - p +
        /// 1. Example: with 10 pages, {1,3} becomes {10,8} and is sorted to {8,10}.
        /// </summary>
        public void ReversePages(int page_count)
        {
            try
            {
                for (int array_index = 0; array_index < _list.Count; ++array_index)
                {
                    var page_number = _list[array_index];
                    _list[array_index] = page_count - page_number + 1;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            SortPages();
        }

        public int ItemAt(int item_index) => _list[item_index];

        /// <summary>
        /// Positions at or past the end are ignored.
        /// </summary>
        public void RemoveAt(int item_index)
        {
            if (item_index < _list.Count)
            {
                _list.RemoveAt(item_index);
            }
        }

        public int[] ToArray()
        {
            return _list.ToArray();
        }

        /// <summary>
        /// Exposes the live list as read-only, so callers see later changes.
        /// </summary>
        public IReadOnlyList<int> Items
        {
            get { return _list; }
        }
    }
}
