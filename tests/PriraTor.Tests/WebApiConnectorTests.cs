using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using eDocs.Rest.Server;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using LorroTra.Server;
using MerchantWarrior.Server;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// Jobs of the web-API connectors in bin/Connectors against their services' stand-ins on 127.0.0.1 (stubs/LorroTra.Server,
    /// stubs/eDocs.Rest.Server, stubs/MerchantWarrior.Server), the connector's address setting pointed at it. The connectors
    /// are loaded and driven as in ConnectorJobsTests, through its test-side host (context, settings, field set definition,
    /// field set and references); a job that opens the connector's own window runs through the main application's host.
    /// </summary>
    [Collection("GalmeVik")]
    public class WebApiConnectorTests : IDisposable
    {
        /// <summary>
        /// xunit makes a new instance for every test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "WebApiConnectorTests-" + Guid.NewGuid().ToString("N"));

        public WebApiConnectorTests()
        {
            Directory.CreateDirectory(_temp);
        }

        public void Dispose()
        {
            // Recursive, so the scan.pdf each test writes goes with the folder.
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void LorroTra_UploadDocument_SignsInAndStoresTheDocumentWithItsUprnAndTags()
        {
            using (var server = new LorroTraServer())
            {
                // The database name, user and password set here must match the Database, Username
                // and Password connection settings below for the sign-in to succeed.
                var practice = server.AddDatabase("Practice");
                practice.Users["scanner"] = "secret";
                // The property list holds the UPRN that the upload's UPRN field names.
                practice.Properties.Add("100023336956");
                practice.Tags.AddRange(new[] { "Planning", "Rates", "Waste" });
                // The same context object is passed to loading and to the upload, so the connector
                // sees one host context throughout.
                var context = Host<IContext>("TestContext");
                // The folder name and DLL name are "LorroTraPM", while the Id checked below is
                // "DorlaLor"; the Id assertion confirms the type that was loaded is the expected
                // connector.
                var (connector, upload, connection, settings, fields) = LoadUploadConnector("LorroTraPM", "PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Client.Connector", context);
                connection["ServerUrl"].Value = server.Url;
                connection["Database"].Value = "Practice";
                connection["Username"].Value = "scanner";
                connection["Password"].Value = "secret";
                // Indexing by "UPRN" and "Tags" works only because these names came back from the
                // connector's built-in upload fields when the field set was built.
                fields.Fields["UPRN"].Value = "100023336956";
                // The two tag names are joined by "||||"; the assertions expect exactly "Planning"
                // and "Rates" stored, in that order, and not "Waste".
                fields.Fields["Tags"].Value = "Planning||||Rates";
                var document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF document");

                Assert.Equal("DorlaLor", connector.Id);
                // The two null arguments are passed as null; references go to a fresh
                // TestReferences collection that this test does not read.
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, Host<IDocumentReferenceCollection>("TestReferences"), null));

                // Single() fails the test if the server stored no document or more than one.
                var stored = practice.Documents.Single();
                // Comparing one tuple checks all four values at once, and a failure shows every
                // value side by side.
                Assert.Equal(("100023336956", "scan.pdf", "%PDF document", "scanner"), (stored.Uprn, stored.FileName, Encoding.UTF8.GetString(stored.Content), stored.UploadedBy));
                Assert.Equal(new[] { "Planning", "Rates" }, stored.Tags);
            }
        }

        [Fact]
        public void EdocsRest_UploadDocument_ConnectsAndProfilesTheDocumentInThePublicFolder()
        {
            // The library comes from ConnectorHttpJobsTests.EdocsLibrary, the same server setup
            // that class's tests use; the connection settings below give its URL, library, user
            // and password.
            using (var server = ConnectorHttpJobsTests.EdocsLibrary())
            {
                var context = Host<IContext>("TestContext");
                var (connector, upload, connection, settings, fields) = LoadUploadConnector("Alravia.eDocs.REST", "PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Connector", context);
                connection["ServiceUrl"].Value = server.Url;
                connection["Library"].Value = "DOCS";
                connection["UserId"].Value = "SCANNER";
                connection["Password"].Value = "secret";
                fields.Fields["DOCNAME"].Value = "Invoice 42";
                fields.Fields["AUTHOR_ID"].Value = "JSMITH";
                var document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF document");
                // Kept in a variable, unlike the LorroTra test, because the references the upload
                // adds are asserted afterwards.
                var references = Host<IDocumentReferenceCollection>("TestReferences");

                Assert.Equal("AlraVia.eDocs.Rest", connector.Id);
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, references, null));

                // No parent folder given: the library's public folder; no form given: the library's default form.
                var stored = server.Documents.Values.Single();
                // The profile values are cast to string, so a missing or differently typed entry
                // fails here rather than comparing unequal.
                Assert.Equal(("Invoice 42", "JSMITH", "DEF_PROF", "public"), ((string)stored.Profile["DOCNAME"], (string)stored.Profile["AUTHOR_ID"], (string)stored.Profile["FORM"], stored.Folder));
                Assert.Equal(("scan.pdf", "%PDF document"), (stored.Versions.Single().FileName, Encoding.UTF8.GetString(stored.Versions[0].Content)));
                // The upload must add exactly two references, the document id first and then its
                // version id.
                Assert.Equal(new[] { stored.Id, stored.Versions[0].Id }, references.Select(r => r.InternalValue));
            }
        }

        [Fact]
        public void EdocsRest_KfiColumnValueBrowse_ThePersonPickedInTheProfileColumnsLookup()
        {
            // Nested usings dispose the manager first and the server last.
            using (var server = ConnectorHttpJobsTests.EdocsLibrary())
            using (var manager = new ConnectorsManager())
            {
                // AppContext is the alias for GalmeVik.Common.AppContext, not System.AppContext;
                // its License is passed to the Connector wrapper.
                var app = new AppContext();
                manager.Initialise(app);
                var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Alravia.eDocs.REST", "Alravia.eDocs.REST.dll"));
                // The connector is wrapped in the host's Connector type, which takes the assembly,
                // the connector type and the license.
                var connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Connector"), app.License);
                // A job run by a user, where the connector's own windows may show.
                using (var application = new ConnectorContext(connector, app, new ReplacePlaceholderSettings(app), null, DialogFilter.Integrations, false))
                {
                    // Actions must be registered before the action descriptor is looked up from
                    // connector.Actions.
                    connector.RegisterActions(application);
                    var connection = manager.InitialiseConnectionSettings(connector, application);
                    connection["ServiceUrl"].Value = server.Url;
                    connection["Library"].Value = "DOCS";
                    connection["UserId"].Value = "SCANNER";
                    connection["Password"].Value = "secret";
                    // A local, because the descriptor lookup takes the id by ref.
                    var id = "BrowseColumnValues";
                    var browse = connector.Actions.GetActionDescriptorByIdAllowingDefault<IKfiBrowse>(ref id).CreateInstance<IKfiBrowse>();
                    var field = manager.InitialiseActionSettings(connector, browse, application);
                    var values = new List<string>();
                    // Starts as Error, so if the job throws before assigning, the result assertion
                    // still fails.
                    var browsed = ConnectorActionResult.Error;

                    // The dialog runs inside PickInLookup's STA thread; values and the out result
                    // are filled by the browse.
                    PickInLookup("John Smith", () => browsed = ConnectorsUtil.ShowBrowseDialog(browse, application, connection, field, values, new List<string>(), out _));

                    // An empty user error message shows the job reported no error, and any message
                    // box PickInLookup closed would show here.
                    Assert.Equal((ConnectorActionResult.UserAccepted, ""), (browsed, application.GetUserErrorMessage("")));
                    // The lookup row is picked by the name "John Smith", but the field receives
                    // "JSMITH", the value the connector returns for that row.
                    Assert.Equal(new[] { "JSMITH" }, values);
                }
            }
        }

        /// <summary>
        /// Runs the job on a thread of its own; once the lookup window lists a row with that value, selects it and presses OK
        /// (from a timer on the window's thread). A failure to pick is thrown after the job.
        /// </summary>
        private static void PickInLookup(string value, Action job)
        {
            // Set either by the timer when driving the window fails or by the job when it throws;
            // it is read only after Join, which makes the thread's write visible.
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A WinForms timer ticks on the thread that created it, and only while that thread
                // pumps messages, that is, while the job's modal window runs its loop.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // Once a row has been picked, later ticks only close message boxes and do not
                // click again.
                var done = false;
                timer.Tick += (s, e) =>
                {
                    // An error the job shows the user is closed here; its message is asserted with the job's result.
                    Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"))?.Close();
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "LookupItemsForm");
                    // Nothing happens until the lookup window is visible.
                    if (form == null || done) return;
                    // The grid and OK button are private fields of the form, reached by reflection
                    // by their field names.
                    var grid = (DataGridView)form.GetType().GetField("List_DataGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // The static Equals also handles cells whose value is null.
                    var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, value)));
                    // Waits for a later tick while the rows have not been filled yet.
                    if (row == null) return;
                    done = true;
                    // On failure the dialog is closed with Abort, so the job returns and the
                    // thread ends instead of leaving the window open.
                    try { grid.CurrentCell = row.Cells[0]; ((Button)form.GetType().GetField("OK_Button", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick(); }
                    catch (Exception ex) { error = ex; form.DialogResult = DialogResult.Abort; }
                };
                timer.Start();
                // The job's exception is kept, so the thread ends normally and the failure is
                // rethrown on the test thread.
                try { job(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            // WinForms windows need a single-threaded apartment thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 30 seconds; if the thread has not finished, the test fails with this
            // message.
            Assert.True(thread.Join(30000), "the lookup window did not close");
            // The job's or the timer's exception becomes the inner exception, so its own stack
            // trace is kept.
            if (error != null) throw new Exception("picking in the lookup window failed", error);
        }

        [Fact]
        public void MerchantWarrior_AddCard_SendsTheCardToTheTokenServiceAndReportsItsRefusal()
        {
            // A billing service: the stand-in declines every card, as an unpaid merchant account would be.
            using (var server = new MerchantWarriorServer())
            {
                // The merchant UUID and key must match the MerchantUuid setting and the encrypted
                // ApiKey set below.
                server.AddMerchant("mw-uuid", "api-key");
                var context = Host<IContext>("TestContext");
                var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "MerchantWarrior", "MerchantWarrior.dll"));
                // By name: the assembly also holds the WPF API key window, which Mono can't load, so GetTypes() fails here.
                var connector = (IConnector)Activator.CreateInstance(assem.GetType("PriraTor.Connectors.MerchantWarrior.Client.Connector"));
                // A fresh registry, so only this connector's actions are in it.
                var actions = new Actions();
                connector.RegisterActions(context, actions);
                // Indexing throws KeyNotFoundException if the connector registers no IKfiBrowse
                // action.
                var browse = (IKfiBrowse)actions.Factories[typeof(IKfiBrowse)]();
                var connection = Host<ISettings>("TestSettings");
                var field = Host<ISettings>("TestSettings");
                // The settings must be declared before they are indexed by name below.
                Assert.True(connector.SettingDefinitions(context, connection));
                Assert.True(browse.SettingDefinitions(context, field));
                connection["ServiceAddress"].Value = server.Url;
                connection["MerchantUuid"].Value = "mw-uuid";
                // The key is stored as the API key window stores it: encrypted by the connector's PasswordEncrypt.
                connection["ApiKey"].Value = (string)assem.GetType("PriraTor.Connectors.MerchantWarrior.Security.PasswordEncrypt")
                                                          .GetMethod("EncryptPassword").Invoke(null, new object[] { "api-key" });
                field["CardName"].Value = "J Citizen";
                field["CardNumber"].Value = "4111111111111111";
                // The expiry "08/27" is expected to go out as month "08" and year "27".
                field["ExpiryDate"].Value = "08/27";
                var display_values = new List<string>();

                // Failure, because the server declines the card; no display value may be added.
                Assert.Equal(ActionResult.Failure, browse.ShowBrowseDialog(context, connection, field, display_values, new List<string>()));

                // Single() requires exactly one request to the server; its tuple is deconstructed
                // into method, path and form parameters.
                var (method, path, parameters) = server.Requests.Single();
                Assert.Equal(("POST", "/token/", "addCard"), (method, path, parameters["method"]));
                // Each expected value is paired by position with a parameter name; cardGlobal is
                // expected as "0" though no setting for it is filled in.
                Assert.Equal(new[] { "J Citizen", "4111111111111111", "08", "27", "0" }, new[] { "cardName", "cardNumber", "cardExpiryMonth", "cardExpiryYear", "cardGlobal" }.Select(p => parameters[p]));
                Assert.Empty(display_values);
                // UserErrors is a public field on the nested test context type, read by reflection
                // because that type is not visible here.
                var user_errors = (List<string>)context.GetType().GetField("UserErrors").GetValue(context);
                Assert.Equal("Add card failed - Transaction declined [-2].", user_errors.Single());
            }
        }

        #region Test-side host: ConnectorJobsTests' host types and an action registry

        /// <summary>
        /// Finds a non-public nested type of ConnectorJobsTests by name and constructs it with
        /// args; the NonPublic flag lets it use non-public constructors too, and a misspelt name
        /// makes CreateInstance throw.
        /// </summary>
        private static T Host<T>(string type_name, params object[] args)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic),
                                               BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>
        /// As ConnectorJobsTests.LoadUploadConnector (settings, built-in fields, the first upload action registered), with the
        /// connector type named: these assemblies also hold WPF windows, which Mono can't load, so GetTypes() fails here.
        /// </summary>
        private static (IConnector, IUploadDocument, ISettings, ISettings, IFieldSet) LoadUploadConnector(string name, string connector_type, IContext context)
        {
            // Each connector's DLL is expected in a folder of the same name under bin/Connectors.
            var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", name, name + ".dll"));
            var connector = (IConnector)Activator.CreateInstance(assem.GetType(connector_type));
            var actions = new Actions();
            connector.RegisterActions(context, actions);
            // Because RegsiterType keeps the first factory for a type, this is the first upload
            // action the connector registered; each call to the factory makes a new instance.
            var upload = (IUploadDocument)actions.Factories[typeof(IUploadDocument)]();
            var connection_settings = Host<ISettings>("TestSettings");
            Assert.True(connector.SettingDefinitions(context, connection_settings));
            var upload_settings = Host<ISettings>("TestSettings");
            // Upload settings are declared before asking for the built-in fields, which are given
            // both settings sets.
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            var definition = Host<IFieldSetDefinition>("TestFieldSetDefinition");
            // Any result but Failure is accepted.
            Assert.NotEqual(ActionResult.Failure, upload.GetBuiltinUploadFields(context, connection_settings, upload_settings, definition));
            // FieldNames is a public field of TestFieldSetDefinition, filled by
            // GetBuiltinUploadFields; its names become the field set's fields.
            var field_names = (List<string>)definition.GetType().GetField("FieldNames").GetValue(definition);
            return (connector, upload, connection_settings, upload_settings, Host<IFieldSet>("TestFieldSet", field_names));
        }

        /// <summary>
        /// Records one factory per action interface, in place of the application's registry, so a
        /// test can create an action directly by its interface type.
        /// </summary>
        private class Actions : IConnectorActions
        {
            public readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();

            /// <summary>
            /// The method name is spelt as IConnectorActions declares it.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                // A later registration for the same action type is ignored: the first one wins.
                if (!Factories.ContainsKey(typeof(TAction)))
                    Factories.Add(typeof(TAction), provider_factory);
            }
        }

        #endregion
    }
}
