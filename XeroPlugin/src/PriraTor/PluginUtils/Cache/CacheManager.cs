using System;
using System.Linq.Dynamic;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    //
    // https://blog.logrocket.com/an-in-depth-guide-to-caching-in-c/
    // 
    // Determine the data access or life expectancy of your data.
    // Because your data is being used and probably updated, 
    // your decision on which caching strategy you want 
    // should be based on the data access are or life time of your data.
    // 
    // This data expire is also affected by the number 
    // of times data accessed (access sensitive). 
    // If the data is accessed and updated frequently, a more aggressive caching strategy can help 
    // to increase your application performance.
    //
    // Selective Invalidation
    // Modern systems run a 24/7 schedule, and invalidating the entire cache can turn out to be costly.
    // Using selective invalidation strategies can help overcome this scenario. 
    // When you invalidate a cached object that was cached for a specific purpose, selective invalidation can help.
    //
    public class CacheManager
    {
        /// <summary>
        /// Keys are case-sensitive cache names; adding a name that is already present throws from
        /// Dictionary.Add.
        /// </summary>
        Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();

        public List<T> GetItems<T>(string key)
        {
            if (Contains(key))
            {
                // The cast throws InvalidCastException if T differs from the type the cache was
                // registered with.
                var cache = (ICacheProvider<T>)_caches[key];
                return cache.Items;
            }
            else
            {
                // Every keyed operation except Add and Contains throws KeyNotFoundException for an
                // unknown name instead of creating a cache.
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void SetItems<T>(string key, List<T> items)
        {
            if (Contains(key))
            {
                var cache = (ICacheProvider<T>)_caches[key];
                cache.Items = items;
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            _caches.Add(key, (ICacheProvider)cache);
        }

        public bool Contains(string key)
        {
            return _caches.ContainsKey(key);
        }

        public void Refresh(string key)
        {
            if (Contains(key))
            {
                _caches[key].Refresh();
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void RefreshAll()
        {
            foreach (var cache in _caches.Values)
            {
                cache.Refresh();
            }
        }

        public void Reset(string key)
        {
            if (Contains(key))
            {
                _caches[key].Reset();
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void ResetAll()
        {
            foreach (var cache in _caches.Values)
            {
                cache.Reset();
            }
        }

        public void Clear()
        {
            // Removes entries without calling Dispose on them.
            _caches.Clear();
        }

        public void Remove(string key)
        {
            if (Contains(key))
            {
                _caches.Remove(key);
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }
    }

    /// <summary>
    /// Caching for Xero Objects.
    /// </summary>
    public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider
    {
        private List<T> _cachedItems = new List<T>();

        public List<T> Items
        {
            get
            {
                // A refresh happens lazily on read, so a caller can wait on a full network fetch
                // and see any exception it throws.
                if (HasExpired)
                {
                    Refresh();
                }
                return _cachedItems;
            }
            set
            {
                _cachedItems = value;
                // Assigning items counts as a refresh and restarts the lifetime.
                _lastRefresh = DateTime.Now;
            }
        }

        private Func<List<T>> _refreshMethod;
        public Func<List<T>> RefreshMethod
        {
            get { return _refreshMethod; }
            set { _refreshMethod = value; }
        }

        /// <summary>
        /// Starting at MinValue makes a new cache count as expired, so the first read triggers a
        /// load.
        /// </summary>
        private DateTime _lastRefresh = DateTime.MinValue;
        /// <summary>
        /// Default of 20 minutes, used only when CacheLifetime is not set.
        /// </summary>
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);

        public TimeSpan CacheLifetime
        {
            get
            {
                return _lifeTime;
            }
            set
            {
                _lifeTime = value;
            }
        }

        public DateTime LastRefresh
        {
            get
            {
                return _lastRefresh;
            }
        }

        public bool HasExpired
        {
            get
            {
                // Uses local wall-clock time; a clock change can shorten or lengthen the effective
                // lifetime.
                return DateTime.Now.Subtract(_lastRefresh) > _lifeTime;
            }
        }

        public void Refresh()
        {
            // With no refresh method set, the current list and timestamp stay as they are, so an
            // expired cache keeps refreshing on every read while still returning its old items.
            if (_refreshMethod != null)
            {
                // The fetch happens before the clear, so if it throws, the old items and timestamp
                // are kept.
                var result = _refreshMethod();
                _lastRefresh = DateTime.Now;
                
                // The existing list is refilled in place rather than replaced, so a reference
                // obtained from Items reflects the new contents.
                _cachedItems.Clear();
                if (result != null)
                {
                    _cachedItems.AddRange(result);
                }
            }
        }

        public void Reset()
        {
            _cachedItems.Clear();
            // Resetting the timestamp makes the next read reload.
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
    }
}
