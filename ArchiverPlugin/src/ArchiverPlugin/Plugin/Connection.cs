using System;
using System.Collections.Generic;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using ArchiverPlugin.Archiver;

namespace ArchiverPlugin.Plugin
{
    /// <summary>
    /// Implementation of IConnection - this will create and initialize the Upload class, and manage connections to archives
    /// </summary>
    public class Connection : IConnection
    {
        #region Constructor and private data

        /// <summary>
        /// Constructs a Connection object. This determines to required connection parameters (that the user will need to provide values for).
        /// </summary>
        public Connection()
        {
            // The helper is created first because the parameter list below is built through it.
            PluginHelper = new Helper();

            // create the connection parameters we need
            ArrayCode.Append(ref _params, PluginHelper.CreateParameter(ARCHIVE_PATH,
                                                                       "Archive path",
                                                                       ParameterType.Directory,
                                                                       String.Empty,
                                                                       "The folder path where the archive should be created",
                                                                       false) );

            // Archives stay open in the pool across Connect and Disconnect calls, so connecting to
            // the same path again reuses the open archive instead of reopening it.
            _archivePool = new ArchivePool();
            // No archive is current until Connect succeeds. Members that read CurrentArchive need
            // Connect to have succeeded first.
            _currentArchive = null;
        }

        /// <summary>
        /// The path the archive will be created at. Mananged as a connection parameter.
        /// </summary>
        private const string ARCHIVE_PATH = "ArchivePath";

        /// <summary>
        /// The user configurable parameters needed to connect - will just be the archive path.
        /// </summary>
        private UserConfigurableParameter[] _params;

        /// <summary>
        /// The handler that will (will be) supporting uploads to the archive - implements the IUpload interface.
        /// </summary>
        private Upload _uploadHandler;

        /// <summary>
        /// The pool of archives that we have opened.
        /// </summary>
        private ArchivePool _archivePool;

        /// <summary>
        /// The current archive we are working with - what we have just connected to (as named by the Archive Path UserConfigurableParameter.
        /// </summary>
        private PriraTorArchive _currentArchive;

        /// <summary>
        /// Gets the current archive we are working with - what we have just connected to (as named by the Archive Path UserConfigurableParameter.
        /// </summary>
        internal PriraTorArchive CurrentArchive
        {
            get { return _currentArchive; }
        }

        #endregion

        #region IConnection

        /// <summary>
        /// Connects to the archive that will be specified as the connection parameter of Archive Path - so long as we can
        /// create / open the archive.
        /// </summary>
        /// <param name="connection_parameters"></param>
        /// <returns></returns>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            // Stays false on every path that does not set it: a wrong parameter count or ID, a
            // failed add, an uninitialised archive, or an exception.
            bool success = false;

            try
            {
                // we expect one connection paramter, the file path to connect to.
                if (connection_parameters.Length == 1 &&
                    connection_parameters[0].ID == ARCHIVE_PATH)
                {
                    // This path is also the pool key. Disconnect later removes the archive by its
                    // ArchivePath, so both must be the same string.
                    string archive_path = connection_parameters[0].Value;

                    // if we've already got this archive in the pool, it's connected (even if it was created)
                    // so can use it as is
                    if (_archivePool.Contains(archive_path))
                    {
                        PluginLogger.LogInfoNormal("Re-using existing connection to " + archive_path);
                        // A pooled archive is treated as already initialised, so its Initialised
                        // flag is not checked again here.
                        _currentArchive = _archivePool[archive_path];
                        success = true;
                    }
                    else if (_archivePool.Add(archive_path, new PriraTorArchive(archive_path)))
                    {
                        // add to the pool - that will also create the folder if not already there
                        // and try to initialize the archive, and it will check if it failed,
                        // only a complete success adds to the pool
                        if (_archivePool[archive_path].Initialised)
                        {
                            // Only an archive reporting Initialised becomes current. If Add
                            // succeeds but initialisation did not, success stays false and the
                            // current archive is not changed.
                            PluginLogger.LogInfoNormal("Connected to " + archive_path);
                            _currentArchive = _archivePool[archive_path];
                            success = true;
                        }
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Failed to connect to " + archive_path);
                        // The previous archive stops being current when the add fails.
                        _currentArchive = null;
                    }
                }

                // log all connections just as useful info in case we need it
                LogAllConnections();
            }

            catch (Exception ex)
            {
                // Exceptions never leave this method. The user sees the message and the caller
                // gets false.
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage("Error connecting to archive: " + ex.Message);
            }

            return success;
        }

