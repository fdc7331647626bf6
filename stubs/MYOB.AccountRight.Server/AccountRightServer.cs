// Stands in for an on-premise AccountRight API server as the AccountRight plug-in (070, Myob/AccountRight.cs through
// the SDK stand-in) calls it: GET <base>/ (the company file list), and under a company file's URI
// (<base>/<file id>/): CurrentUser; GeneralLedger/Account, TaxCode, Job, Category, Inventory/Item and Contact/Supplier
// with an OData query; Purchase/Bill/<uid>; POST Purchase/Bill/Item, Service, Professional and Miscellaneous; and
// POST Purchase/SupplierPayment. Every company file call needs the x-myobapi-cftoken of one of that file's users.
// A posted bill needs a known supplier and known accounts, items, tax codes, jobs and category; it gets the file's
// next purchase number. A payment needs a known account and supplier and applies to that supplier's open bills, up
// to what each still owes. Errors answer the API's error list ({"Errors":[{Name, Message, AdditionalDetails}]}).
// It is an HTTP listener on 127.0.0.1 keeping its company files and their records in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LinqToQuerystring;
using MYOB.AccountRight.SDK.Contracts;
using MYOB.AccountRight.SDK.Contracts.Version2;
using MYOB.AccountRight.SDK.Contracts.Version2.Contact;
using MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger;
using MYOB.AccountRight.SDK.Contracts.Version2.Inventory;
using MYOB.AccountRight.SDK.Contracts.Version2.Purchase;
using MYOB.AccountRight.SDK.Contracts.Version2.Sale;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MYOB.AccountRight.Server
{
    /// <summary>
    /// The constructor takes a free loopback port and starts a background thread. That thread hands
    /// each request to Handle under _lock, the same lock AddCompanyFile uses. An ApiError becomes
    /// the error list with its own status, and any other exception becomes status 500. Handle finds
    /// the company file from the second path segment and decodes x-myobapi-cftoken as base64
    /// "user:password", checked against that file's Users. It logs the call in Requests and then
    /// dispatches on method and route. Owing subtracts every recorded payment line for a bill from
    /// its total, and PostPayment closes each open bill whose balance reaches zero.
    /// </summary>
    public sealed class AccountRightServer : IDisposable
    {
        /// <summary> One company file: its users (name and password) and its records. </summary>
        public class Company
        {
            public Guid Id = Guid.NewGuid();
            public string Name, ProductVersion;
            public Dictionary<string, string> Users = new Dictionary<string, string>();
            public List<Account> Accounts = new List<Account>();
            public List<TaxCode> TaxCodes = new List<TaxCode>();
            public List<Job> Jobs = new List<Job>();
            public List<Category> Categories = new List<Category>();
            public List<Item> Items = new List<Item>();
            public List<Supplier> Suppliers = new List<Supplier>();
            public List<Bill> Bills = new List<Bill>();
            public List<SupplierPayment> Payments = new List<SupplierPayment>();

            public Guid AddAccount(string display_id, string name) => Add(Accounts, new Account { DisplayID = display_id, Name = name, IsActive = true });
            public Guid AddTaxCode(string code, decimal rate) => Add(TaxCodes, new TaxCode { Code = code, Rate = rate });
            public Guid AddSupplier(string company_name, string abn)
                => Add(Suppliers, new Supplier { CompanyName = company_name, IsActive = true, BuyingDetails = new SupplierBuyingDetails { ABN = abn } });

            private static Guid Add<T>(List<T> list, T record) where T : BaseEntity
            {
                record.UID = Guid.NewGuid();
                list.Add(record);
                return record.UID;
            }
        }

        private class ApiError : Exception
        {
            public readonly int Status;
            public readonly string Name, Details;
            public ApiError(int status, string name, string message, string details = null) : base(message) { Status = status; Name = name; Details = details; }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly JsonSerializerSettings _json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Converters = { new StringEnumConverter() } };

        public string Url { get; }
        /// <summary> The company file calls answered, as "METHOD route?query". </summary>
        public List<string> Requests { get; } = new List<string>();
        public List<Company> CompanyFiles { get; } = new List<Company>();

        public AccountRightServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary> The API's base address (the plug-in's Service URL) is this server's /accountright. </summary>
        public Company AddCompanyFile(string name, string product_version)
        {
            var company = new Company { Name = name, ProductVersion = product_version };
            lock (_lock) CompanyFiles.Add(company);
            return company;
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    lock (_lock)
                        Handle(context);
                }
                catch (ApiError e) { Reply(context, e.Status, new { Errors = new[] { new { Name = e.Name, Message = e.Message, AdditionalDetails = e.Details } } }); }
                catch (Exception e) { Reply(context, 500, new { Errors = new[] { new { Name = "InternalError", Message = e.Message } } }); }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Trim('/').Split('/');
            if (path[0] != "accountright")
                throw new ApiError(404, "NotFound", "Resource not found");
            if (path.Length == 1 && request.HttpMethod == "GET")
            {
                Reply(context, 200, CompanyFiles.Select(c => new CompanyFile { Id = c.Id, Name = c.Name, LibraryPath = c.Name, ProductVersion = c.ProductVersion, Uri = new Uri(Url + "accountright/" + c.Id) }));
                return;
            }
            var company = CompanyFiles.FirstOrDefault(c => c.Id.ToString() == path[1]) ?? throw new ApiError(404, "NotFound", "Company file not found");
            string user = "", token = request.Headers["x-myobapi-cftoken"];
            try { user = Encoding.UTF8.GetString(Convert.FromBase64String(token ?? "")); }
            catch (FormatException) { }
            int colon = user.IndexOf(':');
            if (colon < 0 || !company.Users.TryGetValue(user.Substring(0, colon), out var password) || password != user.Substring(colon + 1))
                throw new ApiError(401, "InvalidCredentials", "The supplied credentials are invalid");

            string route = string.Join("/", path.Skip(2));
            string query = Uri.UnescapeDataString(request.Url.Query.TrimStart('?'));
            Requests.Add(request.HttpMethod + " " + route + (query.Length > 0 ? "?" + query : ""));
            string body = new StreamReader(request.InputStream).ReadToEnd();
            switch (request.HttpMethod + " " + route)
            {
                case "GET CurrentUser": Reply(context, 200, new CurrentUser { UserId = user.Substring(0, colon) }); return;
                case "GET GeneralLedger/Account": Reply(context, 200, Page(company.Accounts, query)); return;
                case "GET GeneralLedger/TaxCode": Reply(context, 200, Page(company.TaxCodes, query)); return;
                case "GET GeneralLedger/Job": Reply(context, 200, Page(company.Jobs, query)); return;
                case "GET GeneralLedger/Category": Reply(context, 200, Page(company.Categories, query)); return;
                case "GET Inventory/Item": Reply(context, 200, Page(company.Items, query)); return;
                case "GET Contact/Supplier": Reply(context, 200, Page(company.Suppliers, query)); return;
                case "POST Purchase/Bill/Item": Created(context, PostBill(company, JsonConvert.DeserializeObject<ItemBill>(body, _json))); return;
                case "POST Purchase/Bill/Service": Created(context, PostBill(company, JsonConvert.DeserializeObject<ServiceBill>(body, _json))); return;
                case "POST Purchase/Bill/Professional": Created(context, PostBill(company, JsonConvert.DeserializeObject<ProfessionalBill>(body, _json))); return;
                case "POST Purchase/Bill/Miscellaneous": Created(context, PostBill(company, JsonConvert.DeserializeObject<MiscellaneousBill>(body, _json))); return;
                case "POST Purchase/SupplierPayment": Created(context, PostPayment(company, JsonConvert.DeserializeObject<SupplierPayment>(body, _json))); return;
            }
            var bill = request.HttpMethod == "GET" && path.Length == 5 && route.StartsWith("Purchase/Bill/") ? company.Bills.FirstOrDefault(b => b.UID.ToString() == path[4]) : null;
            Reply(context, 200, bill ?? throw new ApiError(404, "NotFound", "Resource not found"));
        }

        /// <summary>
        /// All matches come back in one page, with Count equal to their number and no next page
        /// link. The AccountRight API instead returns at most one page of records, 400 by default,
        /// with Count giving the total and NextPageLink pointing to the rest.
        /// </summary>
        private PagedCollection<T> Page<T>(List<T> items, string query)
        {
            var found = items.AsQueryable().LinqToQuerystring(query).ToArray();
            return new PagedCollection<T> { Items = found, Count = found.Length };
        }

        private static void Known<T>(List<T> records, BaseLink link, string name, bool required = false) where T : BaseEntity
        {
            if (link == null ? required : !records.Any(r => r.UID == link.UID))
                throw new ApiError(400, "ValidationError", name + " not found", name);
        }

        private static Guid NewUid(IEnumerable<BaseEntity> records, Guid uid)
        {
            if (uid != Guid.Empty && records.Any(r => r.UID == uid))
                throw new ApiError(400, "ValidationError", "A record with this UID exists", "UID");
            return uid == Guid.Empty ? Guid.NewGuid() : uid;
        }

        private Bill PostBill(Company company, Bill bill)
        {
            Known(company.Suppliers, bill.Supplier, "Supplier", true);
            Known(company.Categories, bill.Category, "Category");
            Known(company.TaxCodes, bill.FreightTaxCode, "FreightTaxCode");
            var lines = (IEnumerable<BillLine>)(bill as ItemBill)?.Lines ?? (bill as ServiceBill)?.Lines ?? (bill as ProfessionalBill)?.Lines ?? (IEnumerable<BillLine>)(bill as MiscellaneousBill)?.Lines;
            if (lines == null || !lines.Any())
                throw new ApiError(400, "ValidationError", "A bill needs at least one line", "Lines");
            foreach (var line in lines)
            {
                Known(company.TaxCodes, line.TaxCode, "TaxCode");
                Known(company.Jobs, line.Job, "Job");
                if (line is ItemBillLine item_line)
                    Known(company.Items, item_line.Item, "Item", line.Type == InvoiceLineType.Transaction);
                else
                    Known(company.Accounts, (line as ServiceBillLine)?.Account ?? (line as ProfessionalBillLine)?.Account ?? (line as MiscellaneousBillLine)?.Account,
                        "Account", line.Type == InvoiceLineType.Transaction);
            }
            bill.UID = NewUid(company.Bills, bill.UID);
            bill.Number = (company.Bills.Count + 1).ToString("00000000");
            bill.Status = PurchaseStatus.Open;
            company.Bills.Add(bill);
            return bill;
        }

        private SupplierPayment PostPayment(Company company, SupplierPayment payment)
        {
            Known(company.Accounts, payment.Account, "Account", true);
            Known(company.Suppliers, payment.Supplier, "Supplier", true);
            foreach (var line in payment.Lines ?? new SupplierPaymentLine[0])
            {
                var bill = company.Bills.FirstOrDefault(b => b.UID == line.Purchase?.UID && b.Supplier.UID == payment.Supplier.UID && b.Status == PurchaseStatus.Open)
                    ?? throw new ApiError(400, "ValidationError", "Purchase not found", "Purchase");
                if (line.AmountApplied <= 0 || line.AmountApplied > Owing(company, bill))
                    throw new ApiError(400, "ValidationError", "Amount applied is more than the balance due", "AmountApplied");
            }
            payment.UID = NewUid(company.Payments, payment.UID);
            company.Payments.Add(payment);
            foreach (var bill in company.Bills.Where(b => b.Status == PurchaseStatus.Open && Owing(company, b) == 0))
                bill.Status = PurchaseStatus.Closed;
            return payment;
        }

        private static decimal Owing(Company company, Bill bill)
            => bill.TotalAmount - company.Payments.SelectMany(p => p.Lines).Where(l => l.Purchase.UID == bill.UID).Sum(l => l.AmountApplied);

        private void Created(HttpListenerContext context, BaseEntity record)
        {
            context.Response.AddHeader("Location", context.Request.Url.GetLeftPart(UriPartial.Path).TrimEnd('/') + "/" + record.UID);
            Reply(context, 201, null);
        }

        private void Reply(HttpListenerContext context, int status, object body)
        {
            try
            {
                context.Response.StatusCode = status;
                byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "" : JsonConvert.SerializeObject(body, _json));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }
    }
}
