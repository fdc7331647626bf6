/*
 * Caches a list in memory and reloads it through the RefreshMethod delegate once it is older than
 * CacheLifetime, which is 20 minutes unless changed. Reading Items checks HasExpired and refreshes
 * first; assigning Items swaps in the new list and restamps the time. Reset empties the list and
 * sets the stamp to DateTime.MinValue, so the next read counts as expired and reloads.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider
    {
        private List<T> _cachedItems = new List<T>();
        private Func<List<T>> _refreshMethod;
        private DateTime _lastRefresh = DateTime.MinValue;
        private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);
        private bool _isDisposed;

        public List<T> Items
        {
            get
            {
                if (HasExpired)
                {
                    Refresh();
                }

                return _cachedItems;
            }
            set
            {
                _cachedItems = value;
                _lastRefresh = DateTime.Now;
            }
        }

        public Func<List<T>> RefreshMethod
        {
            get { return _refreshMethod; }
            set { _refreshMethod = value; }
        }
        
        public TimeSpan CacheLifetime
        {
            get { return _lifeTime; }
            set { _lifeTime = value; }
        }

        public DateTime LastRefresh
        {
            get { return _lastRefresh; }
        }

        public bool HasExpired
        {
            get
            {
                // The comparison is strictly greater: with a 20-minute lifetime, a read exactly 20
                // minutes after the stamp still gets the old list, while a read at 21 minutes
                // reloads.
                return DateTime.Now.Subtract(_lastRefresh) > _lifeTime;
            }
        }

        public void Refresh()
        {
            if (_refreshMethod == null)
            {
                return;
            }

            // If the delegate throws, the stamp and the list stay as they were. A null result
            // empties the list but still counts as a refresh.
            var items = _refreshMethod();
            _lastRefresh = DateTime.Now;

            _cachedItems.Clear();
            
            if (items != null)
            {
                _cachedItems.AddRange(items);
            }
        }

        public void Reset()
        {
            _cachedItems.Clear();
            _lastRefresh = DateTime.MinValue;
        }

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
