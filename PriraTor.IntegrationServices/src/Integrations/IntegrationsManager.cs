/*
 * Owns the connector manager and the upload plugin manager, builds both in its constructor, and
 * exposes them through the Connectors and UploadPlugins properties. LoadAll must run before either
 * is used. It loads connector details from the configured folder first and upload plugins second,
 * and stops at the first failure. Dispose releases the connector manager once.
 */
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Plugins;
using PriraTor.IntegrationServices.Services;
using PriraTor.WebServices.Core;
using System;

namespace PriraTor.IntegrationServices.Integrations
{
    /// <summary>
    /// Manages the integrations for the Integration Connectors and the Upload Plugins
    /// </summary>
    internal class IntegrationsManager : IIntegrationsManager, IDisposable
    {
        /// <summary>
        /// The connector manager gets a five minute span, which it uses as ConnectorsManager
        /// decides. Both managers share the same logger and integration utils.
        /// </summary>
        public IntegrationsManager(IWebLogger logger, string connectors_folder, IIntegrationUtils integration_utils)
        {
            _logger = logger;
            _connectorsFolder = connectors_folder;
            _connectorsManager = new ConnectorsManager(_logger, integration_utils, TimeSpan.FromMinutes(5));
            _uploadPluginsManager = new UploadPluginsManager(logger, integration_utils);
        }

        /// <summary>
        /// Load all integration details: plugin details, connector details
        /// </summary>
        /// <returns></returns>
        public bool LoadAll()
        {
            // A connector failure returns false before plugins are tried, so a false result can
            // mean that neither set loaded.
            if (!_connectorsManager.LoadAllDetails(_connectorsFolder))
            {
                _logger.LogMessage(LogLevels.Fatal, "Failed to load service connectors");
                return false;
            }

            if (!_uploadPluginsManager.LoadAll())
            {
                _logger.LogMessage(LogLevels.Fatal, "Failed to load upload plugins");
                return false;
            }

            return true;
        }

        public IConnectorsManager Connectors => _connectorsManager;

        public IUploadPluginsManager UploadPlugins => _uploadPluginsManager;


        public void Dispose()
        {
            try
            {
                // The flag makes a second Dispose do nothing. If disposing throws, the exception
                // is logged, the flag stays false and the next call tries again.
                if (!_isDisposed)
                {
                    _connectorsManager.Dispose();
                    _isDisposed = true;
                }
            }
            catch (Exception e)
            {
                _logger.LogException(LogLevels.Error, e);
            }
        }

        private readonly IWebLogger _logger;
        private readonly string _connectorsFolder;

        private readonly ConnectorsManager _connectorsManager;
        private readonly UploadPluginsManager _uploadPluginsManager;

        private bool _isDisposed;
    }
}
