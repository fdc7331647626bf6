/*
 * Loads the GarveNo plug-in DLL through the host's Plugin_Class and runs its connection, upload
 * and KFI browse and validate paths against an in-process FinancialsServer. The tests then check
 * the server's recorded Calls, Files and Entries. The constructor seeds the server with one user,
 * two ledgers and three accounts. It then loads and activates the plug-in and gives its settings
 * handler a settings context before any test runs. Helpers build parameter arrays from the
 * plug-in's declared parameters, wrap validation and an upload task, and drive modal forms from a
 * timer while a browse call blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Integrations.Wrappers;
using GalmeVik.Uploads;
using GarveNo.Financials.Server;
using PriraTor.Interfaces;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The GarveNo financials plug-in in bin/Plugins/GarveNo, loaded by the main application's plug-in host
    /// (Plugin_Class, with the host's settings and log), against the F1/ADF web services stand-in on
    /// 127.0.0.1 that each test fills.
    /// </summary>
    [Collection("GalmeVik")]
    public class GarveNoTests : IDisposable
    {
        /// <summary>
        /// A per-instance folder that holds the document the Upload helper writes.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GarveNoTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One server per test instance, disposed in Dispose.
        /// </summary>
        private readonly FinancialsServer _server = new FinancialsServer();
        private readonly AppContext _context = new AppContext();
        private readonly Plugin_Class _plugin;

        public GarveNoTests()
        {
            Directory.CreateDirectory(_temp);
            // The ledger codes are GL and AP, each with a chart code (F1.GL and F1.AP) and the
            // group GENCA. The accounts 1000200 and 1000300 sit in chart F1.GL and the creditor
            // account in F1.AP; the lookup, validation and upload tests depend on exactly these.
            _server.AddUser("ann", "pw", "LIVE");
            _server.AddLedger("GL", "General Ledger", "F1.GL", "GENCA");
            _server.AddLedger("AP", "Creditors Ledger", "F1.AP", "GENCA");
            _server.AddAccount("F1.GL", "1000200", "1000-200", "Office rent");
            _server.AddAccount("F1.GL", "1000300", "1000-300", "Stationery");
            _server.AddAccount("F1.AP", "ACME01", "ACME01", "Acme Supplies");
            _plugin = new Plugin_Class(new PluginSettings(_context));
            // Both LoadDetails and LoadPlugin must succeed before any of the plug-in's interfaces
            // are used.
            Assert.True(_plugin.LoadDetails(_context.License, Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "GarveNo", "GarveNo.dll"), true));
            Assert.True(_plugin.LoadPlugin());
            // The browse and validate calls pass this SettingsContext back in, so it must be set
            // here first; the context has no owner window (IntPtr.Zero).
            _plugin.SettingsHandler.SettingsContext = PluginSettingsContext.Create(false, IntPtr.Zero, new ReplacePlaceholderSettings(_context));
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectSendsTheSettingsCredentialsToTheServerApplication()
        {
            Assert.Equal(GalmeVik.Plugins.PluginInterfaceFlags.Upload | GalmeVik.Plugins.PluginInterfaceFlags.KFI, _plugin.AvailableInterfaces);
            // No licence is installed: the host's gate refuses the plug-in, and its jobs run behind it.
            Assert.False(_plugin.CheckLicense(GalmeVik.Plugins.PluginInterfaceFlags.Upload));
            // The account number is given unformatted here, and the lookup still resolves it.
            var parameters = KfiParameters(("BrowseMode", "Lookup Chart Account Details"), ("AccountNumber", "1000200"), ("DisplayValueFormat", "{Description}"));
            string[] values = { "" }, hidden = null;

            Assert.Equal(PluginActionResult.UserAccepted, Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), parameters,
                _plugin.SettingsHandler.SettingsContext, ref values, ref hidden, out var error));
            Assert.Equal("  F1.GL  Office rent", values[0]);
            // Calls records the server operations in order: a ledger-name lookup, then an account
            // validation.
            Assert.Equal(new[] { "ProcessingGroup_DoGetLedgerName $F1.GL.PGRPLDGNM.WS", "ChartAccount_DoValidate $F1.MGT.CHACCVAL.WS" }, _server.Calls);

            // The wrong password: the server refuses and the plug-in reports its error to the host.
            Assert.Equal(PluginActionResult.Error, Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection("wrong"), parameters,
                _plugin.SettingsHandler.SettingsContext, ref values, ref hidden, out error));
            Assert.Contains("Invalid user ID, password or config", error);
        }

        [Fact]
        public void UploadSendsTheImageAndPostsABalancedInvoiceEntry()
        {
            // Field names are as the plug-in defines them; fields not given here keep their
            // StaticValue in the Upload helper.
            Assert.True(Upload("%PDF-1.4 invoice", out var error, ("Document ID", "D-7"), ("Creditor Number", "ACME01"), ("Invoice Number", "INV-7"),
                ("Invoice Date", "2024-03-01"), ("Due Date", "2024-03-31"), ("Invoice Amount", "110"), ("Invoice Narrative", "Paper"), ("Processing Group", "GENCA")), error);

            // The test does not set the folder ATT_RTS, so it comes from a field default; scan.pdf
            // is the file name the Upload helper always writes.
            Assert.Equal("%PDF-1.4 invoice", System.Text.Encoding.ASCII.GetString(_server.Files["ATT_RTS/scan.pdf"]));
            var entry = _server.Entries.Single();
            // AUD is not given by the test either, so it also comes from a default.
            Assert.Equal("F1.APINV|GENCA|D-7|INV-7|AUD|ATT_RTS|scan.pdf", string.Join("|", entry.ImportName, entry.ProcessingGroup, entry.DocumentId,
                entry.DocumentRef1, entry.CurrencyCode, entry.ImageServerFolder, entry.ImageFileName));
            Assert.Equal(new[] { "1 AP ACME01 -110 I NA 0 2024-03-31 Paper", "2 AP ACME01 110 I C 0.1 2024-03-31 Paper" }, entry.Lines.Select(l =>
                string.Join(" ", l.Sequence, l.LedgerCode, l.AccountNumber, l.BaseAmount, l.VatType, l.VatRateCode, l.VatRateAmount, l.DueDate, l.Narration)));
        }

        [Fact]
        public void UploadRefusedByTheServerReportsItsErrorsAndPostsNothing()
        {
            // The image uploads, but the server refuses the entry: the plug-in returns false with the server's reasons.
            Assert.False(Upload("%PDF", out var error, ("Creditor Number", "NOBODY"), ("Invoice Amount", "5")));
            // The server's own reason reaches the caller through error.
            Assert.Contains("account 'NOBODY' is not an account of ledger 'AP'", error);
            Assert.Empty(_server.Entries);

            // An image upload that fails (no image folder) stops before any entry is posted.
            _server.Calls.Clear();
            // An empty string overrides the image folder's default, so the image upload has no
            // folder.
            Assert.False(Upload("%PDF", out error, ("Image Folder Name", ""), ("Creditor Number", "ACME01"), ("Invoice Amount", "5")));
            // Only the image upload reached the server, so no entry was attempted.
            Assert.Equal(new[] { "ServerFiles_DoUpload $TB.SRV.UPLOAD.WS" }, _server.Calls);
            Assert.Empty(_server.Entries);
        }

        [Fact]
        public void KfiBrowsesTheLedgersChartAccountsAndPicksOne()
        {
            // The Account Number browse mode opens the account search form instead of returning a
            // value directly.
            var parameters = KfiParameters(("BrowseMode", "Account Number"));
            string[] values = { "" }, hidden = null;
            string[] listed = null;

            // The timer goes in using so it is disposed after the browse returns. Its callback
            // searches for rent, records the listed rows and accepts the first one while the modal
            // form blocks the call.
            using (WhenShown("AccountNumber_Form", form =>
                   {
                       form.Controls.Find("Search_TextBox", true)[0].Text = "rent";
                       ((Button)form.Controls.Find("Search_Button", true)[0]).PerformClick();
                       var list = (ListView)form.Controls.Find("Accounts_ListView", true)[0];
                       // Each listed row is recorded as its text followed by its first subitem.
                       listed = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
                       list.Items[0].Selected = true;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(PluginActionResult.UserAccepted, Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), parameters,
                    _plugin.SettingsHandler.SettingsContext, ref values, ref hidden, out var error));

            // The search narrows the chart's accounts to the one whose description contains rent.
            Assert.Equal(new[] { "1000200 Office rent" }, listed);
            // Accepting the row puts its account number into values.
            Assert.Equal("1000200", values[0]);
            Assert.Contains("ChartAccount_DoGetList $F1.MGT.CHACCLST.WS", _server.Calls);
        }

        [Fact]
        public void KfiLooksUpChartAccountDetailsIntoTheFormats()
        {
            // The account is given formatted this time. The format placeholders name chart account
            // properties, and the lower-case placeholder still resolves, as the expected value
            // shows.
            var parameters = KfiParameters(("BrowseMode", "Lookup Chart Account Details"), ("AccountNumber", "1000-200"),
                ("DisplayValueFormat", "{Short Description} ({formatted account number})"), ("HiddenValueFormat", "{Account Number}|{Status}"));
            string[] values = { "" }, hidden = null;

            Assert.Equal(PluginActionResult.UserAccepted, Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), parameters,
                _plugin.SettingsHandler.SettingsContext, ref values, ref hidden, out var error));

            Assert.Equal(new[] { "Office rent (1000-200)" }, values);
            // hidden starts null and comes back with one element, so the plug-in creates the
            // array.
            Assert.Equal(new[] { "1000200|Active" }, hidden);
            // With a HiddenValueFormat set, the field reports that it returns hidden data.
            Assert.Equal(1, _plugin.KfiInterface.FieldReturnsHiddenData(ref parameters));

            // A placeholder that names no chart account property fails the lookup.
            parameters = KfiParameters(("BrowseMode", "Lookup Chart Account Details"), ("AccountNumber", "1000200"), ("DisplayValueFormat", "{Colour}"));
            Assert.Equal(PluginActionResult.Error, Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), parameters,
                _plugin.SettingsHandler.SettingsContext, ref values, ref hidden, out error));
            Assert.Contains("Could not find property 'Colour'", error);
        }

        [Fact]
        public void KfiValidatesAccountNumbersAgainstTheLedgersChart()
        {
            // The formatted number 1000-300 validates against chart F1.GL.
            Assert.Equal(PluginActionResult.UserAccepted, Validate("1000-300", out bool valid, out var errors));
            Assert.True(valid, string.Join("; ", errors));

            // An account the chart does not hold: invalid, with the server's reason as the validation message.
            Assert.Equal(PluginActionResult.UserAccepted, Validate("9999", out valid, out errors));
            Assert.False(valid);
            Assert.Contains("Account '9999' is not a valid account in chart 'F1.GL'", errors.Single());

            // A ledger lookup that fails is an error of the browse, not an invalid value.
            Assert.Equal(PluginActionResult.Error, Validate("1000-300", out valid, out errors, ("ProcessingGroup", "NONE")));
            Assert.Contains("Processing group 'NONE' is not defined for ledger 'GL'", errors.Single());
        }

        [Fact]
        public void UploadBrowsesTheLedgersForTheLedgerCode()
        {
            var upload = _plugin.UploadInterface;
            var parameters = new UserConfigurableParameter[0];
            var fields = new UploadTargetField[0];
            string value = "AP";
            string[] listed = null;
            var connection = Connection();
            // The connection is made first; BrowseStaticFieldValue still returns 2 on its first
            // call.
            Assert.True(_plugin.ConnectionInterface.Connect(ref connection));

            // The first call asks the host to connect; the second browses.
            Assert.Equal(2, upload.BrowseStaticFieldValue("Ledger Code", ref value, ref parameters, ref fields));
            using (WhenShown("ChooseFromList_Form", form =>
                   {
                       // The list form has exactly one list box; its items are padded, so they are
                       // trimmed before the comparison.
                       var list = (ListBox)form.Controls.OfType<ListBox>().Single();
                       listed = list.Items.Cast<string>().Select(i => i.TrimEnd()).ToArray();
                       // Index 1 selects the second ledger.
                       list.SelectedIndex = 1;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, upload.BrowseStaticFieldValue("Ledger Code", ref value, ref parameters, ref fields));

            Assert.Equal(new[] { "F1.GL       General Ledger", "F1.AP       Creditors Ledger" }, listed);
            // The value comes back as the chosen ledger's chart code, F1.AP, and no longer as the
            // ledger code AP it started as.
            Assert.Equal("F1.AP", value);
        }

        /// <summary>
        /// A trailing slash is added to the server URL. The default password matches the seeded
        /// user, and any other password makes the server refuse the connection.
        /// </summary>
        private UserConfigurableParameter[] Connection(string password = "pw") =>
            Parameters(_plugin.ConnectionInterface.ConnectionParameters, ("ServerUrl", _server.Url + "/"), ("Config", "LIVE"), ("UserID", "ann"), ("Password", password));

        private PluginActionResult Validate(string account, out bool valid, out List<string> errors, params (string id, string value)[] values)
        {
            errors = new List<string>();
            // BrowseMode is applied first and the caller's tuples after it, so a later tuple can
            // replace any earlier value.
            var parameters = KfiParameters(new[] { ("BrowseMode", "Validate Account Number") }.Concat(values).ToArray());
            // ValidateValues adds its messages to errors and sets valid separately from the
            // returned result, which the validation test checks apart.
            return Plugins_Code.ValidateValues(_plugin, 0, Connection(), parameters, new[] { account }, _plugin.SettingsHandler.SettingsContext, out valid, errors);
        }

        /// <summary>Uploads a document through the host's wrapper, as an upload task does, each built-in field holding its default or the value given.</summary>
        private bool Upload(string content, out string error, params (string name, string value)[] values)
        {
            // The path is always scan.pdf in the test folder, overwritten on each call, which is
            // why the server stores an image by that name.
            string document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, content);
            var context = new IntegrationContext(_context, SimpleNativeWindow.FromHandle(IntPtr.Zero), new ReplacePlaceholderSettings(_context), true);
            var wrapper = new PluginWrapper(_plugin, _context);
            // The wrapper must expose exactly one upload provider, or Single throws.
            var provider = wrapper.UploadProviders.Single();
            var connection_settings = wrapper.DefaultConnectionSettings(context, false);
            // Connection values are copied by parameter ID onto the wrapper's default connection
            // settings.
            foreach (var parameter in Connection())
                connection_settings[parameter.ID].Value = parameter.Value;
            var upload_settings = provider.DefaultSettings(context, true);
            // LoadUploadFields fills this Root node's Fields with the provider's built-in upload
            // fields.
            var fields = new UploadFieldInternal { FieldName = "Root", ObjectType = PriraTor.Models.UploadFieldObjectTypes.Root };
            provider.LoadUploadFields(context, connection_settings, upload_settings, fields);
            foreach (var field in fields.Fields)
            {
                field.SourceField = UploadFieldIndexType.Field;
                // When a name is given twice, the first match wins; a field not given takes its
                // StaticValue.
                field.Value = values.Any(v => v.name == field.FieldName) ? values.First(v => v.name == field.FieldName).value : field.StaticValue;
            }
            // Headless is set on the progress manager, which has one item; the references out
            // value is discarded.
            using (var progress = new ProgressManager { Headless = true }.Attach(new ItemProgress("Uploading Document", "Uploading document...", 1)))
                return provider.UploadDocumentForIntegrationServices(context, connection_settings, upload_settings, fields, document, "", progress,
                    new UploadPlaceholderReplacer(new UploadRowData(new List<PriraTor.Models.UploadField>(), null, context.ReplaceSettings)), out var references, out error);
        }

        private UserConfigurableParameter[] KfiParameters(params (string id, string value)[] values) =>
            Parameters(_plugin.KfiInterface.FieldBrowseParameters, values);

        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            // Each call resets every declared parameter to its DefaultValue before the given
            // values go on, so earlier calls leave nothing behind.
            var parameters = declared.Select(p => { p.Value = p.DefaultValue; return p; }).ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>Acts on a modal window, found by its type name, once it is shown (from a UI timer).</summary>
        private static Timer WhenShown(string form_type_name, Action<Form> act)
        {
            // The timer polls every 100 ms. It is a Windows Forms timer, so it ticks on the UI
            // thread while the modal form's message loop runs.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form is matched by its type name and by being visible.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // The timer is stopped before act runs, so the action happens only once even if
                // act pumps messages.
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }
    }
}
