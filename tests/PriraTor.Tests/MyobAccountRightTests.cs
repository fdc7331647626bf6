/*
 * Runs the accounting plug-in against an in-process AccountRight server, using one fresh company
 * file per test that holds three accounts, two tax codes and two suppliers. The plug-in assembly
 * is loaded by reflection from the solution's bin folder and is driven only through the host
 * interfaces. The helpers copy the plug-in's own parameter or field lists and set entries by ID,
 * so a test throws on index -1 if the plug-in stops offering an ID. Assertions read the server's
 * request log, the bills and payments it stored, and the user errors the test log collected.
 * Dialog tests start a WinForms timer before making the blocking call; the timer's tick finds the
 * open form by type name, fills it in and clicks its buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using MYOB.AccountRight.Server;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the AccountRight plug-in in bin/Plugins through PriraTor.Interfaces, as the host loads it, against the
    /// on-premise AccountRight API stand-in (stubs/MYOB.AccountRight.Server) on 127.0.0.1, reached through the plug-in's Service URL.
    /// </summary>
    public class MyobAccountRightTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own GUID-named folder,
        /// which Dispose deletes recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "MyobAccountRightTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Collects the plug-in's user error messages; assertions join them into their failure text
        /// so a failed call shows why.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        /// <summary>
        /// Each request the plug-in makes is recorded in Requests as "METHOD path". Tests match
        /// those entries exactly or by prefix.
        /// </summary>
        private readonly AccountRightServer _server = new AccountRightServer();
        private readonly AccountRightServer.Company _file;
        /// <summary>
        /// UIDs returned by the setup calls. Tests compare them with the hidden values and with the
        /// UIDs on the stored bill lines.
        /// </summary>
        private readonly Guid _acme, _cheque, _cleaning, _freight, _gst;

        public MyobAccountRightTests()
        {
            Directory.CreateDirectory(_temp);
            // The second test adds a file with a later version string to check that browsing and
            // searching behave the same on it.
            _file = _server.AddCompanyFile("Clearwater", "2015.1");
            // These credentials must match the Username and Password that Parameters sets, or
            // Connect fails.
            _file.Users["Administrator"] = "secret";
            (_cheque, _cleaning, _freight) = (_file.AddAccount("1-1110", "Cheque Account"), _file.AddAccount("6-1000", "Cleaning"), _file.AddAccount("6-2000", "Freight"));
            // Only the GST code's UID is kept, because bill lines are checked against it; the FRE
            // code is referred to by name only.
            _gst = _file.AddTaxCode("GST", 10);
            _file.AddTaxCode("FRE", 0);
            _acme = _file.AddSupplier("Acme Supplies", "51 824 753 556");
            // A second supplier that is matched only by the upper-case "BOLT" searches below,
            // which checks that search ignores case.
            _file.AddSupplier("Bolt Hardware", "11 000 000 000");
        }

        public void Dispose()
        {
            // The server is disposed before the temp folder is deleted, because its files may live
            // under that folder.
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectFindsTheCompanyFileAndReusesTheSession()
        {
            // The helper has already connected once; the second Connect below reuses the same
            // plug-in instance with fresh parameters.
            var connection = Connect("Clearwater");

            var parameters = Parameters(connection, "Clearwater");
            Assert.True(connection.Connect(ref parameters));
            // Requires that the connect sequence asked the server for the current user.
            Assert.Contains("GET CurrentUser", _server.Requests);
        }

        [Fact]
        public void ConnectToAnUnknownCompanyFileFails()
        {
            // LoadPlugin is called directly because the Connect helper asserts success.
            var connection = LoadPlugin();
            var parameters = Parameters(connection, "Nowhere");

            Assert.False(connection.Connect(ref parameters));
            // The plug-in prefixes the message with "Connect Error: " and names the company file
            // it could not find.
            Assert.Contains("Connect Error: Company file not found: Nowhere", _log.UserErrors);
        }

        [Fact]
        public void CompanyFileEditorOffersTheServersFilesAndReturnsNameAndId()
        {
            var connection = LoadPlugin();
            // An empty company file means the editor opens with nothing chosen.
            var parameters = Parameters(connection, "");
            string value = "";
            // A WinForms timer ticks on the thread that pumps messages, so its ticks run inside
            // the modal dialog's loop while EditCustomParameter blocks. Each tick returns early
            // until the form is visible.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseFromList_Form");
                if (form == null)
                    return;
                // The timer is stopped before clicking so that no later tick acts on a form that
                // is closing.
                timer.Stop();
                var list = (System.Windows.Forms.ListBox)form.Controls.Find("Items_ListBox", true)[0];
                // Each entry shows the file name with its Path in brackets; there is one entry
                // because the server has one file.
                Assert.Equal(new object[] { "Clearwater [Path=\"Clearwater\"]" }, list.Items.Cast<object>());
                list.SelectedIndex = 0;
                ((System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0]).PerformClick();
            };
            timer.Start();

            // EditCustomParameter returns 1 on success; the joined user errors become the failure
            // message.
            Assert.True(1 == connection.EditCustomParameter("CompanyFile", ref parameters, ref value), string.Join("; ", _log.UserErrors));

            timer.Dispose();
            // The edited value joins the file name and the server's company file Id with "||".
            Assert.Equal("Clearwater||" + _file.Id, value);
        }

        [Fact]
        public void KfiPrimaryQueryFindsSupplierByAbnOnTheServer()
        {
            var connection = Connect("Clearwater");
            // PrimaryQuery is an OData filter. In DisplayValueFormat, each name in braces is
            // replaced by that property of the record, including the nested BuyingDetails/ABN
            // path.
            var fields = Browse(connection, ("BrowseMode", "Select Supplier"), ("PrimaryQuery", "BuyingDetails/ABN eq '51 824 753 556'"),
                ("DisplayValueFormat", "{CompanyName} ({BuyingDetails/ABN})"));
            // One value in and one out: values receives the formatted display text, and hidden
            // receives the record's UID.
            string[] values = { "" }, hidden = { "" };

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            Assert.Equal(new[] { "Acme Supplies (51 824 753 556)" }, values);
            Assert.Equal(new[] { _acme.ToString() }, hidden);
            // The filter must have reached the server as a $filter query on the supplier list.
            Assert.Contains(_server.Requests, c => c.StartsWith("GET Contact/Supplier?$filter="));
        }

        [Fact]
        public void KfiSearchFormReplacesTheValueWithTheSupplierTheUserPicks()
        {
            var connection = Connect("Clearwater");
            // Because the field already holds a value, "Show Search Form" opens the supplier
            // search dialog instead of keeping the value.
            var fields = Browse(connection, ("BrowseMode", "Select Supplier"), ("ExistingValueAction", "Show Search Form"), ("DisplayValueFormat", "{CompanyName}"));
            string[] values = { "Acme Supplies" }, hidden = { "" };
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "SupplierSearch_Form");
                if (form == null)
                    return;
                timer.Stop();
                // The search text is upper case; the request asserted below lowercases both the
                // search term and CompanyName.
                form.Controls.Find("SearchValue_TextBox", true)[0].Text = "BOLT";
                ((System.Windows.Forms.Button)form.Controls.Find("Search_Button", true)[0]).PerformClick();
                ((System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0]).PerformClick();
            };
            timer.Start();

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            timer.Dispose();
            Assert.Equal(new[] { "Bolt Hardware" }, values);
            // The exact query: at most 200 rows, sorted by name, with a case-folded prefix match
            // whose term has been lowercased from "BOLT" to "bolt".
            Assert.Contains("GET Contact/Supplier?$top=200&$orderby=CompanyName asc&$filter=startswith(tolower(CompanyName),'bolt')", _server.Requests);
        }

        [Fact]
        public void KfiAvailableItemsListFiltersTheCachedAccounts()
        {
            var connection = Connect("Clearwater");
            // With no PrimaryQuery the fallback lists the available items, and DisplayAsList
            // returns them without a dialog. The extra filter keeps "6-1000" and "6-2000" and
            // drops "1-1110".
            var fields = Browse(connection, ("BrowseMode", "Select Account"), ("PrimaryQueryFallbackAction", "Show Available Items"),
                ("DisplayAsList", "CheckBox:Checked"), ("AdditionalSearchFilter", "startswith(DisplayID,'6-')"), ("DisplayValueFormat", "{DisplayID} {Name}"));
            string[] values = { "" }, hidden = { "" };

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            Assert.Equal(new[] { "6-1000 Cleaning", "6-2000 Freight" }, values);
            // The account list may be fetched from the server only once.
            Assert.Equal(1, _server.Requests.Count(c => c.StartsWith("GET GeneralLedger/Account")));
        }

        [Fact]
        public void UploadServiceBillResolvesAccountAndTaxCodeAndPaysIt()
        {
            var connection = Connect("Clearwater");
            // "CheckBox:Checked" for PayBill means a payment must be posted against the new bill.
            var upload_parameters = UploadParameters(connection, "Service", "CheckBox:Checked");
            // The supplier and payment account are given as UIDs, the line account as number and
            // name separated by "||", and the tax code by its code. The plug-in must resolve each
            // one to a UID.
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", _acme.ToString()), ("Invoice Number", "INV-77"), ("Invoice Date", "2024-03-05"),
                ("Gross Total", "110.00"), ("Line: Description", "Window cleaning"), ("Line: Account", "6-1000 || Cleaning"),
                ("Line: Tax Code", "GST"), ("Line: Total", "110.00"),
                ("Payment: Account", _cheque.ToString()), ("Payment: Date", "2024-03-06"), ("Payment: Total", "110.00"));
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status),
                string.Join("; ", _log.UserErrors));

            // Single asserts that exactly one bill was stored; the cast checks that the Service
            // type was used.
            var bill = (ServiceBill)_file.Bills.Single();
            var line = bill.Lines.Single();
            // The tuple compares the invoice number, total, account UID and tax code UID in one
            // assertion.
            Assert.Equal(("INV-77", 110m, _cleaning, _gst), (bill.SupplierInvoiceNumber, bill.TotalAmount, line.Account.UID, line.TaxCode.UID));
            var payment = _file.Payments.Single();
            // The payment's only line must point at the new bill and pay its full 110.
            Assert.Equal((bill.UID, 110m), (payment.Lines.Single().Purchase.UID, payment.AmountPaid));
            string number = "";
            // Property 1 of the most recent document returns 1, and the value is the server's
            // first bill number as eight digits.
            Assert.Equal(1, connection.RecentDocumentProperty(1, ref number));
            Assert.Equal("00000001", number);
        }

        [Fact]
        public void UploadProfessionalBillTakesItsLinesFromTheLineItemsFile()
        {
            var connection = Connect("Clearwater");
            string index = Path.Combine(_temp, "lines.csv");
            // A header row and two rows. Once "Line Items Index Path" is set, the "Line:" fields
            // hold column names instead of values.
            File.WriteAllText(index, "Desc,Acct,Tax,Amount\r\nConsulting,6-1000,GST,100.00\r\nTravel,6-2000,FRE,25.50\r\n");
            var upload_parameters = UploadParameters(connection, "Professional", "CheckBox:Unchecked");
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", _acme.ToString()), ("Invoice Number", "P-1"), ("Invoice Date", "2024-03-05"), ("Gross Total", "125.50"),
                ("Line Items Index Path", index), ("Line: Description", "Desc"), ("Line: Account", "Acct"), ("Line: Tax Code", "Tax"), ("Line: Total", "Amount"));
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status),
                string.Join("; ", _log.UserErrors));

            var lines = ((ProfessionalBill)_file.Bills.Single()).Lines.ToArray();
            // 100.00 + 25.50 = 125.50, the Gross Total. Account numbers 6-1000 and 6-2000 resolve
            // to the Cleaning and Freight UIDs.
            Assert.Equal(new[] { ("Consulting", 100m, _cleaning), ("Travel", 25.50m, _freight) },
                lines.Select(l => (l.Description, l.Total, l.Account.UID)));
        }

        [Fact]
        public void UploadWithAnUnknownAccountPostsNothing()
        {
            var connection = Connect("Clearwater");
            var upload_parameters = UploadParameters(connection, "Miscellaneous", "CheckBox:Unchecked");
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", _acme.ToString()), ("Invoice Number", "M-1"), ("Invoice Date", "2024-03-05"), ("Gross Total", "5.00"),
                ("Line: Account", "9-9999"), ("Line: Total", "5.00"));
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status));

            Assert.Contains("Account number not found: 9-9999", _log.UserErrors);
            // Resolution fails before anything is posted, so the server holds no bill.
            Assert.Empty(_file.Bills);
        }

        [Fact]
        public void KfiPrimaryQueryWithSeveralMatchesOffersThemInTheSearchFormToPickFrom()
        {
            var connection = Connect("Clearwater");
            // This query matches two accounts, and with "All Items" they appear in the search
            // dialog rather than being picked automatically.
            var fields = Browse(connection, ("BrowseMode", "Select Account"), ("PrimaryQuery", "startswith(DisplayID,'6-')"),
                ("PrimaryQueryResultType", "All Items"), ("DisplayValueFormat", "{DisplayID} {Name}"));
            string[] values = { "" }, hidden = { "" };
            // Captures the DisplayID column as the dialog shows it.
            var listed = new List<object>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "AccountSearch_Form");
                if (form == null)
                    return;
                timer.Stop();
                var grid = (System.Windows.Forms.DataGridView)form.Controls.Find("List_DataGridView", true)[0];
                listed.AddRange(grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["DisplayID"].Value));
                // Setting CurrentCell selects the 6-2000 row as the pick.
                var freight = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells["DisplayID"].Value, "6-2000"));
                if (freight != null)
                    grid.CurrentCell = freight.Cells["DisplayID"];
                // OK is clicked only when the row was found and OK is enabled; otherwise Cancel
                // closes the modal dialog so the test fails on its assertions instead of hanging.
                var ok = (System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0];
                ((System.Windows.Forms.Button)form.Controls.Find(freight != null && ok.Enabled ? "OK_Button" : "Cancel_Button", true)[0]).PerformClick();
            };
            timer.Start();

            // The return value is not checked; the captured list and the returned value decide the
            // outcome.
            connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden);

            timer.Dispose();
            // Sorted because the order of rows in the grid is not part of the assertion.
            Assert.Equal(new object[] { "6-1000", "6-2000" }, listed.OrderBy(v => v));
            Assert.Equal(new[] { "6-2000 Freight" }, values);
        }

        [Fact]
        public void ASecondNewerCompanyFileGetsItsOwnListsAndSearchesIgnoringCase()
        {
            // A second file on the same server, with its own user, one account and a supplier of
            // the same name as in the first file.
            var newport = _server.AddCompanyFile("Newport", "2019.3");
            newport.Users["Administrator"] = "secret";
            newport.AddAccount("6-5000", "Postage");
            newport.AddSupplier("Bolt Hardware", "11 000 000 000");
            var connection = Connect("Clearwater");
            string[] values = { "" }, hidden = { "" };
            var accounts = Browse(connection, ("BrowseMode", "Select Account"), ("PrimaryQueryFallbackAction", "Show Available Items"),
                ("DisplayAsList", "CheckBox:Checked"), ("DisplayValueFormat", "{DisplayID} {Name}"));
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref accounts, ref values, ref hidden));
            // Contains is used because the first file's full list has three accounts.
            Assert.Contains("6-1000 Cleaning", values);

            // The same connection moved to the other company file lists that file's accounts.
            var parameters = Parameters(connection, "Newport");
            // Reconnecting the already connected instance to the second file must succeed.
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            // Reset so that nothing from the first file's result carries into the second call.
            values = new[] { "" };
            // The same browse parameters must now return only the second file's single account.
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref accounts, ref values, ref hidden));
            Assert.Equal(new[] { "6-5000 Postage" }, values);

            // A 2019 file is searched case-insensitively, as a 2015 one is.
            var suppliers = Browse(connection, ("BrowseMode", "Select Supplier"), ("ExistingValueAction", "Show Search Form"), ("DisplayValueFormat", "{CompanyName}"));
            // A non-empty existing value is what makes "Show Search Form" open the dialog.
            values = new[] { "Acme Supplies" };
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "SupplierSearch_Form");
                if (form == null)
                    return;
                timer.Stop();
                form.Controls.Find("SearchValue_TextBox", true)[0].Text = "BOLT";
                ((System.Windows.Forms.Button)form.Controls.Find("Search_Button", true)[0]).PerformClick();
                var ok = (System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0];
                ((System.Windows.Forms.Button)form.Controls.Find(ok.Enabled ? "OK_Button" : "Cancel_Button", true)[0]).PerformClick();
            };
            timer.Start();

            connection.KFIHandler.BrowseField(ref suppliers, ref values, ref hidden);

            timer.Dispose();
            Assert.Equal(new[] { "Bolt Hardware" }, values);
            // The second file must get the same case-folded query text as the first.
            Assert.Contains("GET Contact/Supplier?$top=200&$orderby=CompanyName asc&$filter=startswith(tolower(CompanyName),'bolt')", _server.Requests);
        }

        private IConnection Connect(string company_file)
        {
            // Loads a fresh plug-in, connects it to the named file, and asserts success so that
            // tests can assume a live connection.
            var connection = LoadPlugin();
            var parameters = Parameters(connection, company_file);
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private UserConfigurableParameter[] Parameters(IConnection connection, string company_file)
        {
            // Copies the plug-in's connection parameters and sets four of them by ID. The service
            // URL is the server's base URL followed by "accountright".
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("ServiceURL", _server.Url + "accountright"), ("Username", "Administrator"), ("Password", "secret"), ("CompanyFile", company_file) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UserConfigurableParameter[] Browse(IConnection connection, params (string id, string value)[] values)
        {
            // Copies the plug-in's browse parameters and sets each given ID; IDs that are not
            // given keep the plug-in's defaults.
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UserConfigurableParameter[] UploadParameters(IConnection connection, string bill_type, string pay_bill)
        {
            // Sets the bill type and the PayBill checkbox, whose value is a "CheckBox:Checked" or
            // "CheckBox:Unchecked" string.
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "BillType")].Value = bill_type;
            parameters[Array.FindIndex(parameters, p => p.ID == "PayBill")].Value = pay_bill;
            return parameters;
        }

        /// <summary>The built-in and custom upload fields the plug-in offers, with the given values.</summary>
        private static UploadTargetField[] UploadFields(IConnection connection, UserConfigurableParameter[] upload_parameters, params (string name, string value)[] values)
        {
            // The built-in fields are fetched first because GetCustomUploadFields takes them by
            // ref, together with the upload parameters that choose the bill type.
            UploadTargetField[] builtin = null, custom = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref builtin);
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref builtin, ref upload_parameters, ref custom));
            // Built-in fields come first, so FindIndex sets the first field with a given name.
            var fields = builtin.Concat(custom).ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        private IConnection LoadPlugin()
        {
            // Walks up from the test's base directory to the folder holding PriraTor.sln. If no
            // parent holds it, GetDirectoryName eventually returns null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "MYOB AccountRight", "MYOB AccountRight.dll"));
            // The first concrete type that implements an interface with IConnection's full name is
            // the one instantiated, using its parameterless constructor.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = new TestSettings();
            ILogging log = _log;
            // Initialise receives the in-memory settings and the test log by ref and must return
            // true.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Drops plug-in debug messages and keeps each user error in order.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>
        /// In-memory settings. A getter returns the saved value for a path, or the default if
        /// nothing was saved; for example, after SaveIntegerSetting("a", 5), IntegerSetting("a", 0)
        /// returns 5.
        /// </summary>
        private class TestSettings : ISystemSettings
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            /// <summary>
            /// The cast throws InvalidCastException if a path was saved with a different type than
            /// the one read.
            /// </summary>
            private T Get<T>(string path, T default_value) => _values.TryGetValue(path, out var value) ? (T)value : default_value;
            public string StringSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public int IntegerSetting(string setting_path, int default_value) => Get(setting_path, default_value);
            public bool BooleanSetting(string setting_path, bool default_value) => Get(setting_path, default_value);
            public double DoubleSetting(string setting_path, double default_value) => Get(setting_path, default_value);
            public DateTime DateSetting(string setting_path, DateTime default_value) => Get(setting_path, default_value);
            public string PathSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public string EncryptedSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            /// <summary>
            /// Returns the saved array, or the caller's default array itself.
            /// </summary>
            public string[] ArraySetting(string setting_path, ref string[] default_value) => Get(setting_path, default_value);
            public void SaveStringSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveIntegerSetting(string setting_path, int new_value) => _values[setting_path] = new_value;
            public void SaveBooleanSetting(string setting_path, bool new_value) => _values[setting_path] = new_value;
            public void SaveDoubleSetting(string setting_path, double new_value) => _values[setting_path] = new_value;
            public void SaveDateSetting(string setting_path, DateTime new_value) => _values[setting_path] = new_value;
            public void SavePathSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveEncryptedSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveArraySetting(string setting_path, ref string[] new_value) => _values[setting_path] = new_value;
        }
    }
}
