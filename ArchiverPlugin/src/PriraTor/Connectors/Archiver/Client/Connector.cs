/*
 * Connector entry point: registers the upload action, defines the single Archive Path connection
 * setting and keeps a pool of archive clients keyed by that path. Load creates the pool, so it has
 * to run before CreateOrGetClient or Unload. CreateOrGetClient reuses a pooled client or creates
 * and initialises a new one, and records whichever it returns as the current archive; Unload
 * removes only that current archive from the pool.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Archiver.Library;
namespace PriraTor.Connectors.Archiver.Client
{
    public class Connector : IConnector
    {
        public string Id { get; } = "PriraTor Archiver";
        public string DisplayName { get; } = "PriraTor Archiver";
        public string Description { get; } = "PriraTor Archiver Connector";

        // for the inbuilt documentation. Wouldn't typically use this, as we
        // usually have just one dll. 
        public string DocumentationPath { get; }

        /// <summary>
        /// Created in Load and null until then.
        /// </summary>
        private ArchivePool _archivePool;
        /// <summary>
        /// Set by CreateOrGetClient on success and cleared on Unload or when adding to the pool
        /// fails.
        /// </summary>
        private IArchiverClient _currentArchive;
        internal IArchiverClient CurrentArchive => _currentArchive;

        #region IConnector Interface Methods
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factory passes this connector, so every provider instance shares one pool and
            // one current archive.
            actions.RegsiterType<Sdk.Client.Actions.IUploadDocument, Actions.UploadDocumentProvider>(() => new Actions.UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return Settings.SettingDefinitions(context, setting_definitions);
        }

        ActionResult IConnector.Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        ActionResult IConnector.Load(IContext context)
        {
            context.LogDebugMessage(LogLevel.Trace, "Initialising");
            _archivePool = new ArchivePool(context);
            return ActionResult.Success;
        }

        ActionResult IConnector.Unload(IContext context)
        {
            context.LogDebugMessage(LogLevel.Trace, "Disconnecting current archive (and removing it from the pool)");
            if(_currentArchive!=null)
            {
                _archivePool.Remove(_currentArchive.ArchivePath);
            }
            _currentArchive = null;
            return ActionResult.Success;
        }
        #endregion
        #region Connector interface
        /// <summary>
        /// Returns true with client set only when the path is already pooled, or when a new client
        /// was added and reports Initialised. Every other outcome, including an exception, returns
        /// false with client null.
        /// </summary>
        internal bool CreateOrGetClient(IContext context, ISettings connection_settings, out IArchiverClient client)
        {
            client = null;

            try
            {
                var cs = new Settings();
                cs.Load(connection_settings);

                if (_archivePool.Contains(cs.ArchivePath))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Re-using existing connection to {cs.ArchivePath}");
                    // A pooled client is reused without checking Initialised again.
                    _currentArchive = _archivePool[cs.ArchivePath];
                    client = _currentArchive;
                    return true;
                }

                var tmp = new ArchiverClient(cs.ArchivePath, context);

                // A client that is added but not Initialised is removed from the pool and falls
                // through to the final return false, while _currentArchive keeps its old value.
                if (_archivePool.Add(cs.ArchivePath, tmp))
                {
                    if (_archivePool[cs.ArchivePath].Initialised)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Connected to {cs.ArchivePath}");
                        _currentArchive = _archivePool[cs.ArchivePath];
                        client = _currentArchive;
                        return true;
                    }
                    _archivePool.Remove(cs.ArchivePath);
                }
                else
                {
                    // If the pool refuses the add, the current archive is cleared too, unlike the
                    // not-initialised case above.
                    context.LogDebugMessage(LogLevel.Trace, $"Failed to connect to {cs.ArchivePath}");
                    _currentArchive = null;
                    return false;
                }
			}
            catch (Exception ex)
            {
                // Errors are logged and fall through to return false; _currentArchive keeps
                // whatever value it had.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"CreateOrGetClient Ex: {ex.Message}");
            }

            return false;
        }

        /// <summary>
        /// Writes each pooled path to the trace log, or a placeholder line when the pool is empty.
        /// </summary>
        void LogAllConnections(IContext context)
        {
            context.LogDebugMessage(LogLevel.Trace, "Listing all archive connections:");
            if(_archivePool.AllArchivePaths().Count > 0)
            {
                foreach (var pool in _archivePool.AllArchivePaths())
                {
                    context.LogDebugMessage(LogLevel.Trace, $"    {pool}");
                }
            }
            else
            {
                context.LogDebugMessage(LogLevel.Trace, $"    (no connections)");
            }
            
        }

        #endregion
        /// <summary>
        /// Connection settings: only the archive folder path, defined and read under the same
        /// ARCHIVE_PATH key.
        /// </summary>
        class Settings
        {
            public string ArchivePath { get; private set; }
            public const string ARCHIVE_PATH = "ArchivePath";
            public void Load(ISettings action_settings)
            {
                ArchivePath = action_settings[ARCHIVE_PATH].Value;
            }

            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddBrowseSetting(ARCHIVE_PATH, "Archive Path", "The folder path where the archive should be created", ConnectorBrowseButtons.Folder, ConnectorEditModes.None);
                return true;
            }
        }
    }
}
