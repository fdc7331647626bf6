/*
 * Loads the connector assembly that matches the configured server version from this plugin's
 * folder. It then creates the connection, records-management and security-clearance handlers from
 * the types in it that implement those interfaces. Initialise must run before the handler
 * properties are used: the handlers stay null until then, and Initialised reports whether the last
 * attempt finished. While loading, a temporary AssemblyResolve hook serves this plugin's own
 * referenced assemblies from the same folder, and it is removed on success and on failure. Two
 * static helpers build and parse the "id||volume" string that carries a node reference.
 */
using LivelinkECM.Interfaces;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;



using PriraTor.Entities.Interfaces;

using PriraTor.Common.Constants;
using PriraTor.Common.Constants.ErrorMessagesConstants;

namespace PriraTor.Plugins.LivelinkECM
{
    internal class LivelinkProxy_Class
    {
        /// <summary>
        /// Name of the Module
        /// </summary>
        private const string MODULE_NAME = "LivelinkProxy_Class";

        /// <summary>
        /// Supplies the plugin logger used for every message written here.
        /// </summary>
        private Connection_Class _connection;

        //LAPI Objects

        // Connector
        private ILapiConnection _livelinkConnectionHandler;

        // Records Management

        private IRecordsManagement _recordsManagementHandler;

        //Security Clearence
        private ISecurityClearance _securityClearanceHandler;

        /// <summary>
        /// Stays false until Initialise has loaded the assembly and initialised the connection
        /// handler. It is reset to false at the start of each attempt.
        /// </summary>
        bool _initialised;

        internal LivelinkProxy_Class(Connection_Class connection)
        {
            this._connection = connection;
            _initialised = false;
        }

        internal bool Initialised
        {
            get { return _initialised;  } 
        }

        internal ILapiConnection Connector
        {
            get { return _livelinkConnectionHandler; }
        }

        internal IRecordsManagement RecordsManagement
        {
            get { return _recordsManagementHandler; }
        }

        internal ISecurityClearance SecurityClearance
        {
            get { return _securityClearanceHandler; }
        }

        /// <summary>
        /// Resolves a failed load by simple name only, from this plugin's folder, and only for
        /// names this assembly references directly. For "X, Version=..., Culture=..." it tries
        /// "&lt;plugin folder&gt;\X.dll". A name without a comma is taken whole as the simple
        /// name.
        /// </summary>
        private Assembly AssemblyResolve(Object sender, System.ResolveEventArgs args)
        {           
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName[] assemblies = assembly.GetReferencedAssemblies();
            string resolveName = "";

            foreach (AssemblyName a in assemblies)
            {
                if (a.FullName.Split(',')[0] == args.Name.Split(',')[0])
                {
                    resolveName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    resolveName =   Path.Combine(resolveName, args.Name.Split(',')[0] + ".dll");
                    break;    
                }
            }
           
            // This is logged even when nothing matched, and then the logged name is empty.
            _connection.PluginLogger.LogInfoNormal("Loading assembly: " + resolveName);

            // Returning null tells the runtime that this handler cannot supply the assembly, so
            // the load proceeds as it would without the hook.
            if (string.IsNullOrEmpty(resolveName))
            {
                return null;
            }
            
            return Assembly.LoadFrom(resolveName);
        }

