using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.PluginUtils.Cache
{
	/// <summary>
	/// Manages one or more caches of items. Caches can be added, removed, refreshed and reset.
	/// </summary>
	public class CacheManager
	{
		Dictionary<string, ICacheProvider> _caches = new Dictionary<string, ICacheProvider>();



		/// <summary>
		/// Gets the items in the cache with the specified key, casted to the generic type.
		/// </summary>
		/// <typeparam name="T">The generic type of items in the cache.</typeparam>
		/// <param name="key">The unique key of the cache.</param>
		/// <returns>A list of the items in the cache casted to the generic type.</returns>
		public List<T> GetItems<T>(string key)
		{
			if (this.Contains(key))
			{
				// T must match the type the cache was added with, otherwise the cast throws
				// InvalidCastException.
				return ((ICacheProvider<T>)_caches[key]).Items;
			}
			else
			{
				throw new KeyNotFoundException("Cache does not exist: " + key);
			}
		}


		/// <summary>
		/// Sets the items in the cache with the specified key, casted to the generic type.
		/// </summary>
		/// <typeparam name="T">The generic type of items in the cache.</typeparam>
		/// <param name="key">The unique key of the cache.</param>
		/// <param name="items">A list of items to set in the cache.</param>
		public void SetItems<T>(string key, List<T> items)
		{
			if (this.Contains(key))
			{
				((ICacheProvider<T>)_caches[key]).Items = items;
			}
			else
			{
				throw new KeyNotFoundException("Cache does not exist: " + key);
			}
		}

		/// <summary>
		/// Adds the specified cache provider with the specified key.
		/// </summary>
		/// <typeparam name="T">The generic type of items in the cache.</typeparam>
		/// <param name="key">The unique key of the cache.</param>
		/// <param name="cache">An instance of the cache provider that will manage the item caching.</param>
		public void Add<T>(string key, ICacheProvider<T> cache)
		{
			// Adding a key that is already present throws, because Dictionary.Add rejects
			// duplicates.
			_caches.Add(key, cache);
		}

		/// <summary>
		/// Determines whether the specified key for a cache exists.
		/// </summary>
		/// <param name="key">The unique key of the cache.</param>
		/// <returns>True if the cache exists, otherwise false.</returns>
		public bool Contains(string key)
		{
			return _caches.ContainsKey(key);
		}

		/// <summary>
		/// Refreshes the items in the cache with the specified key.
		/// </summary>
		/// <param name="key">The unique key of the cache.</param>
		public void Refresh(string key)
		{
			if (this.Contains(key))
			{
				_caches[key].Refresh();
			}
			else
			{
				throw new KeyNotFoundException("Cache does not exist: " + key);
			}
		}

		/// <summary>
		/// Refreshes the items in all of the managed caches.
		/// </summary>
		public void RefreshAll()
		{
			// Refreshes caches in dictionary order; an exception from one refresh stops the caches
			// after it.
			foreach (var cache in _caches.Values)
			{
				cache.Refresh();
			}
		}

		/// <summary>
		/// Resets the items in the cache with the specified key.
		/// </summary>
		/// <param name="key">The unique key of the cache.</param>
		public void Reset(string key)
		{
			if (this.Contains(key))
			{
				_caches[key].Reset();
			}
			else
			{
				throw new KeyNotFoundException("Cache does not exist: " + key);
			}
		}

		/// <summary>
		/// Resets the items in all of the managed caches.
		/// </summary>
		public void ResetAll()
		{
			foreach (var cache in _caches.Values)
			{
				cache.Reset();
			}
		}

		/// <summary>
		/// Removes all the managed caches.
		/// </summary>
		public void Clear()
		{
			_caches.Clear();
		}

		/// <summary>
		/// Removes the cache with the specified key.
		/// </summary>
		/// <param name="key">The unique key of the cache.</param>
		public void Remove(string key)
		{
			if (this.Contains(key))
			{
				// Removing a cache does not dispose it.
				_caches.Remove(key);
			}
			else
			{
				throw new KeyNotFoundException("Cache does not exist: " + key);
			}
		}
	}
}
