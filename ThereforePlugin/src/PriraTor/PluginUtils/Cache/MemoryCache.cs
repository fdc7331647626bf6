using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// Defines a memory cache provider that keeps items in a session and can
    /// refresh items automatically when the cache expires
    /// </summary>
    public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider
    {
        #region Declarations

        private List<T> _cachedItems = new List<T>();

        private Func<List<T>> _refreshMethod;

        /// <summary>
        /// With MinValue, the cache reports itself as expired on first use, so the first read of
        /// Items triggers a refresh.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;

        /// <summary>
        /// Time the items can be held in the cache
        /// </summary>
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);

        #endregion Declarations

        #region Properties

        /// <summary>
        /// Gets or sets the items held by the cache. Will return empty results if
        /// no refresh method is assigned and cache has not yet been set.
        /// </summary>
        public List<T> Items
        {
            get
            {
                // Check if cache has expired
                if (HasExpired) Refresh();
                // When no refresh method is set, an expired cache still returns its old items, and
                // it stays expired on every read.
                return _cachedItems;
            }
            set
            {
                // The caller's list is stored as given, not copied. A later Refresh or Reset
                // clears that same list.
                _cachedItems = value;
                // Setting the items restarts the lifetime, just as a refresh does.
                _lastRefresh = DateTime.Now;
            }
        }

        /// <summary>
        /// Gets or sets the method that will be executed to refresh the cache.
        /// </summary>
        public Func<List<T>> RefreshMethod
        {
            get { return _refreshMethod; }
            set { _refreshMethod = value; }
        }

        /// <summary>
        /// Gets or sets the length of time that items will be stored in the cache.
        /// </summary>
        public TimeSpan CacheLifetime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }

        /// <summary>
        /// Gets the time the cache was last refreshed
        /// </summary>
        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
        }

        /// <summary>
        /// Gets whether the cache has expired and needs updating
        /// </summary>
        public bool HasExpired
        {
            get { return (DateTime.Now.Subtract(_lastRefresh) > _lifeTime); }
        }

        #endregion Properties

        /// <summary>
        /// Forces the cache to update the items it is currently holding
        /// </summary>
        public void Refresh()
        {
            if (_refreshMethod == null)
            {
                return;
            }

            List<T> newItems = _refreshMethod();
            // The time is stamped before the list is replaced. If the refresh method throws,
            // nothing here changes and the cache stays expired.
            _lastRefresh = DateTime.Now;

            // The list is cleared and refilled in place instead of being replaced, so anyone
            // holding a reference from Items sees the new contents.
            _cachedItems.Clear();
            if (newItems != null)
            {
                _cachedItems.AddRange(newItems);
            }
        }

        /// <summary>
        /// Removes all cached items and resets the cache
        /// </summary>
        public void Reset()
        {
            _cachedItems.Clear();
            // Moving the timestamp back to MinValue forces the next read of Items to refresh.
            _lastRefresh = DateTime.MinValue;
        }

        // ======================================================================= //

        #region Dispose Implementation

        private bool _isDisposed;

        /// <summary>
        /// Clears the cached items
        /// </summary>
        public void Dispose()
        {
            // This only clears the items. The cache can still be refreshed and used after being
            // disposed.
            if (!_isDisposed)
            {
                _cachedItems.Clear();

                _isDisposed = true;
            }
        }

        #endregion Dispose Implementation
    }
}
