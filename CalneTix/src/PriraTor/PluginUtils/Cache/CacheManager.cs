using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// Container class to hold object caches, for example, a list of property types
    /// </summary>
    public class CacheManager
    {
        // the caches being managed
        private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();


        /// <summary>
        /// Returns the cached items as a list of the cached type
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        /// <returns>List of cached objects</returns>
        public List<T> GetItems<T>(string key)
        {
            if (this.Contains(key))
            {
                // Throws InvalidCastException when T differs from the type the cache was added
                // with.
                ICacheProvider<T> cache = (ICacheProvider<T>)_caches[key];
                return cache.Items;
            }
            else
                throw new KeyNotFoundException("Cache does not exist: " + key); ;
        }

        /// <summary>
        /// Replaces the items in the cache with the passed in items
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        /// <param name="items">Items being cached</param>
        public void SetItems<T>(string key, List<T> items)
        {
            if (this.Contains(key))
            {
                ICacheProvider<T> cache = (ICacheProvider<T>)_caches[key];
                // For a MemoryCache this also restarts its lifetime.
                cache.Items = items;
            }
            else
                throw new KeyNotFoundException("Cache does not exist: " + key); ;
        }

        /// <summary>
        /// Adds a new Items to the cache
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        /// <param name="cache">Cache provider object</param>
        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            // A duplicate key throws ArgumentException, and a null key throws
            // ArgumentNullException.
            _caches.Add(key, cache);
        }

        /// <summary>
        /// Determines whether a cached items exists under a particular name in the cache
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        /// <returns></returns>
        public bool Contains(string key)
        {
            // A null key throws ArgumentNullException, so every lookup method rejects null.
            return _caches.ContainsKey(key);
        }

        /// <summary>
        /// Refreshes a cached object with new items
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        public void Refresh(string key)
        {
            // An unknown key throws KeyNotFoundException, as in the other single-cache methods.
            if (this.Contains(key))
                _caches[key].Refresh();
            else
                throw new KeyNotFoundException("Cache does not exist: " + key); ;
        }

        /// <summary>
        /// Refreshes all cached objects with new items
        /// </summary>
        public void RefreshAll()
        {
            // Refreshes every provider whether or not it has expired.
            foreach (var item in _caches.Values)
                item.Refresh();
        }

        /// <summary>
        /// Reset a cached object so under it's cache will be refreshed
        /// when next retrieved
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        public void Reset(string key)
        {
            if (this.Contains(key))
                _caches[key].Reset();
            else
                throw new KeyNotFoundException("Cache does not exist: " + key); ;
        }

        /// <summary>
        /// Reset all cached objects so they will be refreshed when next retrieved
        /// </summary>
        public void ResetAll()
        {
            // Each provider then reloads on its next read instead of now.
            foreach (var item in _caches.Values)
                item.Reset();
        }

        /// <summary>
        /// Clear this cache manager
        /// </summary>
        public void Clear()
        {
            _caches.Clear();
        }

        /// <summary>
        /// Remove the specified cache
        /// </summary>
        /// <param name="key">Unique name of the cached object</param>
        public void Remove(string key)
        {
            if (this.Contains(key))
                _caches.Remove(key);
            else
                throw new KeyNotFoundException("Cache does not exist: " + key);
        }
    }
}
