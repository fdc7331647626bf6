/*
 * Runs the connector assembly from its build folder against an in-process SkyApiServer that also
 * acts as the process's HTTPS proxy. The constructor starts the server, registers one application
 * client, trusts the server's certificate through both the ServicePointManager callback and Mono's
 * TLS trust anchors, and points the default proxy and the https_proxy variable at it; Dispose
 * undoes each of these. Every test calls Load to create the connector, collect its registered
 * actions and fill a connection whose stored sign-in has already expired. It then seeds funds or
 * constituents on the server, drives a browse or upload provider, and checks what the server
 * recorded. Host objects such as the context and settings come from private nested types of
 * ConnectorJobsTests, created through ConnectorJobs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using SkyApi.Server;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Raiser's Edge NXT connector (080) as the host loads it from bin/Connectors/Raisers Edge NXT, driven through
    /// the client SDK against the SKY API stand-in (stubs/SkyApi.Server). The connector's service hosts are fixed, so
    /// the process reaches them through its web proxy, which the stand-in is, trusting the stand-in's certificate (the
    /// proxy is the process's, so these tests run apart from the others).
    /// </summary>
    [CollectionDefinition("Process web proxy", DisableParallelization = true)]
    public class ProcessWebProxyCollection { }

    /// <summary>
    /// xUnit builds a fresh instance for every test, so each test gets its own server, temp folder
    /// and proxy settings, and Dispose restores them after that test alone.
    /// </summary>
    [Collection("Process web proxy")]
    public class RaisersEdgeNxtTests : IDisposable
    {
        /// <summary>
        /// The constructor registers these credentials with the server, and Load writes them into
        /// the connection. The expired token carries REFRESH_TOKEN, so the server accepts its
        /// refresh.
        /// </summary>
        private const string CLIENT_ID = "app-1", CLIENT_SECRET = "secret-1", REFRESH_TOKEN = "refresh-1";
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance has its own folder.
        /// It holds the server certificate under "cert" and any document a test writes, and Dispose
        /// deletes it recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "RaisersEdgeNxtTests-" + Guid.NewGuid().ToString("N"));
        private readonly SkyApiServer _sky;
        /// <summary>
        /// This and the next field are read by field initialisers, before the constructor body
        /// replaces them, so Dispose can put back the values the process had.
        /// </summary>
        private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;
        private readonly string _httpsProxy = System.Environment.GetEnvironmentVariable("https_proxy");
        /// <summary>
        /// Kept so that Dispose can remove this same delegate instance from the process-wide
        /// multicast callback.
        /// </summary>
        private readonly RemoteCertificateValidationCallback _trust;
        /// <summary>
        /// Resolved by name, so it is null wherever Mono.Security's type cannot be loaded. The
        /// null-conditional calls in the constructor and Dispose then skip the Mono trust-anchor
        /// steps.
        /// </summary>
        private readonly object _monoTls = Type.GetType("Mono.Security.Interface.MonoTlsSettings, Mono.Security")?.GetProperty("DefaultSettings").GetValue(null);

        public RaisersEdgeNxtTests()
        {
            // The server keeps its certificate files under the temp folder, which is why the
            // folder is deleted only after the server is disposed.
            _sky = new SkyApiServer(Path.Combine(_temp, "cert"));
            _sky.AddClient(CLIENT_ID, CLIENT_SECRET, REFRESH_TOKEN);
            // Accepts a certificate that already passes normal validation, and otherwise only one
            // whose hash string matches the server's own certificate.
            _trust = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None || certificate?.GetCertHashString() == _sky.Certificate.GetCertHashString();
            // Added with += so any callback already set for the process stays in the chain.
            ServicePointManager.ServerCertificateValidationCallback += _trust;
            // Mono's HttpClient checks certificates against its TLS settings' trust anchors rather than the callback.
            _monoTls?.GetType().GetProperty("TrustAnchors").SetValue(_monoTls, new X509CertificateCollection { _sky.Certificate });
            // HttpWebRequest takes the process's default proxy; Mono's HttpClient takes it from the environment.
            WebRequest.DefaultWebProxy = new WebProxy(_sky.ProxyAddress, false, new[] { "^127\\.0\\.0\\.1$", "^localhost$" });
            System.Environment.SetEnvironmentVariable("https_proxy", _sky.ProxyAddress.ToString());
        }

        public void Dispose()
        {
            // The process-wide settings are restored first, then the server is stopped, and only
            // then is the folder holding its certificate removed.
            WebRequest.DefaultWebProxy = _proxy;
            System.Environment.SetEnvironmentVariable("https_proxy", _httpsProxy);
            ServicePointManager.ServerCertificateValidationCallback -= _trust;
            _monoTls?.GetType().GetProperty("TrustAnchors").SetValue(_monoTls, null);
            _sky.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void Authorise_StoredSignInIsRefreshedOnceAndSavedToTheSetting()
        {
            // AddFund returns the fund's id, which the lookup query below embeds.
            var fund = _sky.AddFund("General Fund", "GEN");
            var (connector, actions, context, connection) = Load();
            var (browse, field) = LookupBrowse(actions, context, "Fund/ID/Equals/" + fund);
            // Captured before any call so that the test can show the setting was rewritten by the
            // refresh.
            var token_before = connection["AuthorisationToken"].Value;

            Assert.Equal("RaisersEdgeNxt", connector.Id);
            // The first call finds the token expired and refreshes it. The second call reuses the
            // saved token, which is why only one token POST is expected below.
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(context, connection, field, new List<string>(), new List<string>()));
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(context, connection, field, new List<string>(), new List<string>()));

            // The expired token was refreshed with the application's credentials once; the new one went back to the setting.
            Assert.Equal(1, _sky.Requests.Count(r => r == "POST oauth2.sky.eltelix.com/token"));
            // Deserialising the saved setting shows the new token's expiry and the tenant_id the
            // server returned alongside it.
            var saved = TokenSerializer.Deserialize(connection["AuthorisationToken"].Value);
            Assert.NotEqual(token_before, connection["AuthorisationToken"].Value);
            Assert.False(saved.IsExpired);
            Assert.Equal("tenant-1", saved.AdditionalProperties["tenant_id"]);
        }

        [Fact]
        public void KfiBrowse_LookupQueryFindsTheFundInTheFieldsFormats()
        {
            _sky.AddFund("General Fund", "GEN");
            var building = _sky.AddFund("Building Fund", "BLD");
            var (_, actions, context, connection) = Load();
            // The second fund is queried so that a match cannot just be the first record the
            // server holds.
            var (browse, field) = LookupBrowse(actions, context, "Fund/ID/Equals/" + building);
            var display = new List<string>();
            var hidden = new List<string>();

            // The display format fills "{Description} ({Lookup Id})", so "Building Fund" with
            // "BLD" becomes "Building Fund (BLD)". The hidden format "{Id}" gives the fund id.
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(context, connection, field, display, hidden));
            // A list starts with a blank entry, so nothing is picked until the user picks.
            Assert.Equal(new[] { "", "Building Fund (BLD)" }, display);
            Assert.Equal(new[] { "", building }, hidden);

            // A fund the service does not know is an error with its message.
            field["LookupQuery"].Value = "Fund/ID/Equals/999";
            // The same display and hidden lists are passed again; only the result and the recorded
            // user error are checked.
            Assert.Equal(ActionResult.Error, browse.GetFieldValues(context, connection, field, display, hidden));
            Assert.Equal("Fund not found", UserErrors(context).Last());
        }

        [Fact]
        public void UploadGiftBatch_CreatesTheGiftWithItsSplitPaymentAndDocument()
        {
            var constituent = _sky.AddConstituent("Ada", "Lovelace");
            var fund = _sky.AddFund("General Fund", "GEN");
            var (_, actions, context, connection) = Load();
            // Factories keeps the first provider registered for IUploadDocument, which is the gift
            // batch upload.
            var upload = (IUploadDocument)actions.Factories[typeof(IUploadDocument)]();
            var upload_settings = ConnectorJobs<ISettings>("TestSettings");
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            // The connector fills this definition with its built-in fields, and FromDefinition
            // turns it into the host's editable field set.
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(context, connection, upload_settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            Set(fields, "Constituent ID", constituent);
            Set(fields, "Amount", "125.50");
            Set(fields, "Type", "Donation");
            Set(fields, "Date", "2024-03-01");
            // Use clears IsIgnored on both "Gift Splits" and "Gift Split 1", so the split is sent
            // with the gift.
            Set(Use(fields, "Gift Splits", "Gift Split 1"), "Amount", "125.50");
            Set(Use(fields, "Gift Splits", "Gift Split 1"), "Fund", fund);
            Set(Use(fields, "Payments", "Payment 1"), "Payment Method", "Cash");
            Set(Use(fields, "Attachment"), "Type", "Physical");
            Set(Use(fields, "Attachment"), "Name", "Scanned letter");
            var document = Path.Combine(_temp, "letter.pdf");
            File.WriteAllText(document, "%PDF letter");
            // Collects the references the upload writes back; GiftRecordId is read from it after
            // the upload.
            var references = ConnectorJobs<IDocumentReferenceCollection>("TestReferences");

            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, upload_settings, fields, document, null, references, null));

            var gift = _sky.Gifts.Values.Single();
            Assert.Equal(constituent, (string)gift["constituent_id"]);
            // "125.50" reaches the server as the JSON number 125.5.
            Assert.Equal(125.5, (double)gift["amount"]["value"]);
            Assert.Equal("Cash", (string)gift["payments"][0]["payment_method"]);
            var attachment = _sky.GiftAttachments.Single();
            // The attachment's file_name comes from the document path, and parent_id ties it to
            // the gift just created.
            Assert.Equal(("Scanned letter", "letter.pdf", (string)gift["id"]), ((string)attachment["name"], (string)attachment["file_name"], (string)attachment["parent_id"]));
            Assert.Equal("%PDF letter", System.Text.Encoding.ASCII.GetString(_sky.Files[(string)attachment["file_id"]]));
            Assert.Equal((string)gift["id"], references.ItemByName("GiftRecordId").InternalValue);

            // A gift the service refuses fails the upload with the service's message.
            Set(fields, "Constituent ID", "999");
            Assert.Equal(ActionResult.Failure, upload.UploadDocument(context, connection, upload_settings, fields, document, null, references, null));
            Assert.Contains("Add gift failed - constituent_id does not identify a constituent", UserErrors(context));
        }

        [Fact]
        public void UploadGiftBatch_CustomFieldDateThatCannotBeRead_FailsWithoutCreatingTheGift()
        {
            var constituent = _sky.AddConstituent("Ada", "Lovelace");
            var fund = _sky.AddFund("General Fund", "GEN");
            var (_, actions, context, connection) = Load();
            var upload = (IUploadDocument)actions.Factories[typeof(IUploadDocument)]();
            var upload_settings = ConnectorJobs<ISettings>("TestSettings");
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(context, connection, upload_settings, definition));
            // A custom field added from the connector's template.
            var custom_fields = (PriraTor.Connectors.Sdk.Client.Actions.Upload.IFieldSetDefinition)definition["Custom Fields"];
            custom_fields.AddFieldSet("Custom Field 1", custom_fields.Templates.FieldSets["Custom Field"], PriraTor.Connectors.Sdk.Client.Actions.Upload.ValueRequiredTypes.Optional);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            Set(fields, "Constituent ID", constituent);
            Set(fields, "Amount", "20.00");
            Set(fields, "Type", "Donation");
            Set(Use(fields, "Gift Splits", "Gift Split 1"), "Amount", "20.00");
            Set(Use(fields, "Gift Splits", "Gift Split 1"), "Fund", fund);
            Set(Use(fields, "Payments", "Payment 1"), "Payment Method", "Cash");
            Set(Use(fields, "Custom Fields", "Custom Field 1"), "Category", "Source");
            // February has no 31st day, so this value cannot be read as a date in either day-month
            // order.
            Set(Use(fields, "Custom Fields", "Custom Field 1"), "Date", "31/02/2024");
            var document = Path.Combine(_temp, "letter.pdf");
            File.WriteAllText(document, "%PDF letter");

            Assert.Equal(ActionResult.Failure, upload.UploadDocument(context, connection, upload_settings, fields, document, null, ConnectorJobs<IDocumentReferenceCollection>("TestReferences"), null));

            // The upload stops before the gift is made, so sending the document again does not give a second gift.
            Assert.Empty(_sky.Gifts);
        }

        [Fact]
        public void UploadConstituent_SavesTheChangedFieldAndAddsTheNote()
        {
            var constituent = _sky.AddConstituent("Ada", "Lovelace");
            var (connector, _, context, connection) = Load();
            // The connector's second upload action (the host's list keeps the first of each kind).
            var upload = (IUploadDocument)Activator.CreateInstance(connector.GetType().Assembly.GetType("PriraTor.Connectors.RaisersEdgeNxt.Client.Actions.ConstituentUploadProvider"), connector);
            var upload_settings = ConnectorJobs<ISettings>("TestSettings");
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(context, connection, upload_settings, definition));
            var notes = (PriraTor.Connectors.Sdk.Client.Actions.Upload.IFieldSetDefinition)definition["Notes"];
            notes.AddFieldSet("Note 1", notes.Templates.FieldSets["Note"], PriraTor.Connectors.Sdk.Client.Actions.Upload.ValueRequiredTypes.Optional);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            // "Update" with "ID" as the search field makes the upload find the existing
            // constituent by the ID set next.
            Set(fields, "Object Action", "Update");
            Set(fields, "Search Fields", "ID");
            Set(fields, "ID", constituent);
            Set(fields, "Title", "Countess");
            Set(Use(fields, "Notes", "Note 1"), "Object Action", "Create");
            Set(Use(fields, "Notes", "Note 1"), "Summary", "Called about the bequest");

            // A constituent upload is given no document path.
            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, upload_settings, fields, null, null, ConnectorJobs<IDocumentReferenceCollection>("TestReferences"), null));

            Assert.Equal("Countess", (string)_sky.Constituents[constituent]["title"]);
            var note = _sky.Notes.Single();
            Assert.Equal((constituent, "Called about the bequest"), ((string)note["constituent_id"], (string)note["summary"]));
        }

        #region Host side: the connector loaded as ConnectorsManager loads it, with the test host of ConnectorJobsTests

        private (IConnector, Actions, IContext, ISettings) Load()
        {
            // The assembly file is named after its folder, giving "Raisers Edge NXT.dll" in that
            // folder.
            var folder = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Raisers Edge NXT");
            var assembly = Assembly.LoadFrom(Path.Combine(folder, Path.GetFileName(folder) + ".dll"));
            // By name, as the connector's WPF search windows cannot be loaded here (no WPF under Mono).
            var connector = (IConnector)Activator.CreateInstance(assembly.GetType("PriraTor.Connectors.RaisersEdgeNxt.Client.Connector"));
            var context = ConnectorJobs<IContext>("TestContext");
            var actions = new Actions();
            // Fills the Actions collector below; both tests and LookupBrowse take providers from
            // it.
            connector.RegisterActions(context, actions);
            var connection = ConnectorJobs<ISettings>("TestSettings");
            // SettingDefinitions must run first so that the named entries exist before they are
            // indexed below.
            Assert.True(connector.SettingDefinitions(context, connection));
            Assert.Equal(ActionResult.Success, connector.Load(context));

            // The application registered with the service and a sign-in that has since expired.
            connection["ClientId"].Value = CLIENT_ID;
            connection["ClientSecret"].Value = CLIENT_SECRET;
            connection["RedirectUri"].Value = "http://localhost:8080/";
            connection["AuthorisationType"].Value = "Authorization Code";
            // ExpiresAt lies five minutes in the past, so the first call that needs the service
            // must refresh the token.
            connection["AuthorisationToken"].Value = TokenSerializer.Serialize(new Token { AccessToken = "expired", RefreshToken = REFRESH_TOKEN, TokenType = "bearer", ExpiresAt = DateTime.UtcNow.AddMinutes(-5) });
            return (connector, actions, context, connection);
        }

        /// <summary>
        /// The lookup query browse (its fund, appeal, campaign and constituent browses pick in WPF windows, which do not
        /// load here) with a field's settings for the query.
        /// </summary>
        private static (IKfiBrowse, ISettings) LookupBrowse(Actions actions, IContext context, string query)
        {
            // Every registered browse factory is invoked. Single throws unless exactly one
            // provider has this type name.
            var browse = (IKfiBrowse)actions.Browses.Select(factory => factory()).Single(b => b.GetType().Name == "LookupValueKfiBrowseProvider");
            var field = ConnectorJobs<ISettings>("TestSettings");
            Assert.True(browse.SettingDefinitions(context, field));
            field["LookupQuery"].Value = query;
            field["DisplayValueFormat"].Value = "{Description} ({Lookup Id})";
            // Placeholders in braces are filled from the looked-up record's fields.
            field["HiddenValueFormat"].Value = "{Id}";
            return (browse, field);
        }

        /// <summary> The host's field set under the named path, taken into the upload (sets start ignored). </summary>
        private static FieldSet Use(FieldSet root, params string[] path)
        {
            // Walks the path one name at a time and un-ignores every set along the way, so a child
            // set is never sent under an ignored parent. An empty path returns root unchanged.
            var set = root;
            foreach (var name in path)
            {
                set = (FieldSet)set.FieldSets[name];
                set.IsIgnored = false;
            }
            return set;
        }

        /// <summary>
        /// The cast throws if the named field is not a TargetField.
        /// </summary>
        private static void Set(FieldSet set, string field, string value) => ((TargetField)set.Fields[field]).Value = value;

        private static T ConnectorJobs<T>(string type_name)
        {
            // The nested types are private, so the lookup asks for non-public types, and true lets
            // CreateInstance use a non-public constructor.
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic), true);
        }

        /// <summary>
        /// The test context keeps user errors in a public field named UserErrors, read here by
        /// reflection.
        /// </summary>
        private static List<string> UserErrors(IContext context) => (List<string>)context.GetType().GetField("UserErrors").GetValue(context);

        private sealed class Actions : IConnectorActions
        {
            public readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();
            public readonly List<Func<object>> Browses = new List<Func<object>>();

            /// <summary>
            /// Every IKfiBrowse factory is kept in Browses. Factories keeps only the first factory
            /// for each action interface, so later registrations of the same interface are dropped,
            /// which is why the constituent upload test builds its provider directly.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                if (typeof(TAction) == typeof(IKfiBrowse))
                    Browses.Add(factory);
                if (!Factories.ContainsKey(typeof(TAction)))
                    Factories.Add(typeof(TAction), factory);
            }
        }

        #endregion
    }
}
