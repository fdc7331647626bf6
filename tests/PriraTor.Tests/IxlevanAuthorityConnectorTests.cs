/*
 * These tests load the Ixlevan Authority Purchases connector assembly and drive it through the
 * host's ConnectorsManager, ConnectorsUtil and ConnectorWrapper. They run against an in-process
 * AuthorityApiServer seeded with creditors, purchase order totals and purchase order lines. The
 * constructor loads the connector, registers its actions, builds its connection settings and
 * points them at that server with the "scanner"/"secret" user. Each fact gets an action through
 * the Action and Settings helpers, fills its settings or upload fields, and runs it through the
 * host. It then checks the returned result along with what the server recorded in Requests,
 * HeldInvoices and Attachments. Every test instance has its own temp folder, manager and server,
 * and Dispose releases all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using GalmeVik.Common;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Ixlevan.Authority.Server;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Ixlevan Authority Purchases connector (012) as the main application's connector host builds it from
    /// bin/Connectors/Ixlevan.Authority.Purchases, against the Authority API stand-in (stubs/Ixlevan.Authority.Server) that
    /// its API Base URL setting points at. No licence is installed, so the host refuses the connector; its jobs run behind
    /// that gate through the host's own context, settings, field sets and ConnectorsUtil, as for the FileSystem connector.
    /// Its search windows are WPF, which does not run here: the browses run their primary queries.
    /// </summary>
    [Collection("GalmeVik")]
    public class IxlevanAuthorityConnectorTests : IDisposable
    {
        /// <summary>
        /// Gives each test instance its own temp folder, named with the GUID in "N" format (32 hex
        /// digits, no dashes) so that runs never share a path; Dispose deletes it recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "IxlevanAuthorityConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly AuthorityApiServer _server = new AuthorityApiServer();
        private readonly Connector _connector;
        private readonly ConnectorContext _application;
        private readonly ConnectorSettings _connection;

        public IxlevanAuthorityConnectorTests()
        {
            // The folder must exist before the upload tests write their documents into it.
            Directory.CreateDirectory(_temp);
            // The manager must be initialised with the context before it can build the connection
            // or action settings further down.
            _manager.Initialise(_context);
            // These credentials match the Username and Password set at the end of the constructor.
            // The validation test changes the password to force a failed sign-in.
            _server.AddUser("scanner", "secret");
            // Seed data that the tests refer to by id: creditors 501 and 502, and order 9001 for
            // creditor 501, whose two lines of 55.0 add up to its 110.0 total. Order 9002 belongs
            // to creditor 502.
            _server.Add("creditorcategorysites", new { creditorName = "Acme Supplies", creditorId = 501, categoryCode = 1, siteNumber = 1, sitePayeeName = "Acme" });
            _server.Add("creditorcategorysites", new { creditorName = "Bolt Hardware", creditorId = 502, categoryCode = 2, siteNumber = 1, sitePayeeName = "Bolt" });
            _server.Add("availablepurchaseorderstotals", new { orderId = 9001, creditorId = 501, categoryCode = 1, orderTotalGstInclusive = 110.0, description = "Paper" });
            _server.Add("availablepurchaseorders", new { creditorId = 501, categoryCode = 1, orderId = 9001, orderLineId = 1, description = "A4 paper", outstandingValueGstInclusive = 55.0 });
            _server.Add("availablepurchaseorders", new { creditorId = 501, categoryCode = 1, orderId = 9001, orderLineId = 2, description = "Toner", outstandingValueGstInclusive = 55.0 });
            _server.Add("availablepurchaseorders", new { creditorId = 502, categoryCode = 2, orderId = 9002, orderLineId = 1, description = "Bolts", outstandingValueGstInclusive = 20.0 });

            // FindRoot gives the repository root, so the connector must already be built into
            // bin/Connectors before these tests can load it.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Ixlevan.Authority.Purchases", "Ixlevan.Authority.Purchases.dll"));
            // By name: the assembly also holds WPF windows, which Mono can't load, so GetTypes() fails here.
            _connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Connector"), _context.License);
            // Actions are registered against this context before any action or settings are
            // created from the connector.
            _application = new ConnectorContext(_connector, _context);
            _connector.RegisterActions(_application);
            // Connection settings start from the connector's defaults. ApiBaseUrl is then replaced
            // so that every call reaches the in-process server.
            _connection = _manager.InitialiseConnectionSettings(_connector, _application);
            _connection["ApiBaseUrl"].Value = _server.Url;
            _connection["Username"].Value = "scanner";
            _connection["Password"].Value = "secret";
        }

        public void Dispose()
        {
            // Disposal runs in this order: the application context, then the manager, then the
            // server, and the temp folder last.
            _application.Dispose();
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Tests pass an empty id to get the connector's default action of interface T. The id is
        /// passed by ref, so the lookup can rewrite it.
        /// </summary>
        private T Action<T>(string id) where T : class, IActionProvider
            => _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref id).CreateInstance<T>();

        /// <summary>
        /// Each call builds a fresh set of action settings filled with the connector's defaults.
        /// </summary>
        private ConnectorSettings Settings(IActionProvider action) => _manager.InitialiseActionSettings(_connector, action, _application);

        [Fact]
        public void Configure_HostRefusesTheUnlicensedConnector_SettingsFollowTheAuthenticationType()
        {
            // The connector id comes from its folder name. CheckLicense refuses browsing and
            // upload because no licence is present, yet the validation and table query support
            // flags are still reported.
            Assert.Equal("Ixlevan.Authority.Purchases", _connector.Id);
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsKfiBrowsing));
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            Assert.True(_connector.SupportsValidation && _connector.SupportsTableQuery);

            var settings = _manager.InitialiseConnectionSettings(_connector, _application);
            // This set is built fresh, so it holds the connector's default URL rather than the
            // server URL the constructor assigned to the shared connection.
            Assert.Equal("http://apiserver.example:32302/", settings["ApiBaseUrl"].Value);
            // Applying edit initialisation sets visibility for the default authentication type:
            // credential fields are shown and the OAuth fields are hidden.
            settings.OnInitialisedForEdit(_application, settings);
            Assert.True(settings["Username"].Visible);
            Assert.False(settings["ClientId"].Visible);
            var value = "OAuth";
            var cancel = false;
            // The proposed value "OAuth" goes in by ref alongside "Login". The handler returns
            // true and flips visibility, hiding the credentials and showing the client id,
            // authorisation URL and redirect URL.
            Assert.True(ConnectorsUtil.SettingChangeHandler(_application, settings["AuthenticationType"], settings, settings, ref value, "Login", ref cancel));
            Assert.False(settings["Username"].Visible || settings["Password"].Visible);
            Assert.True(settings["ClientId"].Visible && settings["AuthorisationUrl"].Visible && settings["RedirectUrl"].Visible);
        }

        [Fact]
        public void KfiBrowse_PrimaryQuerySignsInAndFindsTheCreditor_AFilledFieldIsKept_AnUnknownPropertyIsAnError()
        {
            var browse = Action<IKfiBrowse>("");
            var field = Settings(browse);
            // Braced names in the formats are replaced with record properties. For creditor 502,
            // display becomes "Bolt Hardware (502)" and hidden becomes "502".
            field["BrowseMode"].Value = "Select Creditor";
            field["PrimaryQuery"].Value = "CreditorName eq 'Bolt Hardware'";
            field["DisplayValueFormat"].Value = "{CreditorName} ({CreditorId})";
            field["HiddenValueFormat"].Value = "{CreditorId}";
            var display = new List<string>();
            var hidden = new List<string>();

            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(browse, _application, _connection, field, display, hidden, out _));
            Assert.Equal(new[] { "Bolt Hardware (502)" }, display);
            Assert.Equal(new[] { "502" }, hidden);
            // The sign-in POST is the first request recorded, so the browse authenticates before
            // it queries.
            Assert.Equal("POST /api/v2/authority/login", _server.Requests[0]);

            // A field with a value keeps it (the Existing Value Action's default); an empty one asks again.
            field["PrimaryQuery"].Value = "Region eq 'North'";
            // The display list still holds the earlier value, so the browse returns it unchanged
            // and never evaluates the new query with its unknown property.
            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(browse, _application, _connection, field, display, hidden, out _));
            Assert.Equal(new[] { "Bolt Hardware (502)" }, display);
            // An empty display list forces a new query, and the unknown property Region comes back
            // as an Error result with its message stored on the application context.
            Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.GetListValues(browse, _application, _connection, field, new List<string>(), hidden, out _));
            Assert.Contains("Could not find a property named 'Region'", _application.GetUserErrorMessage(""));
        }

        [Fact]
        public void ModuleParametersLookup_FormatsTheOcrModulesParameters()
        {
            // The server keys are camelCase while the placeholders are PascalCase. The expected
            // "OCR/Y" shows the two still match.
            _server.ModuleParameters = new Newtonsoft.Json.Linq.JObject { ["invoiceAttachmentType"] = "OCR", ["displayBankDetails"] = "Y" };
            var lookup = Action<IKfiBrowse>("LookupModuleParameters");
            var field = Settings(lookup);
            field["DisplayValueFormat"].Value = "{InvoiceAttachmentType}/{DisplayBankDetails}";
            var display = new List<string>();

            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(lookup, _application, _connection, field, display, new List<string>(), out _));
            Assert.Equal(new[] { "OCR/Y" }, display);
        }

        /// <summary>
        /// Builds the default upload action and its settings, fills a "Root" definition with the
        /// connector's built-in upload fields, and turns a read-only copy of that definition into
        /// the field set the upload fills in.
        /// </summary>
        private (IUploadDocument, ConnectorSettings, FieldSet) Upload()
        {
            var upload = Action<IUploadDocument>("");
            var upload_settings = Settings(upload);
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application, _connection, upload_settings, definition));
            return (upload, upload_settings, FieldSet.FromDefinition(definition.AsReadOnly()));
        }

        /// <summary>
        /// The cast fails if the named field is not a TargetField.
        /// </summary>
        private static void Set(IFieldSet set, string field, string value) => ((TargetField)set.Fields[field]).Value = value;

        [Fact]
        public void Upload_HeldInvoiceWithPoTotals_PostsTheInvoiceThenAttachesTheDocument()
        {
            var (upload, upload_settings, fields) = Upload();
            // Invoice Type keeps its default, which this test shows posts an "ordertotals" held
            // invoice against order 9001.
            Set(fields, "Purchase Order Id", "9001");
            Set(fields, "Invoice Number", "INV-1");
            Set(fields, "Invoice Description", "Paper");
            Set(fields, "Invoice Value", "110.00");
            Set(fields, "GST Value", "10.00");
            Set(fields, "Attachment Description", "Scanned invoice");
            var document = Path.Combine(_temp, "invoice.pdf");
            File.WriteAllText(document, "%PDF invoice");
            var references = new DocumentReferences();

            // The upload posts the held invoice first. It then attaches the document under the new
            // invoice's id and records that id in the references.
            Assert.Equal(ActionResult.Success, upload.UploadDocument(_application, _connection, upload_settings, fields, document, null, references, new DocumentInfo()));

            var invoice = _server.HeldInvoices.Single();
            // A single tuple comparison checks the kind, order id, invoice reference and value of
            // the one posted invoice.
            Assert.Equal(("ordertotals", 9001, "INV-1", 110.0), ((string)invoice["kind"], (int)invoice["purchaseOrderId"], (string)invoice["invoiceReference"], (double)invoice["invoiceValue"]));
            var attachment = _server.Attachments.Single();
            Assert.Equal(((long)invoice["id"], "invoice.pdf", "Scanned invoice", "%PDF invoice"),
                         (attachment.HeldInvoiceId, attachment.FileName, attachment.Description, System.Text.Encoding.ASCII.GetString(attachment.Data)));
            // RecordId's internal value is the held invoice id written as text.
            Assert.Equal(((long)invoice["id"]).ToString(), references.ItemByName("RecordId").InternalValue);
        }

        [Fact]
        public void Upload_PoLinesPostEachLine_WithoutPoTheServerRefusesAnUnknownCreditor()
        {
            var (upload, upload_settings, fields) = Upload();
            Set(fields, "Invoice Type", "Held Invoice with PO Lines");
            Set(fields, "Invoice Number", "INV-2");
            Set(fields, "Invoice Description", "Toner");
            // With Attach Document set to "No", the invoice is posted with no attachment, as the
            // later Assert.Empty confirms.
            Set(fields, "Attach Document", "No");
            // The host's field sets start ignored until the job's fields use them.
            var line = (FieldSet)fields.FieldSets["Invoice Lines"].FieldSets["Line[1]"];
            line.IsIgnored = false;
            Set(line, "Purchase Order Id", "9001");
            Set(line, "Purchase Order Line Id", "2");
            Set(line, "Value", "50.00");
            var document = Path.Combine(_temp, "invoice.pdf");
            File.WriteAllText(document, "%PDF invoice");

            Assert.Equal(ActionResult.Success, upload.UploadDocument(_application, _connection, upload_settings, fields, document, null, new DocumentReferences(), new DocumentInfo()));
            var posted = _server.HeldInvoices.Single();
            Assert.Equal("orderlines", (string)posted["kind"]);
            // The posted invoice carries the line's order id, line id and value inside its
            // invoiceLines array.
            Assert.Equal((9001, 2, 50.0), ((int)posted["invoiceLines"][0]["purchaseOrderId"], (int)posted["invoiceLines"][0]["purchaseOrderLineId"], (double)posted["invoiceLines"][0]["value"]));
            Assert.Empty(_server.Attachments);

            // The same fields are reused with the type switched to one without a PO. Creditor 999
            // was never seeded, so the server refuses it and HeldInvoices still holds only the
            // earlier invoice.
            Set(fields, "Invoice Type", "Held Invoice without PO");
            Set(fields, "Creditor", "999");
            Assert.Equal(ActionResult.Error, upload.UploadDocument(_application, _connection, upload_settings, fields, document, null, new DocumentReferences(), new DocumentInfo()));
            Assert.Contains("Creditor 999 does not exist.", _application.GetUserErrorMessage(""));
            Assert.Single(_server.HeldInvoices);
        }

        /// <summary>
        /// A route's upload with OAuth sign-in and no token, as UploadUtil hands it to the host's ConnectorWrapper: the routing
        /// context accepts no dialogs, so the upload ends with the connectors' sign-in error rather than waiting on a sign-in window.
        /// </summary>
        [Fact]
        public void RouteUpload_OAuthWithoutAToken_EndsInTheSignInErrorRatherThanAWindow()
        {
            // Settings travel the way they do for a route: they are loaded through the wrapper
            // from a store on a default upload model, edited, and saved back.
            var upload = PriraTor.Models.Upload.Default();
            var route = new GalmeVik.Integrations.IntegrationContext(_context, null, new ReplacePlaceholderSettings(_context), true);
            var wrapper = new GalmeVik.Integrations.Wrappers.ConnectorWrapper(_connector, _context);
            var connection_store = new GalmeVik.Integrations.UploadConnectionSettingsStore(upload);
            var connection = wrapper.LoadConnectionSettings(route, connection_store, false);
            (connection["ApiBaseUrl"].Value, connection["AuthenticationType"].Value, connection["ClientId"].Value) = (_server.Url, "OAuth", "prirator_client");
            (connection["AuthorisationUrl"].Value, connection["RedirectUrl"].Value) = (_server.Url + "core/connect/authorize", "http://localhost:5000/");
            // Saving must happen before the provider loads its settings and fields, because the
            // upload reads the connection back through this store.
            wrapper.SaveConnectionSettings(route, connection_store, connection);
            var provider = wrapper.UploadProviders.Single();
            var upload_store = GalmeVik.Integrations.ActionSettingsStore.ForUpload(upload);
            var upload_settings = provider.LoadSettings(route, upload_store, null);
            // An empty root set; the provider loads the connector's upload fields into it.
            var fields = new GalmeVik.Uploads.UploadFieldInternal { FieldName = "Root", ObjectType = PriraTor.Models.UploadFieldObjectTypes.Set, Fields = new List<GalmeVik.Uploads.UploadFieldInternal>() };
            provider.LoadUploadFields(route, connection, upload_settings, fields);
            var values = new Dictionary<string, string> { ["Purchase Order Id"] = "9001", ["Invoice Number"] = "INV-R1", ["Invoice Description"] = "Paper", ["Invoice Value"] = "110.00", ["GST Value"] = "10.00" };
            // Named fields take the test values, and every other field falls back to its static
            // value.
            foreach (var field in fields.Fields)
                field.Value = values.TryGetValue(field.FieldName, out var value) ? value : field.StaticValue;
            var document = Path.Combine(_temp, "routed.pdf");
            File.WriteAllText(document, "%PDF routed");
            var replacer = new GalmeVik.Uploads.UploadPlaceholderReplacer(new GalmeVik.Uploads.UploadRowData(new List<PriraTor.Models.UploadField>(), null, route.ReplaceSettings));
            string error = null;

            // Running on a task means a blocking sign-in window shows up as a timeout instead of
            // hanging the test run.
            var run = System.Threading.Tasks.Task.Run(() => provider.UploadDocument(route, connection_store, connection, upload_store, upload_settings, fields,
                document, "", null, route.ReplaceSettings, replacer, null, _context, null, out _, out error));

            Assert.True(run.Wait(TimeSpan.FromSeconds(30)), "the route waits on a sign-in window");
            // The provider returns false and puts the sign-in message in error.
            Assert.False(run.Result);
            Assert.Contains("OAuth Sign-In must be performed in the connection settings panel", error);
            // No request reaches the server at all, not even a sign-in.
            Assert.Empty(_server.Requests);
        }

        [Fact]
        public async System.Threading.Tasks.Task TableQuery_PurchaseOrderLinesOfTheCreditorsOrders_InTheirReturnColumns()
        {
            // The id is passed by ref to the lookup, so it is held in a local variable.
            var id = "PurchaseOrderLines";
            var descriptor = _connector.Actions.GetActionDescriptorByIdAllowingDefault<ITableQuery>(ref id);
            var query = descriptor.CreateInstance<ITableQuery>();
            var settings = Settings(query);
            settings["CreditorId"].Value = "501";
            // OrderIds is comma-separated. ReturnColumns uses pipes to separate "Name={Property}"
            // pairs, which yields the two columns Line and Item.
            settings["OrderIds"].Value = "9001,9002";
            settings["ReturnColumns"].Value = "Line={OrderLineId}|Item={Description}";

            // The query runs through the manager rather than being called directly, and the table
            // comes back in result.Value.
            var result = await _manager.ExecuteTableQueryAsync(_application, descriptor, query, _connection, settings, CancellationToken.None);

            Assert.Equal(new[] { "Line", "Item" }, result.Value.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // Only order 9001's two lines are returned: 9002 is in OrderIds but belongs to
            // creditor 502, so the CreditorId filter drops it.
            Assert.Equal(new[] { "1|A4 paper", "2|Toner" }, result.Value.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1]));
        }

        [Fact]
        public void Validation_EachValueMustBeARecord_AFailedSignInIsReported()
        {
            var validation = Action<IValidation>("");
            var settings = Settings(validation);
            // Validation checks values against creditors by default.
            Assert.Equal("Creditor", settings["ValidationType"].Value);
            var errors = new List<string>();

            // An invalid value still gives UserAccepted: failures show up as valid being false
            // plus one message per bad value, here for 999 and "x" but not for 501.
            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.ValidateValues(validation, _application, _connection, settings, new[] { "501", "999", "x" }, out var valid, errors));
            Assert.False(valid);
            Assert.Equal(new[] { "'999' is not a valid Creditor", "'x' is not a valid Creditor" }, errors);

            settings["ValidationType"].Value = "Purchase Order Line";
            errors.Clear();
            // "2" passes as a purchase order line because order 9001 has a line with id 2.
            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.ValidateValues(validation, _application, _connection, settings, new[] { "2" }, out valid, errors));
            Assert.True(valid);

            // The wrong password makes sign-in fail. The call then returns Error and appends a
            // message containing the HTTP status 401.
            _connection["Password"].Value = "wrong";
            Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.ValidateValues(validation, _application, _connection, settings, new[] { "2" }, out valid, errors));
            Assert.False(valid);
            Assert.Contains("(401)", errors.Last());
        }
    }
}
