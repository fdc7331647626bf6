using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// Defines a class that manages named cache providers that can be shared by the caller
    /// </summary>
    public class CacheManager
    {
        /// <summary>
        /// Each entry is stored through the non-generic interface, so GetItems and SetItems must be
        /// called with the same T that was used in Add. Using a different T throws an
        /// InvalidCastException.
        /// </summary>
        private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();

        /// <summary>
        /// Gets items in the requested named cache
        /// </summary>
        /// <param name="key">Key name of the cache</param>
        /// <returns></returns>
        public List<T> GetItems<T>(string key)
        {
            if (Contains(key))
                return ((ICacheProvider<T>)(_caches[key])).Items;
            throw new KeyNotFoundException("Cache does not exist: " + key);
        }

        /// <summary>
        /// Sets items in the requested named cache
        /// </summary>
        /// <param name="key">Key name of the cache</param>
        /// <param name="items">List of items to be assigned to the cache</param>
        public void SetItems<T>(string key, List<T> items)
        {
            if (Contains(key))
                ((ICacheProvider<T>)(_caches[key])).Items = items;
            else
                throw new KeyNotFoundException("Cache does not exist: " + key);
        }

        /// <summary>
        /// Adds the specified cache provider to the named caches dictionary
        /// </summary>
        /// <param name="key">Key name of the cache</param>
        /// <param name="cache">Cache provider object</param>
        public void Add<T>(string key, ICacheProvider<T> cache)
        {
            // Adding a key that is already present throws, because Dictionary.Add does not allow
            // duplicates. Remove the existing cache first if it needs replacing.
            _caches.Add(key, (ICacheProvider)cache);
        }

        /// <summary>
        /// Checks whether the cache with the specified key exists
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Contains(string key)
        {
            return _caches.ContainsKey(key);
        }

        /// <summary>
        /// Refreshes the requested named cache
        /// </summary>
        /// <param name="key">Key name of the cache</param>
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
        /// Refreshes all named caches
        /// </summary>
        public void RefreshAll()
        {
            // The caches are refreshed in dictionary order. If one refresh throws, the caches
            // after it are not refreshed.
            foreach (var cache in _caches.Values)
            {
                cache.Refresh();
            }
        }

        /// <summary>
        /// Resets the requested named cache
        /// </summary>
        /// <param name="key">Key name of the cache</param>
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
        /// Resets all named caches
        /// </summary>
        public void ResetAll()
        {
            foreach (var cache in _caches.Values)
            {
                cache.Reset();
            }
        }

        /// <summary>
        /// Clears the list of named caches stored by the class. Does not
        /// affect the cache providers themselves.
        /// </summary>
        public void Clear()
        {
            // The providers are not disposed here, so the caller that created them still owns
            // them.
            _caches.Clear();
        }

        /// <summary>
        /// Removes the named cache from the list of caches stored by the class.
        /// Does not affect the named cache provider itself.
        /// </summary>
        /// <param name="key">Key name of the cache</param>
        public void Remove(string key)
        {
            if (Contains(key))
                _caches.Remove(key);
            else
                throw new KeyNotFoundException("Cache does not exist: " + key);
        }
    }
}