        /// <summary>
        /// The connection parameter, archive path.
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _params; }
        }

        /// <summary>
        /// Just sets the current archive to null.
        /// </summary>
        /// <param name="full_disconnect">Ditto.</param>
        public void Disconnect(bool full_disconnect)
        {
            // A plain disconnect keeps the archive in the pool, so a later Connect to the same
            // path reuses it.
            PluginLogger.LogInfoNormal("Disconnecting current archive" + ((full_disconnect) ? " (and removing it from the pool)" : ""));

            // remove from the pool if required - CurrentArchive might be null so need to be careful
            if (full_disconnect && _currentArchive != null)
            {
                // Removes the entry under the current archive's path. This relies on that path
                // matching the key used when it was added in Connect.
                _archivePool.Remove(_currentArchive.ArchivePath);
            }

            // set to null to force reconnect if required
            _currentArchive = null;
        }

        /// <summary>
        /// Not used in this plugin. Ditto.
        /// </summary>
        /// <param name="parameter_id">Ditto.</param>
        /// <param name="connection_parameters">Ditto.</param>
        /// <param name="value_out">Ditto.</param>
        /// <returns>Ditto.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // Returning 0 means no custom parameter editing happens here.
            return 0;
        }

        /// <summary>
        /// Stores the system settings and plugin debug log object.
        /// </summary>
        /// <param name="system_settings">Ditto.</param>
        /// <param name="plugin_log">Ditto.</param>
        /// <returns>Always true, even in weird situations.</returns>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            PluginLogger.LogInfoNormal("Initialising");
            // The settings and log must be stored before the Upload handler is built, because its
            // constructor logs straight away.
            PluginSettings.Instance = system_settings;
            PluginLogger.DebugLog = plugin_log;

            // create the upload handler now we have the plugin log and system settings done
            _uploadHandler = new Upload(this);

            return true;
        }

        /// <summary>
        /// Gets information on the last upload.
        /// </summary>
        /// <param name="property_id">The ID of the information requested.</param>
        /// <param name="value_out">The information being requested.</param>
        /// <returns>PriraTor.Interfaces.GetValue</returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Every property except ID_PROPERTY, ID_TYPE_PROPERTY and unknown IDs reads
            // _currentArchive, so Connect must have succeeded first.
            switch (property_id)
            {
                case PriraTor.Interfaces.RecentDocumentProperty.ID_PROPERTY:
                    // An empty ID stops the host from falling back to its default indexes.
                    value_out = ""; // So that the default indexes are not used...
                    return (int)GetValue.OK;

                case PriraTor.Interfaces.RecentDocumentProperty.CURRENT_INDEX_PROPERTY:
                    value_out = _currentArchive.LastUploadIndex.ToString();
                    return (int)GetValue.OK;

                case PriraTor.Interfaces.RecentDocumentProperty.ID_TYPE_PROPERTY:
                    // Tells the host that IDs are document indexes rather than filenames.
                    value_out = "document index"; // Alternative is filename
                    return (int)GetValue.OK;

                case PriraTor.Interfaces.RecentDocumentProperty.REC_AFTER_PROPERTY:
                    // Both the after and before queries return the same last upload index as
                    // CURRENT_INDEX_PROPERTY.
                    value_out = _currentArchive.LastUploadIndex.ToString();
                    return (int)GetValue.OK;

                case PriraTor.Interfaces.RecentDocumentProperty.REC_BEFORE_PROPERTY:
                    value_out = _currentArchive.LastUploadIndex.ToString();
                    return (int)GetValue.OK;

                default:
                    // Unknown property IDs leave value_out untouched.
                    return (int)GetValue.NOT_SUPPORTED;
            }
        }

        /// <summary>
        /// Get the upload handler that implements the functionality in this plugin.
        /// Implements IUpload.
        /// </summary>
        public IUpload UploadHandler { get { return _uploadHandler; } }

        /// <summary>
        /// Not used in this plugin.
        /// </summary>
        public IImport ImportHandler { get { return null; } }

        /// <summary>
        /// Not used in this plugin.
        /// </summary>
        public IKFI KFIHandler { get { return null; } }

        /// <summary>
        /// Not used in this plugin.
        /// </summary>
        public IOutput OutputHandler { get { return null; } }
        #endregion

        /// <summary>
        /// Internal object containing key/needed helper functions from the scanning software.
        /// </summary>
        internal Helper PluginHelper { get; private set; }

        /// <summary>
        /// Logging helper function to log all current archive connections as info message.
        /// </summary>
        private void LogAllConnections()
        {
            PluginLogger.LogInfoNormal("Listing all archive connections:");

            // AllArchivePaths is called once for the count and again for the loop.
            if (_archivePool.AllArchivePaths().Count > 0)
            {
                foreach (string connection in _archivePool.AllArchivePaths())
                {
                    PluginLogger.LogInfoNormal("    " + connection);
                }
            }
            else
            {
                PluginLogger.LogInfoNormal("    (no connections)");
            }
        }
    }
}
