// Stands in for the Ixlevan Authority REST API and its OAuth server as the Authority Purchases connector (012) calls
// them: the user sign-in (api/v2/authority/login), the OAuth implicit sign-in page (core/connect/authorize), and the
// Accounts Payable and Accounts Payable OCR endpoints: lists read with OData ($filter, $orderby, $top, $skip), held
// invoices posted with order totals, order lines or no order, and the attachments of a held invoice. Everything is
// kept in memory; each API call needs a bearer token that a sign-in gave. The listener is on 127.0.0.1 and is reached
// through the connector's API Base URL setting.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixlevan.Authority.Server
{
    public sealed class AuthorityApiServer : IDisposable
    {
        public const string OCR = "api/v2/accountspayableocr/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private readonly HashSet<string> _clients = new HashSet<string>();
        /// <summary>
        /// Each sign-in adds its token here and none is ever removed, so a token stays accepted
        /// while the server runs, although sign-in reports an expiry of 3600 seconds; an OAuth
        /// server rejects a bearer token once that lifetime has passed.
        /// </summary>
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private long _nextId = 1000;

        /// <summary> http://127.0.0.1:port/ </summary>
        public string Url { get; }

        /// <summary> Each request served: "METHOD /path?query" (query undecoded). </summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary> The records of each OCR list endpoint (creditorcategorysites, availablepurchaseorders,
        /// availablepurchaseorderstotals, gstcodes, invoices, requisitioners, heldinvoicestatuscodes), in the API's JSON. </summary>
        public Dictionary<string, List<JObject>> Lists { get; } = new[] { "creditorcategorysites", "availablepurchaseorders", "availablepurchaseorderstotals",
                                                                          "gstcodes", "invoices", "requisitioners", "heldinvoicestatuscodes" }
                                                                     .ToDictionary(name => name, name => new List<JObject>());

        public JObject ModuleParameters { get; set; } = new JObject();

        /// <summary> Posted held invoices, each with its "id" and the "kind" it was posted as (noorder, orderlines, ordertotals). </summary>
        public List<JObject> HeldInvoices { get; } = new List<JObject>();

        public List<(long HeldInvoiceId, string FileName, string Description, byte[] Data)> Attachments { get; } = new List<(long, string, string, byte[])>();

        public AuthorityApiServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddUser(string user_name, string password) { lock (_lock) _users[user_name] = password; }

        public void AddOAuthClient(string client_id) { lock (_lock) _clients.Add(client_id); }

        /// <summary> Adds a record (an anonymous object or JObject, in the API's camel-case names) to a list endpoint. </summary>
        public JObject Add(string list, object record)
        {
            var item = JObject.FromObject(record);
            lock (_lock) Lists[list].Add(item);
            return item;
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(http));
            }
        }

        private void Answer(HttpListenerContext http)
        {
            var request = http.Request;
            var path = request.Url.AbsolutePath.TrimStart('/').ToLowerInvariant();
            int status;
            string body, content_type = "application/json";
            try
            {
                byte[] data;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    data = memory.ToArray();
                }
                lock (_lock)
                {
                    Requests.Add(request.HttpMethod + " " + request.RawUrl);
                    if (path == "core/connect/authorize")
                    {
                        (status, body) = Authorize(request, data, http.Response);
                        content_type = "text/html";
                    }
                    else if (path == "api/v2/authority/login" && request.HttpMethod == "POST")
                        (status, body) = Login(JObject.Parse(Encoding.UTF8.GetString(data)));
                    else if (!_tokens.Contains((request.Headers["Authorization"] ?? "").Replace("Bearer ", "")))
                        (status, body) = Error(401, "Authorization has been denied for this request.");
                    else
                        (status, body) = Api(request, path, data);
                }
            }
            catch (ODataException ex)
            {
                (status, body) = Error(400, ex.Message);
            }
            catch (Exception ex)
            {
                (status, body) = Error(500, ex.Message);
            }

            var bytes = Encoding.UTF8.GetBytes(body);
            http.Response.StatusCode = status;
            http.Response.ContentType = content_type;
            http.Response.OutputStream.Write(bytes, 0, bytes.Length);
            http.Response.Close();
        }

        private static (int, string) Error(int status, string message)
            => (status, new JObject { ["status"] = "Error", ["errors"] = new JArray(message) }.ToString(Formatting.None));

        private static (int, string) Result(JToken result, int? count = null)
        {
            var response = new JObject { ["result"] = result, ["status"] = "Success", ["timestamp"] = DateTime.UtcNow };
            if (count != null) response["resultCount"] = count.Value;
            return (200, response.ToString(Formatting.None));
        }

        private string NewToken()
        {
            var token = Guid.NewGuid().ToString("N");
            _tokens.Add(token);
            return token;
        }

        private (int, string) Login(JObject login)
        {
            if (!_users.TryGetValue((string)login["userName"] ?? "", out var password) || password != (string)login["password"])
                return Error(401, "The user name or password is incorrect.");
            return Result(new JObject { ["accessToken"] = NewToken(), ["tokenType"] = "Bearer", ["expiresIn"] = 3600 });
        }

        /// <summary>
        /// The implicit grant: GET shows the sign-in form; a POST of a known user's name and password sends the browser
        /// to the redirect URI with the token in its fragment.
        /// </summary>
        private (int, string) Authorize(HttpListenerRequest request, byte[] data, HttpListenerResponse response)
        {
            var query = request.QueryString;
            // Any redirect_uri is taken for a known client. Under OAuth 2.0 the server compares it
            // with the redirection URI the client registered, and it answers a wrong response_type
            // by redirecting with an unsupported_response_type error instead of this 400 page.
            if (!_clients.Contains(query["client_id"] ?? "") || query["response_type"] != "token" || string.IsNullOrEmpty(query["redirect_uri"]))
                return (400, "<html><body>invalid_request</body></html>");
            if (request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(data));
                if (_users.TryGetValue(form["username"] ?? "", out var password) && password == form["password"])
                {
                    // The state is appended even when the request had none, as an empty value;
                    // OAuth 2.0 returns state only when the client sent one.
                    response.RedirectLocation = query["redirect_uri"] + "#access_token=" + NewToken() + "&token_type=Bearer&expires_in=3600&state=" + Uri.EscapeDataString(query["state"] ?? "");
                    return (302, "");
                }
            }
            return (200, "<html><body><form method=\"post\"><input name=\"username\"/><input name=\"password\" type=\"password\"/><input type=\"submit\" value=\"Sign in\"/></form></body></html>");
        }

        private (int, string) Api(HttpListenerRequest request, string path, byte[] data)
        {
            var segments = path.Split('/');
            if (request.HttpMethod == "GET")
            {
                // api/v2/accountspayable/creditors/{id}/categories: the categories of a creditor's sites.
                if (segments.Length == 6 && path.StartsWith("api/v2/accountspayable/creditors/") && segments[5] == "categories")
                {
                    var creditor_id = int.Parse(segments[4], CultureInfo.InvariantCulture);
                    var categories = Lists["creditorcategorysites"].Where(s => (int?)s["creditorId"] == creditor_id)
                                                                    .Select(s => (int?)s["categoryCode"]).Distinct()
                                                                    .Select(code => new JObject { ["creditorId"] = creditor_id, ["categoryCode"] = code });
                    return Result(new JArray(categories));
                }
                if (path == "api/v2/accountspayable/heldinvoicestatuscodes")
                    return Result(new JArray(Lists["heldinvoicestatuscodes"]));
                if (path == OCR + "moduleparameters")
                    return Result(ModuleParameters);
                if (path.StartsWith(OCR) && Lists.TryGetValue(path.Substring(OCR.Length), out var list))
                {
                    var items = ODataQuery.Apply(list, request.QueryString["$filter"], request.QueryString["$orderby"], request.QueryString["$top"], request.QueryString["$skip"]);
                    return Result(new JArray(items), items.Count);
                }
            }
            else if (request.HttpMethod == "POST" && path.StartsWith(OCR + "heldinvoices/"))
            {
                if (segments.Length == 6 && segments[5] == "attachments")
                    return Attach(long.Parse(segments[4], CultureInfo.InvariantCulture), request.ContentType, data);
                return PostHeldInvoice(segments.Last(), JObject.Parse(Encoding.UTF8.GetString(data)));
            }
            return Error(404, "No resource was found that matches the request URI.");
        }

        private (int, string) PostHeldInvoice(string kind, JObject invoice)
        {
            if (string.IsNullOrEmpty((string)invoice["invoiceReference"]))
                return Error(400, "The InvoiceReference field is required.");
            switch (kind)
            {
                case "noorder":
                    if (!Lists["creditorcategorysites"].Any(s => (int?)s["creditorId"] == (int?)invoice["creditorId"]))
                        return Error(400, $"Creditor {invoice["creditorId"]} does not exist.");
                    break;
                case "ordertotals":
                    if (!Lists["availablepurchaseorderstotals"].Any(o => (int?)o["orderId"] == (int?)invoice["purchaseOrderId"]))
                        return Error(400, $"Purchase order {invoice["purchaseOrderId"]} is not available.");
                    break;
                case "orderlines":
                    foreach (var line in invoice["invoiceLines"] ?? new JArray())
                        if (!Lists["availablepurchaseorders"].Any(o => (int?)o["orderId"] == (int?)line["purchaseOrderId"] && (int?)o["orderLineId"] == (int?)line["purchaseOrderLineId"]))
                            return Error(400, $"Purchase order line {line["purchaseOrderId"]}/{line["purchaseOrderLineId"]} is not available.");
                    break;
                default:
                    return Error(404, "No resource was found that matches the request URI.");
            }
            invoice["id"] = ++_nextId;
            invoice["kind"] = kind;
            HeldInvoices.Add(invoice);
            return Result(new JObject { ["id"] = _nextId });
        }

        /// <summary> A multipart form: the file part "fileUpload", "filename" and "description". </summary>
        private (int, string) Attach(long held_invoice_id, string content_type, byte[] data)
        {
            if (!HeldInvoices.Any(i => (long)i["id"] == held_invoice_id))
                return Error(404, $"Held invoice {held_invoice_id} does not exist.");
            var boundary = "--" + content_type.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring(9).Trim('"');
            var latin1 = Encoding.GetEncoding(28591);
            var parts = new Dictionary<string, string>();
            foreach (var part in latin1.GetString(data).Split(new[] { boundary }, StringSplitOptions.None).Skip(1))
            {
                var split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                var headers = part.Substring(0, split);
                var name = headers.Split(';').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("name="))?.Substring(5).Trim('"');
                if (name != null) parts[name] = part.Substring(split + 4, part.Length - split - 6);
            }
            if (!parts.ContainsKey("fileUpload"))
                return Error(400, "No file was uploaded.");
            Attachments.Add((held_invoice_id, Encoding.UTF8.GetString(latin1.GetBytes(parts.TryGetValue("filename", out var f) ? f : "")),
                             parts.TryGetValue("description", out var d) ? Encoding.UTF8.GetString(latin1.GetBytes(d)) : null, latin1.GetBytes(parts["fileUpload"])));
            return Result(new JObject { ["id"] = held_invoice_id });
        }
    }
}
