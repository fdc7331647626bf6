/*
 * Loads the Content Server connector assembly that matches the configured server version and
 * exposes its connection, records management and security clearance handlers to the rest of the
 * plugin. Initialise picks the file name from the version, loads it from the plugin's own folder
 * and creates an instance for each type implementing a handler interface. Each instance is wrapped
 * in ServiceCallProxy, so later connector calls run with no synchronization context. While
 * loading, an AssemblyResolve handler finds the connector's dependencies in the same folder. The
 * static helpers encode and decode the id||volume strings other classes store as node references.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    internal class LivelinkProxy
    {
        const string MODULE_NAME = "LivelinkProxy_Class";

        Connection _connection;
        ILapiConnection _livelinkConnectionHandler;
        IRecordsManagement _recordsManagementHandler;
        ISecurityClearance _securityClearanceHandler;
        /// <summary>
        /// Set true only after the connector's own Initialise call returns; cleared at the start of
        /// each attempt, so a failed reinitialisation leaves it false.
        /// </summary>
        bool _initialised;
        
        internal 
            LivelinkProxy(Connection connection)
        {
            _connection = connection;
            _initialised = false;
        }

        // Loads referenced assemblies from the folder of the executing assembly
        Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Only names matching an assembly this plugin references are resolved; for a request
            // whose text before the first comma is X, the file looked for is X.dll in this
            // assembly's folder.
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            AssemblyName[] referencedAssemblies = thisAssembly.GetReferencedAssemblies();
            string assemblyFilename = "";

            if (args.Name.IndexOf(",") < 0)
                return null;

            foreach (AssemblyName assemblyname in referencedAssemblies)
            {
                // Only the simple names are compared, the text before the first comma, so version
                // and public key token are ignored. A requested name with no comma is not
                // resolved and returns null.
                if (assemblyname.FullName.Substring(0, assemblyname.FullName.IndexOf(",")) == args.Name.Substring(0, args.Name.IndexOf(",")))
                {
                    assemblyFilename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    assemblyFilename = Path.Combine(assemblyFilename, args.Name.Substring(0, args.Name.IndexOf(",")) + ".dll");
                    break;
                }
            }

            // Returning null tells the runtime this handler could not resolve the name.
            if (string.IsNullOrEmpty(assemblyFilename))
                return null;

            _connection.Logger.LogInfoNormal("Loading assembly: " + assemblyFilename);

            return (Assembly.LoadFrom(assemblyFilename));
        }

        internal bool Initialised
        {
            get { return _initialised; }
        }

        internal ILapiConnection
            Connector
        {
            get { return _livelinkConnectionHandler; }
        }

        internal IRecordsManagement
            RecordsManagement
        {
            get { return _recordsManagementHandler; }
        }

        internal ISecurityClearance
            SecurityClearance
        {
            get { return _securityClearanceHandler; }
        }

        internal void Initialise(ConnectionInfo connection_info)
        {
            // The resolver is attached only for the loading and instantiation below and removed in
            // finally; removing it with a new delegate works because delegates to the same method
            // on the same instance compare equal.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolve);

            try
            {
                string assemblyFilename = "";
                _initialised = false;

                switch (connection_info.ServerVersion)
                {
                    case ServerVersions.V9_7:
                        assemblyFilename = "LivelinkECM.Connector.LAPI.v971.dll";
                        break;
                    case ServerVersions.V10_0:
                        assemblyFilename = "LivelinkECM.Connector.WebServices.v1000.dll";
                        break;
                    case ServerVersions.V10_5:
                        assemblyFilename = "LivelinkECM.Connector.WebServices.v1050.dll";
                        break;
                }

                
                // Use absolute file path to avoid CAS policy issue with UNC
                string executingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                assemblyFilename = Path.Combine(executingPath, assemblyFilename);

                _connection.Logger.LogInfoDetail("Attempting to load assembly '" + assemblyFilename + "'");

                Assembly assembly = Assembly.LoadFile(assemblyFilename);
                Type[] publicTypes = assembly.GetTypes();
                
                // Create the connector handlers from the types implementing their interfaces
                foreach (Type type in publicTypes)
                {
                    // Every exported type is checked against all three interfaces by name; a type
                    // implementing several gets a separate instance per interface, and if two
                    // types implement the same interface the later one in the list replaces the
                    // earlier.
                    if (type.GetInterface(typeof(ILapiConnection).Name) != null)
                    {
                        _connection.Logger.LogInfoDetail("Creating instance of interface ILapiConnection in type: " + type.Name);
                        _livelinkConnectionHandler = ServiceCallProxy.Wrap<ILapiConnection>(Activator.CreateInstance(type));
                    }
                    if (type.GetInterface(typeof(IRecordsManagement).Name) != null)
                    {
                        _connection.Logger.LogInfoDetail("Creating instance of interface IRecordsManagement in type: " + type.Name);
                        _recordsManagementHandler = ServiceCallProxy.Wrap<IRecordsManagement>(Activator.CreateInstance(type));
                    }
                    if (type.GetInterface(typeof(ISecurityClearance).Name) != null)
                    {
                        _connection.Logger.LogInfoDetail("Creating instance of interface ISecurityClearance in type: " + type.Name);
                        _securityClearanceHandler = ServiceCallProxy.Wrap<ISecurityClearance>(Activator.CreateInstance(type));
                    }
                }

                _connection.Logger.LogInfoNormal("Intialising instance of ILapiConnection" + assembly.Location);
                
                // If no type implemented ILapiConnection the handler is still null here and this
                // call throws, ending in the catch. The records management and security clearance
                // handlers stay null when the assembly has none; KfiBrowse checks
                // RecordsManagement for null before use.
                _livelinkConnectionHandler.Initialise(new ConnectorLogger(_connection.Logger));
        
                _initialised = true;
            }
            catch (Exception ex)
            {
                // The original exception goes to the log and is replaced by one naming the server
                // version, which is what callers see.
                _connection.Logger.LogException(ex);
                switch (connection_info.ServerVersion)
                {
                    case ServerVersions.V9_7:
                        throw new Exception("Unable to initialise the Content Server 9.7 connector.");
                    case ServerVersions.V10_0:
                        throw new Exception("Unable to initialise the Content Server 10.0 connector.");
                    case ServerVersions.V10_5:
                        throw new Exception("Unable to initialise the Content Server 10.5 connector.");
                };
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(AssemblyResolve);
            }

        }

        public static string GetNodeIdString(int node_id, int node_volume_id)
        {
            // Example: node 2000 in volume -2000 gives 2000||-2000.
            return string.Format("{0}||{1}", node_id.ToString(), node_volume_id.ToString());
        }

        public static void SplitNodeIdString(string value_string, out int node_id, out int node_volume_id)
        {
            node_id = 0;
            node_volume_id = 0;

            if (!string.IsNullOrEmpty(value_string))
            {
                // Both || and :: are accepted as separators, so 2000::-2000 decodes the same as
                // 2000||-2000; a missing or non-numeric part leaves that output at 0, e.g. 2000
                // alone gives volume 0.
                string[] parts = value_string.Split(new string[] { "||", "::" }, StringSplitOptions.None);
                if (parts.Length > 0)
                    int.TryParse(parts[0], out node_id);

                if (parts.Length > 1)
                    int.TryParse(parts[1], out node_volume_id);
            }
        }
    }

    /// <summary>
    /// Runs the connector's calls without the calling thread's synchronization context: Mono's HTTP client posts
    /// the rest of a web-service request to that context, and a window's thread, blocked waiting for the reply,
    /// never runs it, so import, output and KFI browse (whose windows call the connector on that thread) stalled.
    /// </summary>
    internal class ServiceCallProxy : RealProxy
    {
        object _handler;

        ServiceCallProxy(Type type, object handler) : base(type)
        {
            _handler = handler;
        }

        internal static T Wrap<T>(object handler)
        {
            // T must be an interface type for RealProxy to build a transparent proxy over it; the
            // cast then routes every member call on the result through Invoke.
            return (T)new ServiceCallProxy(typeof(T), handler).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            // The caller's context is saved, cleared for the duration of the call and restored in
            // finally, even when the handler throws.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // The same args array is passed to the handler and returned, so ref and out values
                // the handler sets reach the caller.
                return new ReturnMessage(call.MethodBase.Invoke(_handler, args), args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping the reflection wrapper lets callers see and catch the connector's own
                // exception type.
                return new ReturnMessage(ex.InnerException, call);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
