using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// In memory cache for caching database results
    /// </summary>
    /// <typeparam name="T">Type of object being cached</typeparam>
    public class MemoryCache<T> : ICacheProvider<T>
    {
        // the cached items
        private List<T> _cachedItems = new List<T>(); // empty default value
        // last cache time fixed the cache update
        private DateTime _lastRefresh = DateTime.MinValue; // never;
        // delegate to call to refresh the cache
        private Func<List<T>> _refreshMethod;

        // how longs the cache lives
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);
        // has this object been disposed of
        private bool _isDisposed = false;

        /// <summary>
        /// Gets or sets the cached items. This cache will refresh itself when
        /// it's contents expire
        /// </summary>
        public List<T> Items
        {
            get 
            {
                // The first read always refreshes, because _lastRefresh starts at MinValue.
                if (this.HasExpired)
                    this.Refresh();

                // This returns the internal list itself. Refresh clears and refills that same
                // list, so a caller holding it sees the change.
                return _cachedItems;
            }
            set
            {
                // The caller's list is stored, not copied, and a later Refresh clears it.
                _cachedItems = value;
                _lastRefresh = DateTime.Now;
            }
        }

        /// <summary>
        /// Gets or sets the method used to refresh the cache
        /// </summary>
        public Func<List<T>> RefreshMethod
        {
            get { return _refreshMethod; }
            set { _refreshMethod = value; }
        }


        /// <summary>
        /// Gets or sets the life time of the cache
        /// </summary>
        public TimeSpan CacheLifetime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }

        /// <summary>
        /// Gets the last fresh date and time of the cache
        /// </summary>
        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
        }

        /// <summary>
        /// Returns true if the caches items are out of date and need
        /// to be refreshed
        /// </summary>
        public bool HasExpired
        {
            get
            {
                // time that has elapsed since the cache was refreshed
                TimeSpan elapsed = DateTime.Now.Subtract(_lastRefresh);
                // Strictly greater, so exactly 20 minutes after a refresh still counts as fresh.
                return elapsed > _lifeTime;
            }
        }

        /// <summary>
        /// Refresh the cached items by calling the specified method
        /// </summary>
        public void Refresh()
        {
            // Without a refresh method nothing changes, so each read of an expired cache retries.
            if (_refreshMethod == null)
                return;

            List<T> results = _refreshMethod.Invoke();
            // Stamped only after the delegate returns; if it throws, the old items and time
            // remain.
            _lastRefresh = DateTime.Now;

            _cachedItems.Clear();
            // Null results leave the cache empty but fresh for a full lifetime.
            if (results != null)
                _cachedItems.AddRange(results);
        }

        /// <summary>
        /// Clear cached items and force next call to Items to refresh cache
        /// </summary>
        public void Reset()
        {
            _cachedItems.Clear();
            // MinValue makes the next read of Items expire and reload.
            _lastRefresh = DateTime.MinValue;
        }

        /// <summary>
        /// Dispose this object and clear cache
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _cachedItems.Clear();
                _isDisposed = true;
            }
        }
    }
}
