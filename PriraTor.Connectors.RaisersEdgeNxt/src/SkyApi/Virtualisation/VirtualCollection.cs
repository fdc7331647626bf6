/*
 * Read-only list over a paged remote source: items are fetched a page at a time through the
 * supplied delegate and cached by page index. Reading Count first loads page 0 and takes the total
 * reported with it. Reading an item maps its index to a page and requests that page if it was
 * never requested. It returns the item, or DefaultItem while the page is null. Mutating members
 * throw NotSupportedException. LoadCount and LoadPage are the overridable points that let a
 * subclass fetch asynchronously.
 */
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation
{
    using Shared.Models;

    internal class VirtualCollection<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable, IList, ICollection
    {
        private readonly FetchAsyncDelegate<T> _fetchAsync;
        private readonly Dictionary<int, ApiCollection<T>> _pages;
        /// <summary>
        /// -1 means the count has not been loaded yet, which the Count getter uses to trigger
        /// LoadCount.
        /// </summary>
        private int _count = -1;

        public VirtualCollection(FetchAsyncDelegate<T> fetch_callback, int page_size = 200)
        {
            _fetchAsync = fetch_callback ?? throw new ArgumentNullException(nameof(fetch_callback));
            PageSize = page_size;
            _pages = new Dictionary<int, ApiCollection<T>>();
        }

        #region Properties

        public int PageSize { get; }

        public int Count
        {
            get {
                if (_count == -1) {
                    LoadCount();
                }
                return _count;
            }
            protected set => _count = value;
        }
        #endregion

        #region IEnumerable

        public IEnumerator<T> GetEnumerator()
        {
            for (int index = 0; index < Count; index++) {
                yield return GetItemAt(index);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion

        #region Item Fetching

        object IList.this[int index]
        {
            get => GetItemAt(index);
            set => throw new NotSupportedException();
        }

        public T this[int index]
        {
            get => GetItemAt(index);
            set => throw new NotSupportedException();
        }

        private T GetItemAt(int index)
        {
            if (index < 0 || index >= Count) {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            // Example: with PageSize 200, index 450 is item 50 of page 2.
            var page_index = index / PageSize;
            var item_index = index % PageSize;

            RequestPage(page_index);
            // A null entry is a page that was requested but has not arrived, or whose load
            // produced nothing; those rows get DefaultItem.
            if (_pages[page_index] == null) {
                return DefaultItem;
            }
            
            return _pages[page_index].Value[item_index];
        }

        protected virtual T DefaultItem => default(T);        

        /// <summary>
        /// Matches by reference rather than Equals and enumerates from the start, so a search can
        /// request every page up to the match.
        /// </summary>
        private int FindItem(object item)
        {
            var index = 0;

            foreach (var item2 in this) { 
                if (ReferenceEquals(item2, item)) {
                    return index;
                }
                index++;
            }

            return -1;
        }

        protected virtual void LoadCount()
        {
            RequestPage(0);
            Count = GetCountFromPageCache();
        }
        

        /// <summary>
        /// First throws InvalidOperationException when no cached page is non-null; a page whose
        /// Count is null gives 0.
        /// </summary>
        protected int GetCountFromPageCache()
        {
            // Since the articles send by the server contain the total number of articles
            // irrespective of the given page, we can pick any non-null page to calculate the
            // total number of pages.

            return _pages.Values.First(page => page != null).Count.GetValueOrDefault();
        }

        /// <summary>
        /// The null placeholder goes in before LoadPage so a page is requested at most once, even
        /// when LoadPage only queues the work. If LoadPage throws, the entry is removed so the next
        /// access tries again.
        /// </summary>
        protected void RequestPage(int page_index)
        {
            if (!_pages.ContainsKey(page_index)) {
                _pages.Add(page_index, null);
                try {
                    LoadPage(page_index);
                }
                catch {
                    _pages.Remove(page_index);
                    throw;
                }
            }
        }

        protected virtual void LoadPage(int page_index)
        {
            var response = FetchPage(page_index);
            PopulatePage(page_index, response);
        }

        /// <summary>
        /// Works whether or not RequestPage added a placeholder first, as when the asynchronous
        /// count load fills page 0 directly.
        /// </summary>
        protected void PopulatePage(int page_index, ApiCollection<T> items)
        {
            if (_pages.ContainsKey(page_index)) {
                _pages[page_index] = items;
            }
            else { 
                _pages.Add(page_index, items);
            }
        }

        /// <summary>
        /// Runs the delegate on the thread pool and blocks for its result. The arguments are
        /// PageSize * page_index and PageSize, for example 400 and 200 for page 2.
        /// </summary>
        protected ApiCollection<T> FetchPage(int page_index)
        {
            return System.Threading.Tasks.Task.Run(() => _fetchAsync((PageSize * page_index), PageSize)).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        #endregion

        #region IList, IList<T>

        public bool IsFixedSize => false;

        public bool IsReadOnly => true;

        public object SyncRoot => this;

        public bool IsSynchronized => false;

        int IList<T>.IndexOf(T item) => FindItem(item);

        void IList<T>.Insert(int index, T item) => throw new NotSupportedException();

        void IList<T>.RemoveAt(int index) => throw new NotSupportedException();
        void ICollection<T>.Add(T item) => throw new NotSupportedException();
        void ICollection<T>.Clear() => throw new NotSupportedException();
        public bool Contains(T item) => FindItem(item) > -1;
        void ICollection<T>.CopyTo(T[] array, int arrayIndex) => throw new NotSupportedException();
        bool ICollection<T>.Remove(T item) => throw new NotSupportedException();

        public int Add(object value) => throw new NotSupportedException();

        public bool Contains(object value) => FindItem(value) > -1;

        public void Clear() => throw new NotSupportedException();

        int IList.IndexOf(object value) => FindItem(value);

        public void Insert(int index, object value) => throw new NotSupportedException();

        public void Remove(object value) => throw new NotSupportedException();

        public void RemoveAt(int index) => throw new NotSupportedException();

        public void CopyTo(Array array, int index) => throw new NotSupportedException();

        #endregion
    }
}
