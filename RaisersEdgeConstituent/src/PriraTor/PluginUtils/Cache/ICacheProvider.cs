using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// Manages item caches
    /// </summary>
    public class CacheManager
    {
        #region Variables
        /// <summary>
        /// Dictionary of all caches
        /// </summary>
        private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();
        #endregion

        #region Properties
        #endregion

        #region Constructor
        #endregion

        #region Methods
        /// <summary>
        /// Gets a list of cached items
        /// </summary>
        /// <typeparam name="T">The type of items to get</typeparam>
        /// <param name="key">The key of the cached item list</param>
        /// <returns>List of cached item</returns>
        public List<T> GetItems<T>(string key)
        {
            // Throws KeyNotFoundException for an unregistered key. If T differs from the item type
            // the cache was registered with, the cast throws InvalidCastException.
            if (!Contains(key)) throw new KeyNotFoundException("Cache does not exist: " + key);

            var cache = (ICacheProvider<T>)_caches[key];
            return cache.Items;
        }

        /// <summary>
        /// Sets the list of cached items
        /// </summary>
        /// <typeparam name="T">The type of items to set</typeparam>
        /// <param name="key">The key of the cached item list</param>
        /// <param name="items">Items to store in the cache</param>
        public void SetItems<T>(string key, List<T> items)
        {
            if (!Contains(key)) throw new KeyNotFoundException("Cache does not exist: " + key);

            var cache = (ICacheProvider<T>)_caches[key];
            cache.Items = items;
        }

        /// <summary>
        /// Adds item cache
        /// </summary>
        /// <typeparam name="T">Type of cached item</typeparam>
        /// <param name="key">Key to identify cached item</param>
        /// <param name="cache">Cache to add</param>
        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            // Caches are stored through the non-generic interface so that RefreshAll and ResetAll
            // can walk caches of different item types. A duplicate key throws ArgumentException
            // from the dictionary.
            _caches.Add(key, (ICacheProvider)cache);
        }

        /// <summary>
        /// Determines whether cache exists
        /// </summary>
        /// <param name="key">Key of cache item</param>
        /// <returns>True if cache exists, otherwise false</returns>
        public bool Contains(string key)
        {
            return _caches.ContainsKey(key);
        }

        /// <summary>
        /// Refreshes cache identified by key
        /// </summary>
        /// <param name="key">Key of cache to refresh</param>
        public void Refresh(string key)
        {
            if (!Contains(key)) throw new KeyNotFoundException("Cache does not exist: " + key);

            var cache = _caches[key];
            cache.Refresh();
        }

        /// <summary>
        /// Refreshes all caches
        /// </summary>
        public void RefreshAll()
        {
            foreach (var cache in _caches.Values)
            {
                cache.Refresh();
            }
        }

        /// <summary>
        /// Resets cache identified by key
        /// </summary>
        /// <param name="key">Key of cache to rest</param>
        public void Reset(string key)
        {
            if (!Contains(key)) throw new KeyNotFoundException("Cache does not exist: " + key);
            var cache = _caches[key];
            cache.Reset();
        }

        /// <summary>
        /// Resets all caches
        /// </summary>
        public void ResetAll()
        {
            foreach (var cache in _caches.Values)
            {
                cache.Reset();
            }
        }

        /// <summary>
        /// Removes all caches
        /// </summary>
        public void Clear()
        {
            _caches.Clear();
        }

        /// <summary>
        /// Removes specified cache
        /// </summary>
        /// <param name="key">Key of cache to remove</param>
        public void Remove(string key)
        {
            if (!Contains(key)) throw new KeyNotFoundException("Cache does not exist: " + key);

            _caches.Remove(key);
        }
        #endregion
    }

    /// <summary>
    /// List cache that refills itself through RefreshMethod when it is read after CacheLifetime has
    /// passed. By default the lifetime is 20 minutes.
    /// </summary>
    public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider
    {
        #region Variables
        /// <summary>
        /// List of cached items
        /// </summary>
        private List<T> _cachedItems = new List<T>();

        /// <summary>
        /// Date of last refresh
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;

        /// <summary>
        /// Time before cache expires
        /// </summary>
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);

        #endregion

        #region Properties
        public List<T> Items
        {
            get
            {
                // Refresh happens lazily, only when Items is read and the cache has expired.
                if (HasExpired)
                {
                    //If the items have expired then refresh the items
                    Refresh();
                }
                return _cachedItems;
            }
            set
            {
                _cachedItems = value;
                // Assigning items directly counts as a refresh and restarts the lifetime.
                _lastRefresh = DateTime.Now;
            }
        }
        private Func<List<T>> _refreshMethod = null;
        /// <summary>
        /// Method used to refresh cache
        /// </summary>
        public Func<List<T>> RefreshMethod
        {
            get
            {
                return _refreshMethod;
            }
            set
            {
                _refreshMethod = value;
            }
        }

        /// <summary>
        /// Lifetime of the cache
        /// </summary>
        public TimeSpan CacheLifetime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }

        /// <summary>
        /// Date of last refresh
        /// </summary>
        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
        }

        /// <summary>
        /// Example: with a 20 minute lifetime and a last refresh at 10:00, the cache reads as
        /// expired from just after 10:20. Because the timestamp starts at DateTime.MinValue, the
        /// first read always counts as expired.
        /// </summary>
        public bool HasExpired
        {
            get
            {
                //If the difference between the last refresh and now is greater than the lifetime then we've expired
                return DateTime.Now.Subtract(_lastRefresh) > _lifeTime;
            }
        }
        #endregion

        #region Constructor
        public MemoryCache()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Re-pupulates the cache using the refresh method
        /// </summary>
        public void Refresh()
        {
            // Without a refresh method nothing changes, including the timestamp. Every later read
            // therefore still counts as expired.
            if (_refreshMethod == null) return;

            //Refresh the items using the refresh method
            var new_items = _refreshMethod();
            // The timestamp is set only after the refresh method returns. If that method throws,
            // both the items and the timestamp keep their old values.
            _lastRefresh = DateTime.Now;

            // The same list instance is cleared and refilled, so a list a caller got earlier from
            // Items shows the new contents. A null result leaves the cache empty but marked fresh.
            _cachedItems.Clear();
            if (new_items != null)
            {
                _cachedItems.AddRange(new_items);
            }
        }

        /// <summary>
        /// Invalidates the current items
        /// </summary>
        public void Reset()
        {
            _cachedItems.Clear();
            // MinValue forces a refresh on the next read of Items.
            _lastRefresh = DateTime.MinValue;
        }

        private bool _isDisposed = false;
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _cachedItems.Clear();
                _isDisposed = true;
            }
        }

        #endregion
    }

}
