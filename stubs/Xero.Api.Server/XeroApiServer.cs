// Stand-in for the Xero accounting API (api.xro/2.0) as the Xero plug-in (102) calls it through stubs/Xero.Api:
// GET <collection>[?where=<clause>&page=<n>], PUT Contacts or Invoices with {"<collection>":[record]}, and
// POST <Invoices|BankTransactions|Contacts>/{id}/Attachments/{file name} with the file's bytes. Every request must
// carry an OAuth 1.0a Authorization header signed RSA-SHA1 by a private application that the server holds (its
// consumer key and certificate), with a fresh nonce. Records are kept in memory as the API's JSON; a where clause is
// evaluated (Dynamic LINQ) on them read as the SDK stand-in's models, naming fields as the API does (e.g. ContactID).
// A refused record answers 400 with the API's validation errors; an unknown record answers 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Xero.Api.Core.Model;

namespace Xero.Api.Server
{
    public sealed class XeroApiServer : IDisposable
    {
        public const int PAGE_SIZE = 100;

        /// <summary>Each collection's model (for where clauses) and the API name of its id.</summary>
        private static readonly Dictionary<string, (Type type, string id)> COLLECTIONS = new Dictionary<string, (Type, string)>
        {
            ["Accounts"] = (typeof(Account), "AccountID"),
            ["BankTransactions"] = (typeof(BankTransaction), "BankTransactionID"),
            ["Contacts"] = (typeof(Contact), "ContactID"),
            ["Currencies"] = (typeof(Currency), "Code"),
            ["Invoices"] = (typeof(Invoice), "InvoiceID"),
            ["Items"] = (typeof(Item), "ItemID"),
            ["TaxRates"] = (typeof(TaxRate), "TaxType"),
            ["TrackingCategories"] = (typeof(TrackingCategory), "TrackingCategoryID"),
        };

