using System;
using System.Collections.Generic;

namespace PriraTor.Plugins.Cache
{
    /// <summary>
    /// Contract for data cached from a slower source and refreshed once CacheLifetime has passed
    /// since LastRefresh.
    /// </summary>
    public interface ICacheProvider
    {
        /// <summary>
        /// The minimum length of time before data is updated from source.
        /// Does not guarantee that the data has changed.
        /// </summary>
        TimeSpan CacheLifetime { get; set; }

        /// <summary>
        /// Clears the cache and forces a refresh on next request
        /// </summary>
        void Reset();

        /// <summary>
        /// Declared here without IDisposable, so callers reach it only through this interface type.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Indicates if the cached data has expired based on the CacheLifetime
        /// </summary>
        bool HasExpired { get; }

        /// <summary>
        /// Last data refresh time
        /// </summary>
        DateTime LastRefresh { get; }

        /// <summary>
        /// Trigger a data refresh
        /// </summary>
        void Refresh();
    }

    /// <summary>
    /// Typed cache whose Items are filled by calling RefreshMethod.
    /// </summary>
    public interface ICacheProvider<T> : ICacheProvider
    {
        /// <summary>
        /// Settable, so callers can replace the cached list directly.
        /// </summary>
        List<T> Items { get; set; }

        /// <summary>
        /// Method to use to populate the item cache
        /// </summary>
        Func<List<T>> RefreshMethod { get; set; }
    }
}
