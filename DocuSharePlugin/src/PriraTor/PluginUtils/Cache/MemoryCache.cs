/*
 * Holds a list in memory and reloads it through RefreshMethod once it is older than CacheLifetime,
 * 20 minutes by default, checked on each read of Items. Since _lastRefresh starts at
 * DateTime.MinValue, the first read triggers a load.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache {
	public class MemoryCache<T> : ICacheProvider<T>, ICacheProvider {
		private List<T> _cachedItems = new List<T>();
		private Func<List<T>> _refreshMethod;
		private DateTime _lastRefresh = DateTime.MinValue;
		private TimeSpan _lifeTime = TimeSpan.FromMinutes(20);
		private bool _isDisposed = false;

		public List<T> Items {
			get {
				if (HasExpired)
					Refresh();

				return _cachedItems;
			}
			set {
				_cachedItems = value;
				_lastRefresh = DateTime.Now;
			}
		}

		public Func<List<T>> RefreshMethod {
			get { return _refreshMethod; }
			set { _refreshMethod = value; }
		}

		public TimeSpan CacheLifetime {
			get { return _lifeTime; }
			set { _lifeTime = value; }
		}

		public DateTime LastRefresh {
			get { return _lastRefresh; }
		}

		public bool HasExpired {
			get {
				return (DateTime.Now.Subtract(_lastRefresh) > _lifeTime);
			}
		}

		public void Refresh() {
			// With no RefreshMethod the timestamp is not updated, so the cache stays expired and
			// each Items read returns the current list.
			if (_refreshMethod == null)
				return;

			List<T> items = _refreshMethod();
			_lastRefresh = DateTime.Now;

			// Fills the existing list in place, so a list obtained earlier from Items sees the new
			// contents, whereas the Items setter swaps in the caller's list.
			_cachedItems.Clear();
			if (items != null)
				_cachedItems.AddRange(items);
		}

		public void Reset() {
			_cachedItems.Clear();
			_lastRefresh = DateTime.MinValue;
		}

		public void Dispose() {
			if (!_isDisposed) {
				_cachedItems.Clear();
				_isDisposed = true;
			}
		}
	}
}
