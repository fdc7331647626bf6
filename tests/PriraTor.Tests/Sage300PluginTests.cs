/*
 * Tests the AP and AR plug-ins by loading each plug-in DLL from the solution's bin/Plugins folder
 * and driving it through IConnection, against a data store that each test builds in its own temp
 * folder and names through an environment variable. The constructor writes the company and user
 * lists and one XML file per view, with each record's fields as attributes; Posted reads back what
 * an upload wrote to a view. Load initialises the plug-in with a TestLog that gathers user error
 * messages into _errors, and Connected also signs it in. Browse and Upload set named values in
 * copies of the plug-in's parameter or field arrays. Where a call shows a WinForms dialog, a 200
 * ms Timer polls the open forms, fills in or picks from the list and clicks OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Sage 300 AP and AR plug-ins (bin/Plugins/Sage 300 AP and Sage 300 AR), loaded as the host loads them, against
    /// the ACCPAC.Advantage stand-in, whose store folder (ACCPAC_STANDIN_STORE) is made here: company SAMLTD, user ADMIN,
    /// vendors, customers and one open batch in each ledger.
    /// </summary>
    public class Sage300PluginTests : IDisposable
    {
        private readonly string _store = Path.Combine(Path.GetTempPath(), "Sage300PluginTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Shared with TestLog and never cleared, so errors from earlier calls in a test stay in
        /// the list; the assertions use Contains rather than position.
        /// </summary>
        private readonly List<string> _errors = new List<string>();

        public Sage300PluginTests()
        {
            // Only SAMLTD gets a data folder; SAMINC is listed in companies.txt so the company
            // picker has two names to offer.
            Directory.CreateDirectory(Path.Combine(_store, "SAMLTD"));
            // Each line is "id|name". Picking a company shows the name but returns the id.
            File.WriteAllLines(Path.Combine(_store, "companies.txt"), new[] { "SAMLTD|Sample Company Ltd", "SAMINC|Sample Company Inc" });
            File.WriteAllLines(Path.Combine(_store, "users.txt"), new[] { "ADMIN|ADMIN" });
            Table("AP0015", ("VENDORID", "1200", "VENDNAME", "Ronald Black"), ("VENDORID", "1400", "VENDNAME", "Bolt Hardware"));
            Table("AP0020", ("CNTBTCH", "12", "BTCHDESC", "Scanned bills"));
            Table("AR0024", ("IDCUST", "1100", "NAMECUST", "Bargain Mart"));
            Table("AR0031", ("CNTBTCH", "7", "BTCHDESC", "Scanned invoices"));
            // The document every UploadDocument call sends.
            File.WriteAllText(Path.Combine(_store, "bill.pdf"), "%PDF");
            // The variable is process-wide; Dispose sets it to null, which removes it.
            System.Environment.SetEnvironmentVariable("ACCPAC_STANDIN_STORE", _store);
        }

        public void Dispose()
        {
            System.Environment.SetEnvironmentVariable("ACCPAC_STANDIN_STORE", null);
            Directory.Delete(_store, true);
        }

        /// <summary>
        /// Each tuple holds two attribute name and value pairs for one Record. For example,
        /// ("CNTBTCH", "12", "BTCHDESC", "Scanned bills") gives &lt;Record CNTBTCH="12"
        /// BTCHDESC="Scanned bills" /&gt;. Saving replaces any earlier file for the view.
        /// </summary>
        private void Table(string view, params (string, string, string, string)[] records) =>
            new XElement("Records", records.Select(r => new XElement("Record", new XAttribute(r.Item1, r.Item2), new XAttribute(r.Item3, r.Item4))))
                .Save(Path.Combine(_store, "SAMLTD", view + ".xml"));

        /// <summary>
        /// Returns an empty array when the view file was never written, so the "nothing posted"
        /// checks can use Assert.Empty.
        /// </summary>
        private XElement[] Posted(string view) =>
            File.Exists(Path.Combine(_store, "SAMLTD", view + ".xml")) ? XDocument.Load(Path.Combine(_store, "SAMLTD", view + ".xml")).Root.Elements().ToArray() : new XElement[0];

        [Fact]
        public void Connect_SignsInToTheCompany_AndRefusesAWrongPasswordOrAnUnknownCompany()
        {
            var connection = Load("Sage 300 AP");
            // The failures come first on the same connection, so the final success also shows that
            // a failed attempt leaves it able to connect.
            Assert.False(Connect(connection, "SAMLTD", "wrong"));
            Assert.Contains("Connect failed. Invalid user ID or password for user ADMIN", _errors);
            Assert.False(Connect(connection, "NOSUCH", "ADMIN"));
            Assert.Contains("Connect failed. Company NOSUCH does not exist", _errors);
            Assert.True(Connect(connection, "SAMLTD", "ADMIN"));
        }

        [Fact]
        public void CompanyIdEditor_OffersTheCompaniesAndReturnsTheChosenId()
        {
            var connection = Load("Sage 300 AP");
            var parameters = connection.ConnectionParameters.ToArray();
            string value = "";
            string[] offered = null;

            // Pick selects the first entry starting with the given text. Disposing it at the end
            // of the using stops the timer if the dialog never appeared.
            using (Pick("ChooseFromList_Form", "Sample Company Inc", items => offered = items))
                Assert.Equal(1, connection.EditCustomParameter("CompanyId", ref parameters, ref value));

            Assert.Equal(new[] { "Sample Company Ltd", "Sample Company Inc" }, offered);
            Assert.Equal("SAMINC", value);
        }

        [Fact]
        public void KfiPrimaryQuery_FindsTheVendorAndFormatsIt()
        {
            var connection = Connected("Sage 300 AP");
            var fields = Browse(connection, ("ViewId", "AP0015"), ("PrimaryQuery", "VENDORID = \"1400\""), ("DisplayValueFormat", "{VENDNAME}"), ("HiddenValueFormat", "{VENDORID}"));
            // Single-element arrays that BrowseField fills with the formatted display and hidden
            // values.
            string[] values = { "" }, hidden = { "" };

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            Assert.Equal(new[] { "Bolt Hardware" }, values);
            Assert.Equal(new[] { "1400" }, hidden);
        }

        [Fact]
        public void KfiFieldEditor_OffersTheViewsFieldsAndAddsThePickToTheFormat()
        {
            var connection = Connected("Sage 300 AP");
            var fields = Browse(connection, ("ViewId", "AP0015"));
            string value = "{VENDORID}";
            string[] offered = null;

            using (Pick("ChooseFromList_Form", "VENDNAME", items => offered = items))
                Assert.Equal(1, connection.KFIHandler.EditCustomParameter("DisplayValueFormat", ref fields, ref value));

            // Each offered entry starts with the field name followed by a space, so only the first
            // word is compared.
            Assert.Equal(new[] { "VENDORID", "VENDNAME" }, offered.Select(i => i.Split(' ')[0]));
            // The picked field is appended to the existing format after a space.
            Assert.Equal("{VENDORID} {VENDNAME}", value);
        }

        [Fact]
        public void KfiSearchForm_WithoutDisplayFields_ShowsAllFieldsAndReturnsTheVendorTheUserPicks()
        {
            var connection = Connected("Sage 300 AP");
            var fields = Browse(connection, ("ViewId", "AP0015"), ("ExistingValueAction", "Show Search Form"), ("DisplayValueFormat", "{VENDNAME}"));
            // "Black" is the field's current value, and ExistingValueAction tells the browse to
            // show the search form for it.
            string[] values = { "Black" }, hidden = { "" }, columns = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == "Search_Form");
                if (form == null) return;
                timer.Stop();
                // The search text is typed in lower case; the test expects it to still find the
                // vendor whose name contains "Black".
                form.Controls.OfType<TextBox>().Single().Text = "black";
                var list = form.Controls.OfType<ListView>().Single();
                // With no DisplayColumns set, the test expects the list to show every field of the
                // view.
                columns = list.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
                list.Items.Cast<ListViewItem>().First().Selected = true;
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            // Disposed only after BrowseField returns, because the dialog is answered while that
            // call is still running.
            timer.Dispose();
            Assert.Equal(new[] { "VENDORID", "VENDNAME" }, columns);
            Assert.Equal(new[] { "Ronald Black" }, values);
        }

        [Fact]
        public void KfiPrimaryQuery_WithSeveralMatches_OffersOnlyTheMatchesOnTheSearchForm()
        {
            // Rewrites the vendor view with a second vendor of the same name, so the primary query
            // matches two records.
            Table("AP0015", ("VENDORID", "1200", "VENDNAME", "Ronald Black"), ("VENDORID", "1400", "VENDNAME", "Bolt Hardware"), ("VENDORID", "1500", "VENDNAME", "Bolt Hardware"));
            var connection = Connected("Sage 300 AP");
            var fields = Browse(connection, ("ViewId", "AP0015"), ("PrimaryQuery", "VENDNAME = \"Bolt Hardware\""), ("PrimaryQueryResultType", "All Items"),
                ("DisplayColumns", "VENDORID,VENDNAME"), ("DisplayValueFormat", "{VENDNAME}"), ("HiddenValueFormat", "{VENDORID}"));
            string[] values = { "" }, hidden = { "" }, offered = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == "Search_Form");
                if (form == null) return;
                timer.Stop();
                var list = form.Controls.OfType<ListView>().Single();
                // Each item's text is its first column, VENDORID.
                offered = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Choosing the last match, 1500, proves the hidden value comes from the user's
                // pick rather than the first match.
                list.Items.Cast<ListViewItem>().Last().Selected = true;
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            timer.Dispose();
            Assert.Equal(new[] { "1400", "1500" }, offered);
            Assert.Equal(new[] { "1500" }, hidden);
        }

        [Fact]
        public void ApUpload_PostsTheBillAndItsLinesIntoTheBatch()
        {
            var connection = Connected("Sage 300 AP");
            // Field names take the form "section:field", and "Line[1]" is the first detail line.
            var fields = Upload(connection, ("Batch:Batch Number", "12"), ("Header:Vendor Number", "1200"), ("Header:Document Number", "INV-77"),
                ("Header:Document Date", "2024-03-05"), ("Header:Document Total", "110.00"), ("Line[1]:Description", "Cleaning"),
                ("Line[1]:G/L Account", "6000"), ("Line[1]:Amount", "110.00"));

            // The message argument shows the collected errors if the upload fails.
            Assert.True(UploadDocument(connection, fields), string.Join("; ", _errors));

            var header = Posted("AP0021").Single();
            // CNTITEM "1" shows the bill became the first entry in batch 12.
            Assert.Equal(("12", "1", "1200", "INV-77", "110.00"), ((string)header.Attribute("CNTBTCH"), (string)header.Attribute("CNTITEM"),
                (string)header.Attribute("IDVEND"), (string)header.Attribute("IDINVC"), (string)header.Attribute("AMTGROSTOT")));
            var line = Posted("AP0022").Single();
            Assert.Equal(("12", "1", "1", "6000", "110.00"), ((string)line.Attribute("CNTBTCH"), (string)line.Attribute("CNTITEM"),
                (string)line.Attribute("CNTLINE"), (string)line.Attribute("IDGLACCT"), (string)line.Attribute("AMTDIST")));
            string number = null;
            // Property 1 of the most recent document is read back as its document number.
            connection.RecentDocumentProperty(1, ref number);
            Assert.Equal("INV-77", number);
        }

        [Fact]
        public void ApUpload_ToAnUnknownVendorOrBatch_PostsNothing()
        {
            var connection = Connected("Sage 300 AP");
            var fields = Upload(connection, ("Batch:Batch Number", "12"), ("Header:Vendor Number", "9999"), ("Header:Document Number", "INV-78"),
                ("Line[1]:Amount", "5.00"));

            Assert.False(UploadDocument(connection, fields));
            Assert.Contains(_errors, e => e.Contains("Vendor 9999 does not exist"));
            // The vendor is made valid and the batch unknown, so the second failure can only come
            // from the batch.
            fields[Array.FindIndex(fields, f => f.FieldName == "Batch:Batch Number")].Value = "99";
            fields[Array.FindIndex(fields, f => f.FieldName == "Header:Vendor Number")].Value = "1200";
            Assert.False(UploadDocument(connection, fields));
            Assert.Contains(_errors, e => e.Contains("Invoice batch '99' not found"));
            Assert.Empty(Posted("AP0021"));
            Assert.Empty(Posted("AP0022"));
        }

        [Fact]
        public void ArUpload_PostsTheInvoiceForAKnownCustomer_AndRefusesAnUnknownOne()
        {
            var connection = Connected("Sage 300 AR");
            var fields = Upload(connection, ("Batch:Batch Number", "7"), ("Header:Customer Number", "1100"), ("Header:Document Number", "AR-5"),
                ("Line[1]:Description", "Consulting"), ("Line[1]:Revenue Account", "4000"), ("Line[1]:Quantity", "2"), ("Line[1]:Unit Price", "50.00"));

            Assert.True(UploadDocument(connection, fields), string.Join("; ", _errors));
            // The failing upload runs after the successful one, so Single on the header view also
            // shows it added nothing.
            fields[Array.FindIndex(fields, f => f.FieldName == "Header:Customer Number")].Value = "9999";
            Assert.False(UploadDocument(connection, fields));

            Assert.Contains(_errors, e => e.Contains("Customer 9999 does not exist"));
            var header = Posted("AR0032").Single();
            Assert.Equal(("7", "1", "1100", "AR-5"), ((string)header.Attribute("CNTBTCH"), (string)header.Attribute("CNTITEM"),
                (string)header.Attribute("IDCUST"), (string)header.Attribute("IDINVC")));
            var line = Posted("AR0033").Single();
            Assert.Equal(("1", "4000", "2", "50.00"), ((string)line.Attribute("CNTITEM"), (string)line.Attribute("IDACCTREV"),
                (string)line.Attribute("QTYINVC"), (string)line.Attribute("AMTPRIC")));
        }

        private static IDisposable Pick(string form_name, string item, Action<string[]> offered)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == form_name);
                if (form == null) return;
                timer.Stop();
                var list = form.Controls.OfType<ListBox>().Single();
                offered(list.Items.Cast<string>().ToArray());
                // First throws if no entry starts with the given text.
                list.SelectedItem = list.Items.Cast<string>().First(i => i.StartsWith(item));
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            // Returned as IDisposable so that a using block stops and releases the timer.
            return timer;
        }

        private static UserConfigurableParameter[] Browse(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UploadTargetField[] Upload(IConnection connection, params (string name, string value)[] values)
        {
            UploadTargetField[] fields = null;
            // The handler fills the array through ref; ToArray then gives the test its own array
            // to change.
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields = fields.ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        private bool UploadDocument(IConnection connection, UploadTargetField[] fields)
        {
            // The upload parameters are passed as the plug-in defines them. The status provider is
            // null.
            UserConfigurableParameter[] parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;
            return connection.UploadHandler.UploadDocument(Path.Combine(_store, "bill.pdf"), "", ref fields, ref parameters, ref status);
        }

        private IConnection Connected(string plugin)
        {
            var connection = Load(plugin);
            Assert.True(Connect(connection, "SAMLTD", "ADMIN"), string.Join("; ", _errors));
            return connection;
        }

        private static bool Connect(IConnection connection, string company, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // Every sign-in uses the ADMIN user; only the company and password change.
            foreach (var (id, value) in new[] { ("CompanyId", company), ("UserId", "ADMIN"), ("Password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private IConnection Load(string plugin)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", plugin, plugin + ".dll"));
            // Takes the first concrete type whose interfaces include IConnection, matched by full
            // name.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type);
            ISystemSettings settings = null;
            ILogging log = new TestLog(_errors);
            // Initialise receives null settings and the TestLog, so the plug-in's user errors end
            // up in _errors.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Plug-in debug messages are dropped; only user error messages are kept for the
        /// assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            private readonly List<string> _errors;
            public TestLog(List<string> errors) => _errors = errors;
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => _errors.Add(error_message);
        }
    }
}
