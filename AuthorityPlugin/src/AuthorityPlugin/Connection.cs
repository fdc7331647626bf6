/*
 * Connects the plugin host to an Authority client through one of two API routes that the user
 * picks. The host calls Initialise first: it stores the shared settings and logger in static
 * holders, creates the KFI handler and defines the single connection-type combo parameter. Connect
 * then reads that parameter back and maps it to a ConnectionType. It either reuses the cached
 * IAuthority or builds a new one, directly for the ActiveX route or by reflection from a separate
 * assembly for the .NET route. Only the KFI handler is exposed; the import, output and upload
 * handlers are always null.
 */
using AuthorityInterfaces;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace AuthorityPlugin
{
    internal class Connection : IConnection
    {
        private const string PARAM_ID_CONNECTION_TYPE = "ConnectionType";
        /// <summary>
        /// Combo choices offered to the user. These strings must stay identical to the cases in
        /// ConnectionTypeFromName, or a saved choice will throw on Connect.
        /// </summary>
        private static string[] CONNECTION_TYPES = new string[]
        {
            ACTIVEX_CONNECTION_TYPE,
            DOTNET_CONNECTION_TYPE
        };
        private const string ACTIVEX_CONNECTION_TYPE = "6.5 and above";
        private const string DOTNET_CONNECTION_TYPE = "6.10 and above";
        /// <summary>
        /// File name looked up in the plugin's own directory when the .NET route is chosen.
        /// </summary>
        private const string DOTNET_CONNECTOR_ASSEMBLY_NAME = "Authority 6.10 Plugin.dll";

        public enum ConnectionType : int
        {
            ActiveX_605 = 0,
            DotNet_610 = 1
        }

        /// <summary>
        /// What a handler returns to ask the host for a connection first.
        /// </summary>
        public enum Result : int
        {
            Connect = 2
        }

        private KfiBrowse _kfiHandler; // KFI
        private Helper _pluginHelper = null;
        private UserConfigurableParameter[] _connectionParams = null;

        /// <summary>
        /// Route of the currently cached _authorityInstance. Connect compares it with the requested
        /// route to decide whether the instance can be reused.
        /// </summary>
        private ConnectionType _connectionType = ConnectionType.ActiveX_605;
        public ConnectionType APIConnectionType { get { return _connectionType; } }

        /// <summary>
        /// Cached client. It stays null until Connect builds one, and is set back to null when
        /// Initialise reports failure or the client is not connected.
        /// </summary>
        private IAuthority _authorityInstance = null;

        UserConfigurableParameter[] IConnection.ConnectionParameters { get { return _connectionParams; } }
        IImport IConnection.ImportHandler { get { return null; } }
        IKFI IConnection.KFIHandler { get { return _kfiHandler; } }
        IOutput IConnection.OutputHandler { get { return null; } }
        IUpload IConnection.UploadHandler { get { return null; } }

        public IAuthority Authority { get { return _authorityInstance; } }

        bool IConnection.Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // Static holders shared beyond this class; they are set before anything else in this
            // method.
            PluginSettings.Instance = system_settings;
            PluginLogger.DebugLog = plugin_log;

            _kfiHandler = new KfiBrowse(this);

            _pluginHelper = new Helper();

            UserConfigurableParameter param;

            // The ActiveX route is the default choice, and the list comes from CONNECTION_TYPES.
            param = _pluginHelper.CreateLookupParameter(
                PARAM_ID_CONNECTION_TYPE,
                "Connection Type",
                ParameterType.TypeCombo,
                ACTIVEX_CONNECTION_TYPE,
                "The API type used to connect to the Authority system",
                ref CONNECTION_TYPES,
                true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);

            return true;
        }

        bool IConnection.Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool success = true;
            try
            {
                // Any failure from here on, including an unknown type name, lands in the catch
                // below, is shown to the user and makes Connect return false.
                var connection_type_name = PluginHelper.GetParameterValue(connection_parameters, PARAM_ID_CONNECTION_TYPE);
                var connection_type = ConnectionTypeFromName(connection_type_name);
                // Reuse needs three things: a cached instance, the same route as last time, and a
                // running process with this name. For example, if the last route was ActiveX and
                // the parameter now reads '6.10 and above', the route differs, so the .NET
                // assembly is loaded afresh.
                if (_authorityInstance != null && _connectionType == connection_type && Process.GetProcessesByName("AuthDRIX").FirstOrDefault() != null)
                {
                    PluginLogger.LogInfoNormal("Using existing connection");
                }
                else
                {
                    switch (connection_type)
                    {
                        case ConnectionType.ActiveX_605:
                            PluginLogger.LogInfoNormal("Loading ActiveX Authority Class");
                            _authorityInstance = new Authority();
                            break;
                        case ConnectionType.DotNet_610:
                            PluginLogger.LogInfoNormal("Loading .Net Authority Class");
                            // The assembly is expected in the directory reported by PluginHelper
                            // for the current plugin.
                            var assembly_path = Path.Combine(PluginHelper.GetCurrentPluginDirectory(), DOTNET_CONNECTOR_ASSEMBLY_NAME);
                            _authorityInstance = CreateInstanceFromAssembly(assembly_path);
                            break;
                    }
                    // Recorded as soon as the instance exists. The reuse test also requires a
                    // non-null instance, so an instance nulled below is not reused.
                    _connectionType = connection_type;

                    string error_message;
                    // A false return is reported to the user as a missing client, and the instance
                    // is dropped so the next Connect builds a new one.
                    if (!_authorityInstance.Initialise(out error_message))
                    {
                        PluginLogger.LogWarnSevere("Authority client is not installed");
                        PluginLogger.LogUserErrorMessage("Authority client is not installed.");
                        _authorityInstance = null;
                        success = false;
                    }

                    // Checked only after Initialise succeeded, because _authorityInstance is null
                    // otherwise.
                    if (success && !_authorityInstance.Connected)
                    {
                        PluginLogger.LogWarnSevere("Authority client is not connected");
                        PluginLogger.LogUserErrorMessage("Authority client is not connected.");
                        _authorityInstance = null;
                        success = false;
                    }
                }

            }
            catch (System.Exception ex)
            {
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage(ex.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Does nothing, so the cached instance stays in place and a later Connect can reuse it.
        /// </summary>
        void IConnection.Disconnect(bool full_disconnect)
        {
        }

        int IConnection.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return (int)WorkflowActionResult.NoChange; ;
        }

        int IConnection.RecentDocumentProperty(int property_id, ref string value_out)
        {
            return (int)RecentDocumentPropertyResult.NoChange;
        }

        /// <summary>
        /// Exact, case-sensitive match against the combo strings. Any other text, including null,
        /// falls to the default case and throws, and Connect turns that into a user error.
        /// </summary>
        private ConnectionType ConnectionTypeFromName(string connection_type_name)
        {
            switch (connection_type_name)
            {
                case ACTIVEX_CONNECTION_TYPE: return ConnectionType.ActiveX_605;
                case DOTNET_CONNECTION_TYPE: return ConnectionType.DotNet_610;
                default: throw new Exception("Unknown connection type: " + connection_type_name);
            }
        }

        /// <summary>
        /// Takes the first type in the loaded assembly that implements IAuthority and creates it
        /// with its parameterless constructor. If no type matches, First throws
        /// InvalidOperationException; a type without such a constructor makes Activator throw.
        /// Connect reports either exception to the user.
        /// </summary>
        private IAuthority CreateInstanceFromAssembly(string assembly_path)
        {
            Type interface_type = typeof(IAuthority);

            PluginLogger.LogInfoDetail("Loading assembly: {0}", assembly_path);
            var assembly = Assembly.LoadFrom(assembly_path);
            PluginLogger.LogInfoDetail("Finding implementation of {0}", interface_type.Name);
            var type = assembly.GetTypes().First(t => t.GetInterfaces().Contains(interface_type));
            PluginLogger.LogInfoDetail("Creating instance of {0}", type.Name);
            var instance = (IAuthority)Activator.CreateInstance(type);
            return instance;
        }
    }
}
