using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
	/// <summary>
	/// Provides an expirable memory cache.
	/// </summary>
	/// <typeparam name="T">The generic type of items in the cache.</typeparam>
	public class MemoryCache<T> : ICacheProvider<T>
	{
		List<T> _cachedItems = new List<T>();
		Func<List<T>> _refreshMethod;
		/// <summary>
		/// MinValue makes a new or reset cache count as expired, so the first read triggers a
		/// refresh.
		/// </summary>
		DateTime _lastRefresh = DateTime.MinValue;
		TimeSpan _lifeTime = TimeSpan.FromMinutes(20);

		bool _isDisposed = false;

		



		/// <summary>
		/// Gets or sets the items in the cache.
		/// </summary>
		/// <value>The list of expirable items in the cache.</value>
		/// <remarks>If HasExpired evaluates to true then the Refresh method is called,
		/// which reloads the items into the cache.</remarks>
		public List<T> Items
		{
			get
			{
				if (this.HasExpired)
				{
					this.Refresh();
				}

				return _cachedItems;
			}
			
			set
			{
				_cachedItems = value;
				// Setting items directly counts as a refresh and restarts the lifetime.
				_lastRefresh = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets the method that controls the setting of the Items in the cache.
		/// </summary>
		public Func<List<T>> RefreshMethod
		{
			get { return _refreshMethod; }
			set { _refreshMethod = value; }
		}

		/// <summary>
		/// Gets or sets the lifetime of the cache before it expires.
		/// </summary>
		public TimeSpan CacheLifetime
		{
			get { return _lifeTime; }
			set { _lifeTime = value; }
		}

		/// <summary>
		/// Gets the date/time of the last refresh.
		/// </summary>
		public DateTime LastRefresh
		{
			get { return _lastRefresh; }
		}


		#region ICacheProvider Members

		/// <summary>
		/// Gets a value indicating whether this instance has expired.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has expired; otherwise, <c>false</c>.
		/// </value>
		public bool HasExpired
		{
			get
			{
				return DateTime.Now.Subtract(_lastRefresh) > _lifeTime;
			}
		}

		/// <summary>
		/// Refreshes the Items in the cache.
		/// </summary>
		public void Refresh()
		{
			// With no refresh method the items stay as they are, and an expired cache tries again
			// on every read.
			if (_refreshMethod == null)
				return;

			// The loader runs before the list is cleared, so an exception from it leaves the old
			// items in place.
			List<T> items = _refreshMethod();

			_lastRefresh = DateTime.Now;

			_cachedItems.Clear();

			if (items != null)
			{
				// A null result from the loader leaves the cache empty, and the timestamp is still
				// updated.
				_cachedItems.AddRange(items);
			}
		}

		/// <summary>
		/// Resets the Items cache.
		/// </summary>
		public void Reset()
		{
			_cachedItems.Clear();
			_lastRefresh = DateTime.MinValue;
		}

		#endregion


		#region IDisposable Members

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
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