        private static readonly JsonSerializer JSON = JsonSerializer.Create(new JsonSerializerSettings { Converters = { new StringEnumConverter() } });
        private static readonly Regex IDENTIFIER = new Regex(@"""(?:[^""\\]|\\.)*""|(?<![\w.])[A-Za-z_]\w*");

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, X509Certificate2> _applications = new Dictionary<string, X509Certificate2>();
        private readonly HashSet<string> _nonces = new HashSet<string>();

        public XeroApiServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            foreach (var collection in COLLECTIONS.Keys)
                Records[collection] = new List<JObject>();
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        /// <summary>The API's address (http://127.0.0.1:port), for XERO_API_URL.</summary>
        public string Url { get; }
        public Dictionary<string, List<JObject>> Records { get; } = new Dictionary<string, List<JObject>>();
        /// <summary>The files attached to each record ("Invoices/{id}"), by file name.</summary>
        public Dictionary<string, Dictionary<string, byte[]>> Attachments { get; } = new Dictionary<string, Dictionary<string, byte[]>>();
        public List<string> Requests { get; } = new List<string>();

        public void Dispose() => _listener.Close();

        /// <summary>A private application: requests signed with this certificate's key under this consumer key are let in.</summary>
        public void AddApplication(string consumer_key, X509Certificate2 certificate) => _applications[consumer_key] = certificate;

        /// <summary>Stores a record of the collection (its fields as the API names them) and gives it a new id where it has none.</summary>
        public JObject Add(string collection, object record)
        {
            var json = JObject.FromObject(record);
            var id = COLLECTIONS[collection].id;
            if (json[id] == null)
                json[id] = Guid.NewGuid().ToString();
            lock (_lock)
                Records[collection].Add(json);
            return json;
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                byte[] body;
                using (var buffer = new MemoryStream())
                {
                    http.Request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                (int status, string text) answer;
                try
                {
                    lock (_lock)
                        answer = Answer(http.Request, body);
                }
                catch (Exception ex)
                {
                    answer = (500, ex.Message);
                }
                var bytes = Encoding.UTF8.GetBytes(answer.text);
                http.Response.StatusCode = answer.status;
                http.Response.ContentType = answer.text.StartsWith("{") ? "application/json" : "text/plain";
                http.Response.ContentLength64 = bytes.Length;
                http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                http.Response.Close();
            }
        }

        private (int, string) Answer(HttpListenerRequest request, byte[] body)
        {
            string raw = request.RawUrl;
            string path = raw.Split('?')[0];
            Requests.Add(request.HttpMethod + " " + Uri.UnescapeDataString(raw));
            if (!Signed(request, path, raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : ""))
                return (401, "oauth_problem=signature_invalid&oauth_problem_advice=Failed to validate signature");
            if (!path.StartsWith("/api.xro/2.0/"))
                return (404, "The resource you're looking for cannot be found");
            var parts = path.Substring("/api.xro/2.0/".Length).Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (!COLLECTIONS.ContainsKey(parts[0]))
                return (404, "The resource you're looking for cannot be found");
            var query = ParseQuery(raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : "");
            // Only whole collections can be read here. A GET naming one record, such as
            // Invoices/{id}, falls through to the 405 below, whereas the API returns that record.
            if (request.HttpMethod == "GET" && parts.Length == 1)
                return Find(parts[0], query);
            // Only Contacts and Invoices can be created here, and only by PUT. The API also
            // creates records in other collections, such as Items and BankTransactions.
            if (request.HttpMethod == "PUT" && parts.Length == 1 && (parts[0] == "Contacts" || parts[0] == "Invoices"))
                return Create(parts[0], body);
            if (request.HttpMethod == "POST" && parts.Length == 4 && parts[2] == "Attachments" && (parts[0] == "Invoices" || parts[0] == "BankTransactions" || parts[0] == "Contacts"))
            {
                if (!Records[parts[0]].Any(r => (string)r[COLLECTIONS[parts[0]].id] == parts[1]))
                    return (404, "The resource you're looking for cannot be found");
                var key = parts[0] + "/" + parts[1];
                if (!Attachments.ContainsKey(key))
                    Attachments[key] = new Dictionary<string, byte[]>();
                Attachments[key][parts[3]] = body;
                // The answer gives only the file name, its length and IncludeOnline. The API's
                // attachment answer also carries fields such as AttachmentID, Url and MimeType.
                return (200, Reply("Attachments", new JArray(new JObject { ["FileName"] = parts[3], ["ContentLength"] = body.Length, ["IncludeOnline"] = query.ContainsKey("IncludeOnline") })));
            }
            return (405, "The method is not allowed for this resource");
        }

        /// <summary>
        /// Checks the OAuth 1.0a RSA-SHA1 signature over the method, the URL and the OAuth and query parameters with the
        /// certificate of the application that the consumer key names; a nonce is taken once.
        /// </summary>
        private bool Signed(HttpListenerRequest request, string path, string query_string)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("OAuth "))
                return false;
            var oauth = Regex.Matches(header.Substring(6), @"(\w+)=""([^""]*)""").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => Uri.UnescapeDataString(m.Groups[2].Value));
            // A header with no oauth_signature_method passes this check, and oauth_timestamp and
            // oauth_token are never looked at. OAuth 1.0a makes the signature method and the
            // timestamp required parameters.
            if (!oauth.TryGetValue("oauth_consumer_key", out var consumer_key) || !_applications.TryGetValue(consumer_key, out var certificate)
                || !oauth.TryGetValue("oauth_signature", out var signature) || !oauth.TryGetValue("oauth_nonce", out var nonce)
                || oauth.TryGetValue("oauth_signature_method", out var method) && method != "RSA-SHA1" || !_nonces.Add(nonce))
                return false;
            var parameters = oauth.Where(p => p.Key != "oauth_signature").ToList();
            parameters.AddRange(ParseQuery(query_string).SelectMany(p => p.Value.Select(v => new KeyValuePair<string, string>(p.Key, v))));
            string normalised = string.Join("&", parameters.Select(p => Encode(p.Key) + "=" + Encode(p.Value)).OrderBy(p => p, StringComparer.Ordinal));
            string base_url = new Uri("http://" + request.Headers["Host"] + path).GetLeftPart(UriPartial.Path);
            byte[] signed = Encoding.ASCII.GetBytes(request.HttpMethod + "&" + Encode(base_url) + "&" + Encode(normalised));
            try
            {
                using (RSA rsa = certificate.GetRSAPublicKey())
                    return rsa.VerifyData(signed, Convert.FromBase64String(signature), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static Dictionary<string, List<string>> ParseQuery(string query_string)
        {
            var query = new Dictionary<string, List<string>>();
            foreach (string pair in query_string.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                string name = Uri.UnescapeDataString(parts[0]);
                if (!query.ContainsKey(name))
                    query[name] = new List<string>();
                query[name].Add(parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "");
            }
            return query;
        }

        private static string Encode(string value) => Uri.EscapeDataString(value ?? "");

        /// <summary>The collection's records that the where clause holds true for, a page of 100 when a page is asked for.</summary>
        private (int, string) Find(string collection, Dictionary<string, List<string>> query)
        {
            IEnumerable<JObject> found = Records[collection];
            if (query.TryGetValue("where", out var where) && !string.IsNullOrWhiteSpace(where[0]))
            {
                var type = COLLECTIONS[collection].type;
                var records = found.ToDictionary(r => r.ToObject(type, JSON), r => r);
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                foreach (var item in records.Keys)
                    list.Add(item);
                var typed = Queryable.AsQueryable(list);
                try
                {
                    found = typed.Where(ApiNamesToMembers(type, where[0])).Cast<object>().ToList().Select(r => records[r]);
                }
                catch (ParseException ex)
                {
                    return Refuse("The where clause is not valid: " + ex.Message);
                }
            }
            if (query.TryGetValue("page", out var page) && int.TryParse(page[0], out int number))
                found = found.Skip((number - 1) * PAGE_SIZE).Take(PAGE_SIZE);
            return (200, Reply(collection, new JArray(found)));
        }

        /// <summary>Writes each name in the clause (outside string literals) that is a field's API name as its member's name.</summary>
        private static string ApiNamesToMembers(Type type, string clause) => IDENTIFIER.Replace(clause, match =>
        {
            if (match.Value.StartsWith("\""))
                return match.Value;
            var member = type.GetProperties().FirstOrDefault(p => string.Equals(p.GetCustomAttribute<DataMemberAttribute>()?.Name, match.Value, StringComparison.OrdinalIgnoreCase));
            return member?.Name ?? match.Value;
        });

        /// <summary>Creates the one record of the body once it passes the checks its collection makes.</summary>
        private (int, string) Create(string collection, byte[] body)
        {
            JObject record;
            // Exactly one record is taken, so a body whose array holds several records is refused
            // here. The API creates each of them in one request.
            try { record = (JObject)((JArray)JObject.Parse(Encoding.UTF8.GetString(body))[collection]).Single(); }
            catch (Exception ex) when (ex is JsonException || ex is InvalidCastException || ex is InvalidOperationException || ex is ArgumentNullException)
            {
                return Refuse("The body must hold one " + collection + " record");
            }
            string error = collection == "Contacts" ? CheckContact(record) : CheckInvoice(record);
            if (error != null)
                return Refuse(error);
            record[COLLECTIONS[collection].id] = Guid.NewGuid().ToString();
            Records[collection].Add(record);
            // The record goes back as it was sent plus its new id. Totals, status and the other
            // values the API works out for a created record are not filled in.
            return (200, Reply(collection, new JArray(record)));
        }

        private string CheckContact(JObject contact)
        {
            string name = ((string)contact["Name"])?.Trim();
            if (string.IsNullOrEmpty(name))
                return "The contact name must be given";
            // Every held contact counts here, whatever its status. The API's rule, as its own
            // message says, covers only active contacts.
            if (Records["Contacts"].Any(c => string.Equals((string)c["Name"], name, StringComparison.OrdinalIgnoreCase)))
                return "The contact name " + name + " is already assigned to another contact. The contact name must be unique across all active contacts.";
            return null;
        }

        /// <summary>An invoice names a contact the server holds, and its lines name accounts, tax types and items it holds.</summary>
        private string CheckInvoice(JObject invoice)
        {
            string contact = (string)invoice["Contact"]?["ContactID"];
            if (string.IsNullOrEmpty(contact))
                return "A Contact must be specified for this type of transaction";
            if (!Records["Contacts"].Any(c => (string)c["ContactID"] == contact))
                return "The contact with ID " + contact + " could not be found";
            string currency = (string)invoice["CurrencyCode"];
            if (currency != null && !Records["Currencies"].Any(c => (string)c["Code"] == currency))
                return "The currency code " + currency + " is not set up for this organisation";
            var lines = invoice["LineItems"] as JArray;
            if (lines == null || lines.Count == 0)
                return "An invoice must have at least one line item";
            foreach (var line in lines)
            {
                foreach (var (field, collection, key) in new[] { ("AccountCode", "Accounts", "Code"), ("TaxType", "TaxRates", "TaxType"), ("ItemCode", "Items", "Code") })
                {
                    string value = (string)line[field];
                    if (value != null && !Records[collection].Any(r => (string)r[key] == value))
                        return field == "AccountCode" ? "Account code '" + value + "' is not a valid code for this document."
                             : field == "TaxType" ? "The TaxType code '" + value + "' does not exist or cannot be used for this type of transaction."
                             : "Item code '" + value + "' is not valid";
                }
            }
            return null;
        }

        private static (int, string) Refuse(string message) => (400, new JObject
        {
            ["ErrorNumber"] = 10,
            ["Type"] = "ValidationException",
            ["Message"] = "A validation exception occurred",
            ["Elements"] = new JArray(new JObject { ["ValidationErrors"] = new JArray(new JObject { ["Message"] = message }) })
        }.ToString());

        private static string Reply(string collection, JArray records) => new JObject
        {
            ["Id"] = Guid.NewGuid().ToString(),
            ["Status"] = "OK",
            ["DateTimeUTC"] = DateTime.UtcNow.ToString("o"),
            [collection] = records
        }.ToString();
    }
}
