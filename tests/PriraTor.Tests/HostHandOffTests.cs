/*
 * Runs two integrations the way the main application hands work to them. The SharePoint.dll
 * plug-in is found and loaded by PluginManager from the built bin folder, configured through the
 * job's plug-in settings, and output against a local SharePoint server with empty document
 * references. The Paydock connector's AddCustomer browse is built from its assembly and run
 * through ConnectorsManager, ConnectorContext and its connection and field settings. The
 * application path is process-wide, so it is captured at construction and restored in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// What the main application hands to an integration: the legacy SharePoint plug-in's output run by the host's plug-in
    /// output with no previous document, and the Paydock connector's Add Customer browse run behind the host's licence gate
    /// through its Connector, ConnectorContext and settings.
    /// </summary>
    [Collection("GalmeVik")]
    public class HostHandOffTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "HostHandOffTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// Captured when the instance is built, so that Dispose can put back a path the SharePoint
        /// test changes.
        /// </summary>
        private readonly string _application_path = ApplicationInstance.ApplicationPath;

        public HostHandOffTests() => Directory.CreateDirectory(_temp);

        public void Dispose()
        {
            // Restored only when a path was set and has since changed. Tests in the "GalmeVik"
            // collection run one at a time, so none of them sees another's path.
            if (_application_path != null && _application_path != ApplicationInstance.ApplicationPath)
                ApplicationInstance.SetApplicationPath(_application_path);
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void SharePointPluginOutput_NoPreviousDocument_NoProfileForm_StoresTheDocumentWithoutAWindow()
        {
            using (var server = new SharePointStandIn.SharePointServer(14))
            {
                server.AddUser("ann", "pw", "Ann");
                server.AddWeb("/sites/acc", "Accounts").AddLibrary("Shared Documents").AddFolder("Out");
                var bin = Path.Combine(IntegrationServerProcess.FindRoot(), "bin");
                // Plug-ins are found from the application path, so the path is pointed at the
                // built bin folder before the search.
                if (ApplicationInstance.ApplicationPath != bin)
                    ApplicationInstance.SetApplicationPath(bin);
                var plugins = new PluginManager();
                Assert.True(plugins.FindAvailablePlugins(_context));
                var plugin = plugins.AvailablePlugins.Single(p => Path.GetFileName(p.DllPath) == "SharePoint.dll");
                // The plug-in is loaded only when it is not loaded already, and the assertion
                // fails if loading fails.
                Assert.True(plugin.IsLoaded || plugin.LoadPlugin());
                var job = PriraTor.Models.Job.Default();
                job.IntegrationType = plugin.Id;
                var values = new Dictionary<string, string> { ["Site"] = server.Url + "sites/acc/", ["Connector"] = "Advanced", ["Username"] = "ann", ["Password"] = "pw",
                                                             ["Folder"] = server.Url + "sites/acc/Shared Documents/Out", ["Show Profile Form"] = "No" };
                // Only parameters named in values are written, taken from both the connection and
                // the output parameter lists. Each is stored with its default, its encrypted and
                // path flags, and the new value; for example, "Show Profile Form" becomes "No".
                foreach (var parameter in plugin.ConnectionInterface.ConnectionParameters.Concat(plugin.OutputInterface.OutputParameters).Where(p => values.ContainsKey(p.ID)))
                    GalmeVik.Settings.ConfigHelper.SetSettingValue(job.PluginSettings.Properties, parameter.ID, parameter.DefaultValue,
                        Plugins_Code.PluginPropertyIsEncrypted(parameter), Plugins_Code.PluginPropertyIsPath(parameter), values[parameter.ID]);
                var document = Path.Combine(_temp, "letter.pdf");
                File.WriteAllText(document, "%PDF-1.4");
                // A window the output opens is closed (cancelled) and noted, as a user who did not expect it would.
                string opened = null;
                var timer = new Timer { Interval = 200 };
                // This is a Windows Forms timer, so it ticks only while a message loop runs on
                // this thread, such as the loop of a window shown during the output. It closes
                // every visible form and keeps the last one's type name.
                timer.Tick += (s, e) => { foreach (var form in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList()) { opened = form.GetType().Name; form.Close(); } };
                timer.Start();

                // A routing job's output, with the application's references as they are when no document came before.
                var result = Plugins_Code.OutputToPlugin(PluginSettingsContext.Create(true, IntPtr.Zero, new ReplacePlaceholderSettings(_context)), document, _context, job,
                    plugins, _context.DocumentReferences, new IntegrationDocumentReferences(), out var error);
                // Disposing the timer stops it before the assertions run.
                timer.Dispose();

                Assert.Null(opened);
                // 1 is the success result, and error explains any other result.
                Assert.True(result == 1, error);
                // The document arrives under the configured folder with its own file name and
                // content.
                Assert.Equal("%PDF-1.4", server.FindItem("/sites/acc/Shared Documents/Out/letter.pdf").Content);
            }
        }

        [Fact]
        public void PaydockAddCustomer_NoGatewayOnTheField_TakesTheConnectionsGateway()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Paydock", "Paydock.dll"));
            using (var manager = new ConnectorsManager())
            {
                manager.Initialise(_context);
                // The connector type is taken from the loaded assembly and built with the host
                // context's licence.
                var connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.Paydock.Client.Connector"), _context.License);
                using (var context = new ConnectorContext(connector, _context))
                {
                    // Actions are registered on the context before any action is looked up by id.
                    connector.RegisterActions(context);
                    var connection = manager.InitialiseConnectionSettings(connector, context);
                    connection["GatewayId"].Value = "gw-1";
                    connection["PublicKey"].Value = "pk-1";
                    // The secret key is stored encrypted, using the connector's own static
                    // EncryptPassword called through reflection with no instance.
                    connection["SecretKey"].Value = (string)assembly.GetType("PriraTor.Connectors.Paydock.Security.PasswordEncrypt").GetMethod("EncryptPassword").Invoke(null, new object[] { "sk-1" });
                    var action_id = "AddCustomer";
                    // action_id is passed by ref, so the lookup may change it when it falls back
                    // to a default.
                    var browse = connector.Actions.GetActionDescriptorByIdAllowingDefault<IKfiBrowse>(ref action_id).CreateInstance<IKfiBrowse>();
                    var field = manager.InitialiseActionSettings(connector, browse, context);
                    // Only card details are set on the field. GatewayId "gw-1" is set on the
                    // connection alone.
                    field["CardName"].Value = "Ann Smith";
                    field["CardNumber"].Value = "4111111111111111";
                    field["ExpiryDate"].Value = "09/29";

                    var browsed = ConnectorsUtil.ShowBrowseDialog(browse, context, connection, field, new List<string>(), new List<string>(), out var error);

                    // The request reaches the gateway service (its stand-in answers unpaid) instead of stopping for want of a gateway.
                    Assert.Equal(ConnectorActionResult.Error, browsed);
                    Assert.StartsWith("Add card failed - Payment required", error);
                }
            }
        }
    }
}
