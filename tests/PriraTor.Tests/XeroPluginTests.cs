/*
 * Loads the Xero plug-in through the host's PluginManager and drives its upload and KFI browse
 * calls against a local XeroApiServer. Each test then checks the records, attachments and requests
 * that server received. The constructor uses openssl in a per-test temp folder to make a
 * certificate and a PKCS#12 file, and registers the certificate under the key APPKEY. It seeds two
 * contacts, an account and a tax rate, points XERO_API_URL at the server, and requires both of the
 * plug-in's licence checks to fail. Parameters, Connection, HostContext and Upload build the
 * host-side arguments. Dispose restores the variable and the application path, then deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using GalmeVik.Uploads;
using PriraTor.Interfaces;
using Xero.Api.Server;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Xero plug-in (bin/Plugins/Xero) through the main application's plug-in host (PluginManager, Plugin_Class and the
    /// host's upload and KFI calls), its licence gate refusing, against the Xero API stand-in (stubs/Xero.Api.Server) on
    /// 127.0.0.1, which the SDK stand-in reaches through XERO_API_URL. The private application's certificate is made by
    /// the test.
    /// </summary>
    [Collection("GalmeVik")]
    public class XeroPluginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder for
        /// certificate and document files.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "XeroPluginTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// Captured before the constructor may repoint the application path, so Dispose can put the
        /// earlier value back.
        /// </summary>
        private readonly string _application_path = ApplicationInstance.ApplicationPath;
        private readonly XeroApiServer _server = new XeroApiServer();
        private readonly Plugin_Class _plugin;
        /// <summary>
        /// ContactID the server assigned to the first seeded contact; tests use it as the contact
        /// that exists.
        /// </summary>
        private readonly string _acme;

        public XeroPluginTests()
        {
            Directory.CreateDirectory(_temp);
            // Two openssl runs in order. The first writes a one-day self-signed RSA key and
            // certificate. The second packs both into app.pfx under the password pfx, which is the
            // file and password Connection hands to the plug-in.
            foreach (string arguments in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=PriraTor -days 1 -keyout key.pem -out cert.pem",
                "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out app.pfx -inkey key.pem -in cert.pem -passout pass:pfx" })
                using (var openssl = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = _temp, UseShellExecute = false, RedirectStandardError = true }))
                {
                    // Standard error is read to its end before waiting, so openssl cannot block on
                    // a full pipe. The exit code is not read, so a failed run shows up only when
                    // cert.pem is loaded below.
                    openssl.StandardError.ReadToEnd();
                    openssl.WaitForExit();
                }
            // The server holds only the public certificate. The matching private key stays in
            // app.pfx.
            _server.AddApplication("APPKEY", new X509Certificate2(Path.Combine(_temp, "cert.pem")));
            _acme = (string)_server.Add("Contacts", new { Name = "Acme Supplies", TaxNumber = "51 824 753 556" })["ContactID"];
            // A second contact with a different tax number, so the tax-number query must pick one
            // record out of two.
            _server.Add("Contacts", new { Name = "Bolt Hardware", TaxNumber = "11 222 333 444" });
            _server.Add("Accounts", new { Code = "400", Name = "Advertising", Class = "EXPENSE" });
            _server.Add("TaxRates", new { Name = "GST on Expenses", TaxType = "INPUT", EffectiveRate = 10m });
            // Set for the whole process; Dispose clears it.
            System.Environment.SetEnvironmentVariable("XERO_API_URL", _server.Url);

            // Walks up from the test output folder until PriraTor.sln is found, so the solution
            // file must lie in an ancestor folder.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var bin = Path.Combine(root, "bin");
            // The host finds plug-ins under the application path, so that path is pointed at the
            // repository's bin folder when it differs.
            if (ApplicationInstance.ApplicationPath != bin)
                ApplicationInstance.SetApplicationPath(bin);
            var plugins = new PluginManager();
            Assert.True(plugins.FindAvailablePlugins(_context));
            _plugin = plugins.AvailablePlugins.ItemById("Xero");
            Assert.True(_plugin.LoadPlugin());
            // Both licence checks must refuse, so every test below runs with the plug-in
            // unlicensed for upload and KFI.
            Assert.False(_plugin.CheckLicense(PluginInterfaceFlags.Upload) || _plugin.CheckLicense(PluginInterfaceFlags.KFI));
        }

        public void Dispose()
        {
            System.Environment.SetEnvironmentVariable("XERO_API_URL", null);
            _server.Dispose();
            if (_application_path != null && _application_path != ApplicationInstance.ApplicationPath)
                ApplicationInstance.SetApplicationPath(_application_path);
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Starts from the declared parameters with their defaults, then overwrites the named ones.
        /// An ID that is not declared gives index -1, and the indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            var parameters = Plugins_Code.CloneParametersWithDefaultValues(declared);
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// Matches the constructor's setup: the registered key, the generated app.pfx and its
        /// password.
        /// </summary>
        private UserConfigurableParameter[] Connection() => Parameters(_plugin.ConnectionInterface.ConnectionParameters,
            ("ConsumerKey", "APPKEY"), ("CertificatePath", Path.Combine(_temp, "app.pfx")), ("CertificatePassword", "pfx"));

        private PluginSettingsContext HostContext() => PluginSettingsContext.Create(false, IntPtr.Zero, new ReplacePlaceholderSettings(_context));

        /// <summary>
        /// Blanks the plug-in's built-in upload fields, then applies each name/value pair. A
        /// built-in name sets that field; any other name is appended as a String field. Returns the
        /// host's UploadDocument result along with its error text.
        /// </summary>
        private bool Upload(string document, out string error, params (string name, string value)[] values)
        {
            UploadTargetField[] fields = null;
            _plugin.UploadInterface.GetBuiltinUploadFields(ref fields);
            // Each field is copied with an empty Value, so only the pairs passed in carry values.
            fields = fields.Select(f => new UploadTargetField { FieldName = f.FieldName, SelectedType = f.SelectedType, Value = "" }).ToArray();
            // Names match exactly and case-sensitively, so a name that differs from a built-in
            // field only in case is appended as its own field.
            foreach (var (name, value) in values)
                if (Array.FindIndex(fields, f => f.FieldName == name) is int index && index >= 0)
                    fields[index].Value = value;
                else
                    fields = fields.Concat(new[] { new UploadTargetField { FieldName = name, SelectedType = "String", Value = value } }).ToArray();
            // One headless progress item, disposed when the upload returns.
            using (var progress = new ProgressManager { Headless = true }.Attach(new ItemProgress("Upload", "Uploading...", 1)))
                return Plugins_Code.UploadDocument(_plugin, HostContext(), document, "", Connection(), new UserConfigurableParameter[0], fields, null, progress,
                    new UploadPlaceholderReplacer(new UploadRowData(new List<PriraTor.Models.UploadField>(), null, new ReplacePlaceholderSettings(_context))), out _, out error);
        }

        [Fact]
        public void Upload_CreatesTheInvoiceWithItsLineAndAttachesTheDocument_AnUnknownContactIsRefused()
        {
            string document = Path.Combine(_temp, "bill.pdf");
            File.WriteAllText(document, "%PDF bill");

            // The contact ID is sent in braces, the form Guid's "B" format writes. The Line fields
            // fill the invoice's single line item.
            Assert.True(Upload(document, out var error, ("Contact ID", "{" + _acme + "}"), ("Invoice Number", "INV-7"), ("Status Code", "DRAFT"),
                ("Line: Account Code", "400"), ("Line: Tax Rate", "INPUT"), ("Line: Description", "Posters"), ("Line: Total", "110.00")), error);

            // Single also proves exactly one invoice was created. The test expects Type ACCPAY
            // even though no upload field sets it.
            var invoice = _server.Records["Invoices"].Single();
            Assert.Equal((_acme, "INV-7", "ACCPAY", "DRAFT"), ((string)invoice["Contact"]["ContactID"], (string)invoice["InvoiceNumber"], (string)invoice["Type"], (string)invoice["Status"]));
            Assert.Equal(("400", "INPUT", "Posters", 110m), ((string)invoice["LineItems"][0]["AccountCode"], (string)invoice["LineItems"][0]["TaxType"],
                (string)invoice["LineItems"][0]["Description"], (decimal)invoice["LineItems"][0]["LineAmount"]));
            // The uploaded file is attached to the new invoice under its own file name, with its
            // content unchanged.
            Assert.Equal("%PDF bill", Encoding.UTF8.GetString(_server.Attachments["Invoices/" + invoice["InvoiceID"]]["bill.pdf"]));

            // A fresh random GUID matches no contact, so the upload must fail with a "could not be
            // found" message and add no second invoice.
            Assert.False(Upload(document, out var refused, ("Contact ID", Guid.NewGuid().ToString("B")), ("Line: Account Code", "400")));
            Assert.Contains("could not be found", refused);
            Assert.Single(_server.Records["Invoices"]);
        }

        [Fact]
        public void Upload_LinesFromTheIndexFile_KeepATrackingCategoryWhosePrefixDiffersInCase()
        {
            string document = Path.Combine(_temp, "bill.pdf");
            File.WriteAllText(document, "%PDF bill");
            string lines = Path.Combine(_temp, "lines.csv");
            // One header row and one data row. The Line fields below name the CSV columns Account,
            // Amount and Region instead of holding values.
            File.WriteAllText(lines, "Account,Amount,Region\r\n400,110.00,North\r\n");

            // The tracking field's prefix is in lower case, and the plug-in must still read it as
            // a tracking category named Region.
            Assert.True(Upload(document, out var error, ("Contact ID", "{" + _acme + "}"), ("Line Items Index Path", "lines.csv"),
                ("Line: Account Code", "Account"), ("Line: Total", "Amount"), ("line: tracking category: Region", "Region")), error);

            var line = _server.Records["Invoices"].Single()["LineItems"].Single();
            Assert.Equal(("400", 110m), ((string)line["AccountCode"], (decimal)line["LineAmount"]));
            // The null-conditional reads make a missing Tracking array fail the comparison instead
            // of throwing.
            Assert.Equal(("Region", "North"), ((string)line["Tracking"]?[0]?["Name"], (string)line["Tracking"]?[0]?["Option"]));
        }

        [Fact]
        public void KfiPrimaryQuery_FindsTheContactByTaxNumberOnTheServer_AndReturnsItsId()
        {
            // The query strips spaces from TaxNumber, so it matches "51 824 753 556" as stored,
            // and the null check passes over contacts without one. The display and hidden formats
            // return Name and ContactID.
            var field = Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("BrowseMode", "Select Contact"),
                ("PrimaryQuery", "TaxNumber != NULL and TaxNumber.Replace(\" \",\"\") = \"51824753556\""), ("DisplayValueFormat", "{Name}"), ("HiddenValueFormat", "{ContactID}"));
            var values = new[] { "" };
            var hidden = new[] { "" };

            // Single-slot arrays for row 0; the browse writes the display and hidden values into
            // them by ref.
            var result = Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), field, HostContext(), ref values, ref hidden, out var error);

            Assert.True(result == PluginActionResult.UserAccepted, error);
            Assert.Equal(("Acme Supplies", _acme), (values.Single(), hidden.Single()));
            // The query must reach the server in the where parameter of the Contacts request.
            Assert.Contains(_server.Requests, r => r.StartsWith("GET /api.xro/2.0/Contacts?where=TaxNumber != NULL"));
        }

        [Fact]
        public void KfiPrimaryQuery_OnCachedAccountsUnderATurkishLocale_ResolvesTheApiNameWrittenInOtherCase()
        {
            // A new account whose ID the query compares against. The query writes the field as
            // accountid, while the record's field is AccountID.
            string rent = (string)_server.Add("Accounts", new { Code = "469", Name = "Rent", Class = "EXPENSE" })["AccountID"];
            var field = Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("BrowseMode", "Select Account"),
                ("PrimaryQuery", "accountid.ToString() = \"" + rent + "\""), ("DisplayValueFormat", "{Code}"));
            var values = new[] { "" };
            var hidden = new[] { "" };
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            PluginActionResult result;
            string error;
            try
            {
                result = Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), field, HostContext(), ref values, ref hidden, out error);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.True(result == PluginActionResult.UserAccepted, error);
            Assert.Equal("469", values.Single());
        }

        [Fact]
        public void KfiBrowseInvoices_ListsAnInvoiceWithNoLineItems_AndReturnsThePickedOne()
        {
            // INV-1 has one line item and INV-2 has none, so the search list must handle an
            // invoice with no lines.
            _server.Add("Invoices", new { Type = "ACCPAY", InvoiceNumber = "INV-1", Total = 55m, LineItems = new[] { new { Description = "Posters" } } });
            _server.Add("Invoices", new { Type = "ACCPAY", InvoiceNumber = "INV-2", Total = 20m });
            var field = Parameters(_plugin.KfiInterface.FieldBrowseParameters, ("BrowseMode", "Select Invoice"), ("DisplayValueFormat", "{InvoiceNumber}"));
            var values = new[] { "" };
            var hidden = new[] { "" };
            string[] shown = null;
            PluginActionResult result = default;
            string error = null;

            // The browse shows a modal WinForms search form, so it runs on its own STA thread. A
            // WinForms timer polls every 100 ms for the visible Search_Form, picks its second item
            // and closes it with OK.
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.Name == "Search_Form");
                    if (form == null) return;
                    // Disposed before acting, so no later tick handles the same form again.
                    timer.Dispose();
                    // Items and SelectedItem are reached through reflection on the form's public
                    // properties.
                    shown = (string[])form.GetType().GetProperty("Items").GetValue(form);
                    form.GetType().GetProperty("SelectedItem").SetValue(form, shown[1]);
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                timer.Start();
                result = Plugins_Code.BrowsePluginKfiField(_plugin, 0, Connection(), field, HostContext(), ref values, ref hidden, out error);
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // The 60-second join fails the test instead of hanging if the form never appears or
            // never closes.
            Assert.True(thread.Join(60000), "the search form did not close");

            Assert.True(result == PluginActionResult.UserAccepted, error);
            // Both invoices are listed. INV-1's entry starts with its line description, and the
            // picked second entry returns INV-2.
            Assert.Equal(2, shown.Length);
            Assert.StartsWith("Posters - ", shown[0]);
            Assert.Equal("INV-2", values.Single());
        }
    }
}
