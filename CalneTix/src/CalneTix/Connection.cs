/*
 * Plugin connection that the host drives through IConnection. The constructor builds a single
 * required select-list parameter for the database name. Initialise wraps the host's logging and
 * settings and only then creates the KFI browse and upload handlers, passing this connection so
 * they can reach its internal settings, logger and database name. Connect records the chosen
 * database name and reports success without opening anything. Import and output handlers are not
 * offered, so both getters return null.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;


namespace CalneTix
{
    namespace Plugin
    {
        public class Connection : IConnection
        {
            /// <summary>
            /// Id of the only connection parameter; Connect reads that parameter by position, not
            /// by this id.
            /// </summary>
            private const String DATABASE_PARAM_ID = "DatabaseName";

            readonly UserConfigurableParameter[] _connectionParams;
            /// <summary>
            /// Both handlers stay null until Initialise runs, so the host gets null from their
            /// getters before then.
            /// </summary>
            private KfiBrowse _kfiHandler = null;
            private Upload _uploadHandler = null;

            private PluginSettings _pluginSettings = null;
            private PluginLogger _pluginLogger = null;

            #region IConnection members

            /// <summary>
            /// Set only by Connect and null until then, so handlers must not read DatabaseName
            /// earlier.
            /// </summary>
            private String _databaseName;

            public Connection()
            {
                Helper helper = new PriraTor.Interfaces.Helper();

                UserConfigurableParameter param1 = helper.CreateParameter(DATABASE_PARAM_ID, "Database Name", ParameterType.SelectList, "", "Enter the name of the Pathway database to connect to", true);

                _connectionParams = new UserConfigurableParameter[] { param1 };
            }

            UserConfigurableParameter[] IConnection.ConnectionParameters
            {
                get
                {
                    return _connectionParams;
                }
            }

            IKFI IConnection.KFIHandler
            {
                get
                {
                    return _kfiHandler;
                }
            }

            IImport IConnection.ImportHandler
            {
                get
                {
                    // No import handler is provided; this getter and OutputHandler always return
                    // null.
                    return null;
                }
            }

            IOutput IConnection.OutputHandler
            {
                get
                {
                    return null;
                }
            }

            IUpload IConnection.UploadHandler
            {
                get
                {
                    return _uploadHandler;
                }
            }

            internal PluginSettings PluginSettings
            {
                get
                {
                    return this._pluginSettings;
                }
            }

            internal PluginLogger PluginLogger
            {
                get
                {
                    return this._pluginLogger;
                }
            }

            internal String DatabaseName
            {
                get
                {
                    return this._databaseName;
                }
            }

            bool IConnection.Connect(ref UserConfigurableParameter[] connection_parameters)
            {
                // Index 0 matches the single parameter built in the constructor; an empty array
                // throws IndexOutOfRangeException. No connection is opened, so this always returns
                // true.
                _databaseName = connection_parameters[0].Value;

                return true;
            }

            void IConnection.Disconnect(bool full_disconnect)
            {
            }

            /// <summary>
            /// Leaves value_out unchanged and returns 0.
            /// </summary>
            int IConnection.EditCustomParameter(String parameter_id, ref UserConfigurableParameter[] connection_parameters, ref String value_out)
            {
                return 0;
            }

            bool IConnection.Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
            {
                // The logger is built first because PluginSettings takes it, and the handlers come
                // last so they receive a connection whose settings and logger are already set.
                _pluginLogger = new PluginLogger(plugin_log);
                _pluginSettings = new PluginSettings(system_settings, _pluginLogger);

                _kfiHandler = new KfiBrowse(this);
                _uploadHandler = new Upload(this);

                return true;
            }

            int IConnection.RecentDocumentProperty(int property_id, ref string value_out)
            {
                return 0;
            }

            #endregion
        }
    }
}
