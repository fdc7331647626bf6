using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LinqToQuerystring;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the AccountRight plug-in in bin/Plugins through PriraTor.Interfaces, as the host loads it, against a
    /// small on-premise AccountRight API on 127.0.0.1 that the test starts (reached through the plug-in's Service URL).
    /// </summary>
    public class MyobAccountRightTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "MyobAccountRightTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();
        private readonly AccountRightServer _server = new AccountRightServer();

        public MyobAccountRightTests() => Directory.CreateDirectory(_temp);

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectFindsTheCompanyFileAndReusesTheSession()
        {
            var connection = Connect("Clearwater");

            var parameters = Parameters(connection, "Clearwater");
            Assert.True(connection.Connect(ref parameters));
            Assert.Contains("GET CurrentUser", _server.Calls);
        }

        [Fact]
        public void ConnectToAnUnknownCompanyFileFails()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection, "Nowhere");

            Assert.False(connection.Connect(ref parameters));
            Assert.Contains("Connect Error: Company file not found: Nowhere", _log.UserErrors);
        }

        [Fact]
        public void CompanyFileEditorOffersTheServersFilesAndReturnsNameAndId()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection, "");
            string value = "";
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseFromList_Form");
                if (form == null)
                    return;
                timer.Stop();
                var list = (System.Windows.Forms.ListBox)form.Controls.Find("Items_ListBox", true)[0];
                Assert.Equal(new object[] { "Clearwater [Path=\"Clearwater\"]" }, list.Items.Cast<object>());
                list.SelectedIndex = 0;
                ((System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0]).PerformClick();
            };
            timer.Start();

            Assert.True(1 == connection.EditCustomParameter("CompanyFile", ref parameters, ref value), string.Join("; ", _log.UserErrors));

            timer.Dispose();
            Assert.Equal("Clearwater||" + AccountRightServer.FileId, value);
        }

        [Fact]
        public void KfiPrimaryQueryFindsSupplierByAbnOnTheServer()
        {
            var connection = Connect("Clearwater");
            var fields = Browse(connection, ("BrowseMode", "Select Supplier"), ("PrimaryQuery", "BuyingDetails/ABN eq '51 824 753 556'"),
                ("DisplayValueFormat", "{CompanyName} ({BuyingDetails/ABN})"));
            string[] values = { "" }, hidden = { "" };

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            Assert.Equal(new[] { "Acme Supplies (51 824 753 556)" }, values);
            Assert.Equal(new[] { AccountRightServer.Acme.ToString() }, hidden);
            Assert.Contains(_server.Calls, c => c.StartsWith("GET Contact/Supplier?$filter="));
        }

        [Fact]
        public void KfiSearchFormReplacesTheValueWithTheSupplierTheUserPicks()
        {
            var connection = Connect("Clearwater");
            var fields = Browse(connection, ("BrowseMode", "Select Supplier"), ("ExistingValueAction", "Show Search Form"), ("DisplayValueFormat", "{CompanyName}"));
            string[] values = { "Acme Supplies" }, hidden = { "" };
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "SupplierSearch_Form");
                if (form == null)
                    return;
                timer.Stop();
                form.Controls.Find("SearchValue_TextBox", true)[0].Text = "BOLT";
                ((System.Windows.Forms.Button)form.Controls.Find("Search_Button", true)[0]).PerformClick();
                ((System.Windows.Forms.Button)form.Controls.Find("OK_Button", true)[0]).PerformClick();
            };
            timer.Start();

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            timer.Dispose();
            Assert.Equal(new[] { "Bolt Hardware" }, values);
            Assert.Contains("GET Contact/Supplier?$top=200&$orderby=CompanyName asc&$filter=startswith(tolower(CompanyName),'bolt')", _server.Calls);
        }

        [Fact]
        public void KfiAvailableItemsListFiltersTheCachedAccounts()
        {
            var connection = Connect("Clearwater");
            var fields = Browse(connection, ("BrowseMode", "Select Account"), ("PrimaryQueryFallbackAction", "Show Available Items"),
                ("DisplayAsList", "CheckBox:Checked"), ("AdditionalSearchFilter", "startswith(DisplayID,'6-')"), ("DisplayValueFormat", "{DisplayID} {Name}"));
            string[] values = { "" }, hidden = { "" };

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref fields, ref values, ref hidden));

            Assert.Equal(new[] { "6-1000 Cleaning", "6-2000 Freight" }, values);
            Assert.Equal(1, _server.Calls.Count(c => c.StartsWith("GET GeneralLedger/Account")));
        }

        [Fact]
        public void UploadServiceBillResolvesAccountAndTaxCodeAndPaysIt()
        {
            var connection = Connect("Clearwater");
            var upload_parameters = UploadParameters(connection, "Service", "CheckBox:Checked");
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", AccountRightServer.Acme.ToString()), ("Invoice Number", "INV-77"), ("Invoice Date", "2024-03-05"),
                ("Gross Total", "110.00"), ("Line: Description", "Window cleaning"), ("Line: Account", "6-1000 || Cleaning"),
                ("Line: Tax Code", "GST"), ("Line: Total", "110.00"),
                ("Payment: Account", AccountRightServer.Cheque.ToString()), ("Payment: Date", "2024-03-06"), ("Payment: Total", "110.00"));
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status),
                string.Join("; ", _log.UserErrors));

            var bill = (ServiceBill)_server.Bills.Single();
            var line = bill.Lines.Single();
            Assert.Equal(("INV-77", 110m, AccountRightServer.Cleaning, AccountRightServer.Gst), (bill.SupplierInvoiceNumber, bill.TotalAmount, line.Account.UID, line.TaxCode.UID));
            var payment = _server.Payments.Single();
            Assert.Equal((bill.UID, 110m), (payment.Lines.Single().Purchase.UID, payment.AmountPaid));
            string number = "";
            Assert.Equal(1, connection.RecentDocumentProperty(1, ref number));
            Assert.Equal("00000001", number);
        }

        [Fact]
        public void UploadProfessionalBillTakesItsLinesFromTheLineItemsFile()
        {
            var connection = Connect("Clearwater");
            string index = Path.Combine(_temp, "lines.csv");
            File.WriteAllText(index, "Desc,Acct,Tax,Amount\r\nConsulting,6-1000,GST,100.00\r\nTravel,6-2000,FRE,25.50\r\n");
            var upload_parameters = UploadParameters(connection, "Professional", "CheckBox:Unchecked");
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", AccountRightServer.Acme.ToString()), ("Invoice Number", "P-1"), ("Invoice Date", "2024-03-05"), ("Gross Total", "125.50"),
                ("Line Items Index Path", index), ("Line: Description", "Desc"), ("Line: Account", "Acct"), ("Line: Tax Code", "Tax"), ("Line: Total", "Amount"));
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status),
                string.Join("; ", _log.UserErrors));

            var lines = ((ProfessionalBill)_server.Bills.Single()).Lines.ToArray();
            Assert.Equal(new[] { ("Consulting", 100m, AccountRightServer.Cleaning), ("Travel", 25.50m, AccountRightServer.Freight) },
                lines.Select(l => (l.Description, l.Total, l.Account.UID)));
        }

        [Fact]
        public void UploadWithAnUnknownAccountPostsNothing()
        {
            var connection = Connect("Clearwater");
            var upload_parameters = UploadParameters(connection, "Miscellaneous", "CheckBox:Unchecked");
            var fields = UploadFields(connection, upload_parameters,
                ("Supplier", AccountRightServer.Acme.ToString()), ("Invoice Number", "M-1"), ("Invoice Date", "2024-03-05"), ("Gross Total", "5.00"),
                ("Line: Account", "9-9999"), ("Line: Total", "5.00"));
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "bill.pdf"), "", ref fields, ref upload_parameters, ref status));

            Assert.Contains("Account number not found: 9-9999", _log.UserErrors);
            Assert.Empty(_server.Bills);
        }

        private IConnection Connect(string company_file)
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection, company_file);
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private UserConfigurableParameter[] Parameters(IConnection connection, string company_file)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("ServiceURL", _server.Url + "accountright"), ("Username", "Administrator"), ("Password", "secret"), ("CompanyFile", company_file) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UserConfigurableParameter[] Browse(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UserConfigurableParameter[] UploadParameters(IConnection connection, string bill_type, string pay_bill)
        {
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "BillType")].Value = bill_type;
            parameters[Array.FindIndex(parameters, p => p.ID == "PayBill")].Value = pay_bill;
            return parameters;
        }

        /// <summary>The built-in and custom upload fields the plug-in offers, with the given values.</summary>
        private static UploadTargetField[] UploadFields(IConnection connection, UserConfigurableParameter[] upload_parameters, params (string name, string value)[] values)
        {
            UploadTargetField[] builtin = null, custom = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref builtin);
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref builtin, ref upload_parameters, ref custom));
            var fields = builtin.Concat(custom).ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        private IConnection LoadPlugin()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "MYOB AccountRight", "MYOB AccountRight.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = new TestSettings();
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        private class TestSettings : ISystemSettings
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            private T Get<T>(string path, T default_value) => _values.TryGetValue(path, out var value) ? (T)value : default_value;
            public string StringSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public int IntegerSetting(string setting_path, int default_value) => Get(setting_path, default_value);
            public bool BooleanSetting(string setting_path, bool default_value) => Get(setting_path, default_value);
            public double DoubleSetting(string setting_path, double default_value) => Get(setting_path, default_value);
            public DateTime DateSetting(string setting_path, DateTime default_value) => Get(setting_path, default_value);
            public string PathSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public string EncryptedSetting(string setting_path, string default_value) => Get(setting_path, default_value);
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

        /// <summary>
        /// An on-premise AccountRight API in memory with one company file ("Clearwater", user Administrator/secret):
        /// the company file list, CurrentUser, accounts, tax codes, suppliers (OData queries applied to the records),
        /// bills (posted by type, numbered, read back by UID) and supplier payments.
        /// </summary>
        private class AccountRightServer : IDisposable
        {
            public static readonly Guid FileId = Guid.NewGuid(), Acme = Guid.NewGuid(), Cleaning = Guid.NewGuid(), Freight = Guid.NewGuid(),
                Cheque = Guid.NewGuid(), Gst = Guid.NewGuid(), Fre = Guid.NewGuid();
            public readonly string Url;
            public readonly List<string> Calls = new List<string>();
            public readonly List<Bill> Bills = new List<Bill>();
            public readonly List<SupplierPayment> Payments = new List<SupplierPayment>();
            private readonly HttpListener _listener = new HttpListener();
            private readonly JsonSerializerSettings _json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Converters = { new StringEnumConverter() } };
            private readonly Account[] _accounts =
            {
                new Account { UID = Cheque, DisplayID = "1-1110", Name = "Cheque Account", IsActive = true },
                new Account { UID = Cleaning, DisplayID = "6-1000", Name = "Cleaning", IsActive = true },
                new Account { UID = Freight, DisplayID = "6-2000", Name = "Freight", IsActive = true },
            };
            private readonly TaxCode[] _taxCodes = { new TaxCode { UID = Gst, Code = "GST", Rate = 10 }, new TaxCode { UID = Fre, Code = "FRE" } };
            private readonly Supplier[] _suppliers =
            {
                new Supplier { UID = Acme, CompanyName = "Acme Supplies", BuyingDetails = new SupplierBuyingDetails { ABN = "51 824 753 556" } },
                new Supplier { UID = Guid.NewGuid(), CompanyName = "Bolt Hardware", BuyingDetails = new SupplierBuyingDetails { ABN = "11 000 000 000" } },
            };

            public AccountRightServer()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                _listener.Prefixes.Add(Url);
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public void Dispose() => _listener.Close();

            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }
                    try { Handle(context); }
                    catch (Exception ex) { Reply(context, 500, new { Errors = new[] { new { Name = "InternalError", Message = ex.Message } } }); }
                }
            }

            private void Handle(HttpListenerContext context)
            {
                var request = context.Request;
                string path = request.Url.AbsolutePath.TrimEnd('/');
                string prefix = "/accountright/" + FileId;
                if (path == "/accountright")
                {
                    Reply(context, 200, new[] { new CompanyFile { Id = FileId, Name = "Clearwater", LibraryPath = "Clearwater", ProductVersion = "2015.1", Uri = new Uri(Url + prefix.TrimStart('/')) } });
                    return;
                }
                if (request.Headers["x-myobapi-cftoken"] != Convert.ToBase64String(Encoding.UTF8.GetBytes("Administrator:secret")))
                {
                    Reply(context, 401, new { Errors = new[] { new { Name = "InvalidCredentials", Message = "The supplied credentials are invalid" } } });
                    return;
                }
                string route = path.Substring(prefix.Length + 1);
                string query = Uri.UnescapeDataString(request.Url.Query.TrimStart('?'));
                lock (Calls)
                    Calls.Add(request.HttpMethod + " " + route + (query.Length > 0 ? "?" + query : ""));
                string body = new StreamReader(request.InputStream).ReadToEnd();

                switch (request.HttpMethod + " " + route)
                {
                    case "GET CurrentUser": Reply(context, 200, new { UserId = "Administrator" }); return;
                    case "GET GeneralLedger/Account": Reply(context, 200, Page(_accounts, query)); return;
                    case "GET GeneralLedger/TaxCode": Reply(context, 200, Page(_taxCodes, query)); return;
                    case "GET Contact/Supplier": Reply(context, 200, Page(_suppliers, query)); return;
                    case "POST Purchase/Bill/Service": Post(context, JsonConvert.DeserializeObject<ServiceBill>(body, _json)); return;
                    case "POST Purchase/Bill/Professional": Post(context, JsonConvert.DeserializeObject<ProfessionalBill>(body, _json)); return;
                    case "POST Purchase/Bill/Miscellaneous": Post(context, JsonConvert.DeserializeObject<MiscellaneousBill>(body, _json)); return;
                    case "POST Purchase/SupplierPayment":
                        var payment = JsonConvert.DeserializeObject<SupplierPayment>(body, _json);
                        if (payment.Lines.Any(l => !Bills.Any(b => b.UID == l.Purchase.UID)))
                        {
                            Reply(context, 400, new { Errors = new[] { new { Name = "ValidationError", Message = "Purchase not found", AdditionalDetails = "Purchase" } } });
                            return;
                        }
                        Payments.Add(payment);
                        context.Response.AddHeader("Location", request.Url.GetLeftPart(UriPartial.Path) + "/" + payment.UID);
                        Reply(context, 201, null);
                        return;
                }
                var bill = route.StartsWith("Purchase/Bill/") && request.HttpMethod == "GET" ? Bills.FirstOrDefault(b => b.UID.ToString() == route.Substring(14)) : null;
                if (bill != null)
                    Reply(context, 200, bill);
                else
                    Reply(context, 404, new { Errors = new[] { new { Name = "NotFound", Message = "Resource not found" } } });
            }

            private static PagedCollection<T> Page<T>(T[] items, string query)
            {
                var found = items.AsQueryable().LinqToQuerystring(query).ToArray();
                return new PagedCollection<T> { Items = found, Count = found.Length };
            }

            /// <summary>A bill needs a known supplier; it gets the next purchase number.</summary>
            private void Post(HttpListenerContext context, Bill bill)
            {
                if (bill.Supplier == null || !_suppliers.Any(s => s.UID == bill.Supplier.UID))
                {
                    Reply(context, 400, new { Errors = new[] { new { Name = "ValidationError", Message = "Supplier not found", AdditionalDetails = "Supplier" } } });
                    return;
                }
                bill.Number = (Bills.Count + 1).ToString("00000000");
                Bills.Add(bill);
                context.Response.AddHeader("Location", context.Request.Url.GetLeftPart(UriPartial.Path) + "/" + bill.UID);
                Reply(context, 201, null);
            }

            private void Reply(HttpListenerContext context, int status, object body)
            {
                context.Response.StatusCode = status;
                byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "" : JsonConvert.SerializeObject(body, _json));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
