#region Using Directives
using System;
using System.Collections.Generic;

#endregion // Using Directives

namespace PriraTor.Plugins.Cache
{
    /// <summary>
    /// This plugin implements functionality to store a list of items in memory. The caching engine refreshes the 
    /// cache contents from the source specified by the RefreshMethod delegate.
    /// </summary>
    public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider
    {
        #region Fields (5)

        private List<T> _cachedItems = new List<T>();
        /// <summary>
        /// Starting at MinValue makes the cache expired, so the first read of Items calls the
        /// refresh method.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);
        private Func<List<T>> _refreshMethod;
        private bool _isDisposed;

        #endregion Fields

        #region Properties (5)

        /// <summary>
        /// The Items collection
        /// </summary>
        public List<T> Items
        {
            // Each read checks expiry, so reading Items can run the refresh method and replace the
            // contents.
            get { if (this.HasExpired) Refresh(); return _cachedItems; }
            // Assigning items resets the refresh time, so the new list lives a full lifetime
            // before the refresh method replaces it.
            set { _cachedItems = value; _lastRefresh = DateTime.Now; }
        }

        /// <summary>
        /// A method to call to refresh the contents of the cache
        /// </summary>
        public Func<List<T>> RefreshMethod
        {
            get { return _refreshMethod; }
            set { _refreshMethod = value; }
        }


        /// <summary>
        /// The time in which to keep cached items before refreshing
        /// </summary>
        public TimeSpan CacheLifetime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }


        /// <summary>
        /// The last time that a cache refresh occured
        /// </summary>
        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
        }


        /// <summary>
        /// Whether the cache is outdated and needs refreshing
        /// </summary>
        public bool HasExpired
        {
            get { return DateTime.Now.Subtract(_lastRefresh) > _lifeTime; }
        }

        #endregion Properties

        #region Methods (2)

        /// <summary>
        /// Refreshes the contents of the cache immediately
        /// </summary>
        public void Refresh()
        {
            // With no refresh method, the contents and refresh time stay as they are, so an
            // expired cache stays expired and keeps its old items.
            if (_refreshMethod == null) return;

            // If the refresh method throws, the old contents and refresh time are kept.
            var items = _refreshMethod();
            if (ReferenceEquals(items, _cachedItems)) items = new List<T>(items);
            _lastRefresh = DateTime.Now;

            // The list is cleared and refilled in place, so callers holding the Items list see the
            // new contents.
            _cachedItems.Clear();
            if (items != null) _cachedItems.AddRange(items);
        }

        public void Reset()
        {
            _cachedItems.Clear();
            // MinValue makes the next read of Items trigger a refresh.
            _lastRefresh = DateTime.MinValue;
        }

        #endregion Methods

        #region IDisposable Members

        public void Dispose()
        {
            if (!_isDisposed)
            {
                this._cachedItems.Clear();
                _isDisposed = true;
            }
        }

        #endregion
    }
}
