/*
 * Builds a case-insensitive map from plugin Id to UploadPlugin out of the details that
 * IIntegrationUtils reports, then serves it as a read-only list and by Id lookup. LoadAll fills
 * the map and must run before lookups find anything.
 */
using PriraTor.IntegrationServices.Services;
using PriraTor.WebServices.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Plugins
{
    /// <summary>
    /// Read-only collection of loaded <see cref="UploadPlugin"/> objects.
    /// </summary>
    internal class UploadPluginsManager : IUploadPluginsManager, IReadOnlyList<UploadPlugin>
    {
        public UploadPluginsManager(IWebLogger logger, IIntegrationUtils integration_utils)
        {
            _logger = logger;
            _integrationUtils = integration_utils;
            // Ids are compared ignoring case under the current culture, so "abc" and "ABC" are the
            // same key.
            _uploadPlugins = new Dictionary<string, UploadPlugin>(StringComparer.CurrentCultureIgnoreCase);
        }

        public bool LoadAll()
        {
            try
            {
                var plugin_details = _integrationUtils.GetUploadPlugins();
                // Add throws on a repeated Id. The exception is logged and LoadAll returns false,
                // and plugins added before it stay in the map.
                foreach (var plugin_detail in plugin_details)
                {
                    _uploadPlugins.Add(plugin_detail.Id, new UploadPlugin(plugin_detail, _logger, _integrationUtils.UploadCommandProcessFactory));
                }

                return true;
            }
            catch (Exception e)
            {
                _logger.LogException(LogLevels.Error, e);
                return false;
            }
        }

        /// <summary>
        /// Positional access walks the dictionary values with ElementAt, so it scans up to the
        /// index and follows the dictionary's enumeration order.
        /// </summary>
        public UploadPlugin this[int index] => _uploadPlugins.Values.ElementAt(index);

        /// <summary>
        /// An unknown id throws KeyNotFoundException, so check ContainsId first when the id may be
        /// absent.
        /// </summary>
        public UploadPlugin this[string id] => _uploadPlugins[id];

        public int Count => _uploadPlugins.Count;

        public bool ContainsId(string id)
        {
            return _uploadPlugins.ContainsKey(id);
        }

        public IEnumerator<UploadPlugin> GetEnumerator()
        {
            return _uploadPlugins.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _uploadPlugins.Values.GetEnumerator();
        }

        private readonly IWebLogger _logger;
        private readonly IIntegrationUtils _integrationUtils;
        private readonly Dictionary<string, UploadPlugin> _uploadPlugins;
    }
}
