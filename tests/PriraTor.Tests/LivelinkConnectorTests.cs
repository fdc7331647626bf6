/*
 * Tests a connector assembly's client and service halves, which work against a ContentServerHost
 * on loopback. The client half is wrapped in the host's Connector and ConnectorContext with the
 * AppContext licence. Its connection and upload defaults are then read through ConnectorsManager
 * while it is unlicensed. The service half's Connector is created by reflection, and its providers
 * are registered into a dictionary keyed by provider type name. They receive ConnectorSettings
 * built by reflection from the Integration Services assembly. Each test gets a fresh manager and
 * server seeded with one member, and Dispose releases both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ContentServer.WebServices;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Content Server connector (075, bin/Connectors/AlraVia.ContentServer/AlraVia.ContentServer.dll) against the Content
    /// Server web services stand-in (stubs/ContentServer.WebServices) on 127.0.0.1, reached through the connection's Server
    /// Address setting. No licence is installed, so the main application's host refuses the client half; its settings are
    /// read through the host's own Connector and ConnectorContext behind that gate. The service half's providers run in
    /// process as Integration Services' controllers call them, with the server's own settings.
    /// </summary>
    [Collection("GalmeVik")]
    public class LivelinkConnectorTests : IDisposable
    {
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// Initialised with the AppContext in the constructor before any test reads settings
        /// through it.
        /// </summary>
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly ContentServerHost _server = new ContentServerHost();
        /// <summary>
        /// The built assembly whose client and service Connector types are looked up by full name.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "AlraVia.ContentServer", "AlraVia.ContentServer.dll"));

        public LivelinkConnectorTests()
        {
            _manager.Initialise(_context);
            // The single member whose name and password ServiceProvider puts into the connection
            // settings.
            _server.Members.Add(new ContentServerHost.Member { Id = 1000, Name = "ann", Password = "pw" });
        }

        public void Dispose()
        {
            _manager.Dispose();
            _server.Dispose();
        }

        [Fact]
        public void ClientSettings_HostRefusesTheUnlicensedConnector_ConnectionDefaultsToCredentialsOnV105()
        {
            // The Connector takes the AppContext's licence; IsLicensed is asserted false below.
            var connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.AlraVia.ContentServer.Client.Connector"), _context.License);
            using (var application_context = new ConnectorContext(connector, _context))
            {
                // Actions are registered before the manager initialises connection or action
                // settings from them.
                connector.RegisterActions(application_context);
                Assert.Equal("AlraVia.ContentServer", connector.Id);
                Assert.False(connector.IsLicensed);

                var connection = _manager.InitialiseConnectionSettings(connector, application_context);
                // All three defaults are compared as the strings the settings hold, including
                // "true" for records management.
                Assert.Equal(("Credentials", "V10.5", "true"), (connection["AuthenticationMode"].Value, connection["ServerVersion"].Value, connection["UseRecordsManagement"].Value));
                Assert.Contains("AlraVia Directory Services", connection["AuthenticationMode"].LookupValues);
            }
        }

        /// <summary>The upload's own fields as the host's field set takes them: the target is required and fixed in length.</summary>
        [Fact]
        public void ClientUpload_DefinesItsBuiltInFields_TheTargetRequiredWithItsLength()
        {
            var connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.AlraVia.ContentServer.Client.Connector"), _context.License);
            using (var application_context = new ConnectorContext(connector, _context))
            {
                connector.RegisterActions(application_context);
                var action_id = "UploadDocument";
                // The action id is passed by ref, as the method's signature requires.
                var upload = connector.Actions.GetActionDescriptorByIdAllowingDefault<IUploadDocument>(ref action_id).CreateInstance<IUploadDocument>();
                var connection = _manager.InitialiseConnectionSettings(connector, application_context);
                // An empty field set named "Root" that GetBuiltinUploadFields fills.
                var definition = new FieldSetDefinition("Root", false);

                // The upload's action settings are built from its own definitions by the manager
                // before the fields are requested.
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, _manager.InitialiseActionSettings(connector, upload, application_context), definition));

                var target = (ITargetFieldDefinition)definition["Document/Folder"];
                var sub_folder = (ITargetFieldDefinition)definition["SubFolder1"];
                // The target defaults to its static value "2000||-2000", and both its system and
                // user maximum lengths are 50; SubFolder1 allows 255 and is optional.
                Assert.Equal(("2000||-2000", true, 50, 50, ValueRequiredTypes.AlwaysRequired),
                             (target.StaticValueDefault, target.DefaultToStaticValue, target.SystemMaxLength, target.UserMaxLengthDefault, target.ValueRequiredDefault));
                Assert.Equal((255, ValueRequiredTypes.NotRequired), (sub_folder.SystemMaxLength, sub_folder.ValueRequiredDefault));
                Assert.True(definition.AllowArbitraryFieldNameEntry);
            }
        }

        #region The service half, as Integration Services calls it

        /// <summary>
        /// One ServiceContext per test instance, shared by every provider ServiceProvider creates;
        /// its Log writes are locked so concurrent log calls do not corrupt the list.
        /// </summary>
        private readonly ServiceContext _service_context = new ServiceContext();

        /// <summary>
        /// ServiceProvider creates the service Connector (true allows a non-public constructor) and
        /// registers its providers. It builds the provider named by its type name, then fills two
        /// ConnectorSettings from the connector's and the provider's definitions. Finally it points
        /// the connection at the server with ann's credentials and records management and security
        /// clearance turned off.
        /// </summary>
        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name) where T : class, Service.IActionProvider
        {
            // The assembly that defines ConnectorSettings, reached through a type it is known to
            // contain.
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.AlraVia.ContentServer.Service.Connector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            var provider = (T)actions.Factories[provider_name]();
            // The binding flags admit any instance constructor, and the single null argument
            // selects one taking one parameter.
            Service.ISettings NewSettings() => (Service.ISettings)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.ConnectorSettings"),
                                                                                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);
            var (connection, settings) = (NewSettings(), NewSettings());
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(provider.SettingDefinitions(_service_context, settings));
            connection["ServerAddress"].Value = _server.Url;
            connection["Username"].Value = "ann";
            connection["Password"].Value = "pw";
            connection["UseRecordsManagement"].Value = "false";
            connection["UseSecurityClearance"].Value = "false";
            return (provider, connection, settings);
        }

        /// <summary>
        /// The sign-in's own rules, which run before any call: only an absolute address is taken (a bare host name is
        /// refused), and Credentials mode needs a user name. Past them the connector's CWS proxies call the server through
        /// Task-based operations, which Mono's WCF client does not carry out (the channel returns no task), so the jobs that
        /// reach the server (browse, search, lookups, upload) are not driven here.
        /// </summary>
        [Theory]
        [InlineData("server01", "ann")]
        [InlineData(null, "")]
        public async Task ServiceBrowse_RefusesABareHostNameOrAMissingUserName_BeforeCallingTheServer(string address, string username)
        {
            // "BrowseDocumentsAndFolders" is the provider's type name, the key ServiceActions
            // uses.
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("BrowseDocumentsAndFolders");
            // A null address keeps the server's real Url, so that case tests only the empty user
            // name; "server01" is the bare host name, with a valid user.
            connection["ServerAddress"].Value = address ?? _server.Url;
            connection["Username"].Value = username;

            var result = await browse.GetChildrenAsync(_service_context, connection, null, settings, "", CancellationToken.None);

            // Forbidden with no calls recorded shows the refusal came before any request reached
            // the server.
            Assert.Equal(Service.StatusCodes.Forbidden, result.Status);
            Assert.Empty(_server.Calls);
        }

        private sealed class ServiceContext : Service.IContext
        {
            public readonly List<string> Log = new List<string>();
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { lock (Log) Log.Add(log_message); }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { lock (Log) Log.Add(exception.ToString()); }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// Registrations keyed by the provider's type name; a second registration with the same
        /// name replaces the first, and TAction is not kept.
        /// </summary>
        private sealed class ServiceActions : Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
