/*
 * Keeps named caches in one dictionary and routes calls to them by key. Add stores each as
 * non-generic ICacheProvider so RefreshAll and ResetAll can walk them, while GetItems and SetItems
 * cast back to ICacheProvider<T>, so T must match the type used in Add or the cast throws
 * InvalidCastException.
 */
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache {
	public class CacheManager {
		private Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();

		public List<T> GetItems<T>(string key) {
			if (Contains(key)) {
				var cache = (ICacheProvider<T>) _caches[key];
				return cache.Items;
			}
			// Every single-key operation throws KeyNotFoundException for an unknown key instead of
			// returning null.
			throw new KeyNotFoundException("Cache does not exist: " + key);
		}

		public void SetItems<T>(string key, List<T> items) {
			if (Contains(key)) {
				var cache = (ICacheProvider<T>)_caches[key];
				cache.Items = items;
				return;
			}
			throw new KeyNotFoundException("Cache does not exist: " + key);
		}

		public void Add<T>(string key, ICacheProvider<T> cache) {
			// Dictionary.Add throws ArgumentException for a key already registered; call Remove
			// first to replace a cache.
			_caches.Add(key, (ICacheProvider)cache);
		}

		public bool Contains(string key) {
			return _caches.ContainsKey(key);
		}

		public void Refresh(string key) {
			if (Contains(key)) {
				_caches[key].Refresh();
				return;
			}
			throw new KeyNotFoundException("Cache does not exist: " + key);
		}

		public void RefreshAll() {
			foreach (var cache in _caches.Values)
				cache.Refresh();
		}

		public void Reset(string key) {
			if (Contains(key)) {
				_caches[key].Reset();
				return;
			}
			throw new KeyNotFoundException("Cache does not exist: " + key);
		}

		public void ResetAll() {
			foreach (var cache in _caches.Values)
				cache.Reset();
		}

		/// <summary>
		/// Drops the registrations without calling Reset or Dispose on the caches.
		/// </summary>
		public void Clear() {
			_caches.Clear();
		}

		public void Remove(string key) {
			if (Contains(key)) {
				_caches.Remove(key);
				return;
			}
			throw new KeyNotFoundException("Cache does not exist: " + key);
		}
	}
}