        internal void Initialise(ConnectionInfo_Struct connection_info)
        {
            // The delegate is kept in a local so the same instance can be unsubscribed later. It
            // must be attached before the connector is loaded, inspected and instantiated, because
            // its dependencies are resolved during those steps.
            ResolveEventHandler AssemblyResolveHandler = new ResolveEventHandler(AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolveHandler;
            try
            {
                string assemblyFileName = "";

                _initialised = false;
                
                // Any other version leaves the file name empty. The combined path then names the
                // plugin folder itself, so LoadFile throws, and the catch below logs the error
                // without rethrowing it, leaving Initialised false.
                switch (connection_info.ServerVersion)
                {
                    case ServerVersions.V9_7:
                        assemblyFileName = "LivelinkECM.Connector.LAPI.v971.dll";
                        break;
                    case ServerVersions.V10_0:
                        assemblyFileName = "LivelinkECM.Connector.WebServices.v1000.dll";
                        break;
                    case ServerVersions.V10_5:
                        assemblyFileName = "LivelinkECM.Connector.WebServices.v1050.dll";
                        break;
                    default : break;
                }
                               
                string executingLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                assemblyFileName = Path.Combine(executingLocation, assemblyFileName);
            
                _connection.PluginLogger.LogInfoDetail("Attempting to load assembly '" + assemblyFileName + "'");
                // LoadFile needs an absolute path, which is why the name is combined with the
                // plugin folder above.
                Assembly a = Assembly.LoadFile(assemblyFileName);
                
                Type[] types = a.GetTypes();
                // Every type is tested against all three interfaces, so one type can supply
                // several handlers, each as a separate instance. If several types implement the
                // same interface, the last one found is kept.
                foreach (Type type in types)
                {
                    if (type.GetInterface(typeof(ILapiConnection).Name) != null)
                    {
                        _connection.PluginLogger.LogInfoDetail("Creating instance of interface ILapiConnection in type: " + type.Name);
                        _livelinkConnectionHandler = (ILapiConnection)Activator.CreateInstance(type);
                    }
                    if (type.GetInterface(typeof(IRecordsManagement).Name) != null)
                    {
                        _connection.PluginLogger.LogInfoDetail("Creating instance of interface IRecordsManagement in type: " + type.Name);
                        _recordsManagementHandler = (IRecordsManagement)Activator.CreateInstance(type);
                    }
                    if (type.GetInterface(typeof(ISecurityClearance).Name) != null)
                    {
                        _connection.PluginLogger.LogInfoDetail("Creating instance of interface ISecurityClearance in type: " + type.Name);
                        _securityClearanceHandler = (ISecurityClearance)Activator.CreateInstance(type);
                    }
                }

                _connection.PluginLogger.LogInfoNormal("Intialising instance of ILapiConnection" + a.Location);
                // Only the connection handler is initialised here. If no type implemented
                // ILapiConnection, the handler is still null, this call throws, and the catch
                // reports the failure.
                _livelinkConnectionHandler.Initialise();
                
                // The hook is removed before the flag is set so it does not outlive
                // initialisation; the catch removes it as well.
                AppDomain.CurrentDomain.AssemblyResolve -= AssemblyResolveHandler;

                _initialised = true;
            }
            catch (System.Exception ex)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= AssemblyResolveHandler;
                _connection.PluginLogger.LogWarnNormal(string.Format("{0}.{1} Error: {2}", MODULE_NAME, "Initialise", ex.Message));
                _connection.PluginLogger.LogInfoDetail(ex.StackTrace);

                // For known versions, a general exception naming the version is thrown. The
                // original error reaches only the log.
                switch (connection_info.ServerVersion)
                {
                    case ServerVersions.V9_7:
                        throw new Exception("Unable to initialise the Content Server 9.7 connector.");
                    case ServerVersions.V10_0:
                        throw new Exception("Unable to initialise the Content Server 10.0 connector.");
                    case ServerVersions.V10_5:
                        throw new Exception("Unable to initialise the Content Server 10.5 connector.");
                    default : break;
                }
            }
        }
        
        /// <summary>
        /// Joins the two numbers with "||". For example, node 2000 in volume -2000 gives
        /// "2000||-2000", and SplitNodeIdString reverses this.
        /// </summary>
        public static string GetNodeIdString(int node_id, int node_volume_id)
        {
            return string.Format("{0}||{1}", node_id.ToString(), node_volume_id.ToString());
        }

        public static void SplitNodeIdString(string value_string, out int node_id, out int node_volume_id)
        {
            // Both outputs default to 0, which is also the result for null or empty input.
            node_id = 0;
            node_volume_id = 0;

            if (!string.IsNullOrEmpty(value_string))
            {
                // Either "||" or "::" is accepted as the separator, and parts after the second are
                // ignored. For example, "2000::-2000" gives node 2000 and volume -2000.
                string[] value_parts = value_string.Split(new string[] {"||","::"}, StringSplitOptions.None);

                if (value_parts.Length > 0)
                {
                    // TryParse sets its output to 0 on failure, so a part that is not an integer
                    // yields 0 rather than an error.
                    int.TryParse(value_parts[0], out node_id);
                }

                if (value_parts.Length > 1)
                {
                    int.TryParse(value_parts[1], out node_volume_id);
                }
            }
        }
    }
}
