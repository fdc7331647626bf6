/*
 * Holds named cache providers in one dictionary and routes typed reads, writes, refreshes and
 * resets to them by key. GetItems and SetItems cast the stored provider back to ICacheProvider<T>,
 * so T must be the type the cache was added with, or the cast throws InvalidCastException. The
 * single-key operations other than Add and Contains throw KeyNotFoundException for an unknown key.
 * RefreshAll and ResetAll visit every registered provider. Adding the same key twice throws
 * ArgumentException from the dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    public class CacheManager
    {
        /// <summary>
        /// Keys use the dictionary's default case-sensitive comparison. Providers are stored
        /// through the non-generic interface so that caches of different item types can share this
        /// map.
        /// </summary>
        private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();

        public List<T> GetItems<T>(string key)
        {
            if (Contains(key))
            {
                return ((ICacheProvider<T>) _caches[key]).Items;
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void SetItems<T>(string key, List<T> items)
        {
            if (Contains(key))
            {
                ((ICacheProvider<T>) _caches[key]).Items = items;
            }
            else
            {
                throw new KeyNotFoundException("Cache does not exist: " + key);
            }
        }

        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            // The instance must also implement the non-generic ICacheProvider, as MemoryCache<T>
            // does, or this cast throws.
            _caches.Add(key, (ICacheProvider) cache);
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
}
