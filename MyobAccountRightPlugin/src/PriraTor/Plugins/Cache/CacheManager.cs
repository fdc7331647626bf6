#region Using Directives
using System.Collections.Generic;
#endregion // Using Directives

namespace PriraTor.Plugins.Cache
{
    /// <summary>
    /// This plugin adds functionality to manage multiple caches and refresh options. Once a cache is added to the collection, calling Refresh() or RefreshAll() cause the cached
    /// items to reflect the contents returned by the RefreshMethod delegate.
    /// </summary>
    public class CacheManager
    {
        #region Fields (1)

        /// <summary>
        /// Each cache is keyed by a string name; keys are compared case-sensitively.
        /// </summary>
        private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();

        #endregion Fields

        #region Methods (10)

        // Public Methods (10) 

        /// <summary>
        /// Accesses the Items collection for the cache specified by key.
        /// </summary>
        /// <param name="key">The cache unique key</param>
        public List<T> GetItems<T>(string key)
        {
            if (Contains(key))
            {
                // The cast throws InvalidCastException if T differs from the type the cache was
                // added with.
                return ((ICacheProvider<T>)_caches[key]).Items;
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        /// <summary>
        /// Accesses the Items collection for the cache specified by key.
        /// </summary>
        /// <param name="key">The cache unique key</param>
        /// <param name="items">The new cached items</param>
        public void SetItems<T>(string key, List<T> items)
        {
            if (Contains(key))
            {
                ((ICacheProvider<T>)_caches[key]).Items = items;
                return;
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        /// <summary>
        /// Adds a cache to the collection
        /// </summary>
        /// <param name="key">The cache unique key</param>
        /// <param name="cache">The cache object</param>
        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            // Adding a key that already exists throws ArgumentException; the cache must also
            // implement the non-generic ICacheProvider or the cast throws.
            _caches.Add(key, (ICacheProvider)cache);
        }

        /// <summary>
        /// Determines if a cache exists in the collection
        /// </summary>
        /// <param name="key">The cache unique key</param>
        /// <returns>True: The cache exists</returns>
        public bool Contains(string key)
        {
            return _caches.ContainsKey(key);
        }

        /// <summary>
        /// Refreshes the contents of the cache immediately.
        /// </summary>
        /// <param name="key">The cache unique key</param>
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

        /// <summary>
        /// Refreshes all cache contents immediately.
        /// </summary>
        public void RefreshAll()
        {
            foreach (ICacheProvider cache in this._caches.Values)
            {
                cache.Refresh();
            }
        }

        /// <summary>
        /// Clears the contents of the specified cache and refreshes the outdate time to now.
        /// </summary>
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

        /// <summary>
        /// Clears the contents of all caches and refreshes the respective outdate times to now.
        /// </summary>
        public void ResetAll()
        {
            foreach (ICacheProvider cache in this._caches.Values)
            {
                cache.Reset();
            }
        }

        /// <summary>
        /// Erases the contents of all caches and removes them from the collection
        /// </summary>
        public void Clear()
        {
            // Caches are dropped without being disposed.
            this._caches.Clear();
        }

        /// <summary>
        /// Removes the cache from the collection
        /// </summary>
        /// <param name="key">The cache unique key</param>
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

        #endregion Methods
    }
}
