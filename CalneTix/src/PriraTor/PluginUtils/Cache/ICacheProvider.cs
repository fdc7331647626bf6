using System;
using System.Collections.Generic;

namespace PriraTor.PluginUtils.Cache
{
    /// <summary>
    /// Cache Provider interface. Objects being cached must implement this interface
    /// which will allow them to be stored/managed by the CacheManager object.
    /// </summary>
    public interface ICacheProvider<T> : ICacheProvider
    {
        /// <summary>
        /// Get or sets the Items that are cached
        /// </summary>
        List<T> Items { get; set; }
    }

    /// <summary>
    /// Cache Provider interface. Objects being cached must implement this interface
    /// which will allow them to be stored/managed by the CacheManager object.
    /// </summary>
    public interface ICacheProvider : IDisposable
    {
        /// <summary>
        /// Refreshes the cached items
        /// </summary>
        void Refresh();

        /// <summary>
        /// Clears the cached items and resets the last refresh time so the
        /// items are loaded afresh when next requested
        /// </summary>
        void Reset();
    }
}
