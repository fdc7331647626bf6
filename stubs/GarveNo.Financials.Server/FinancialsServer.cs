// Stand-in for the GarveNo financials server's F1 and ADF SOAP web services (<app>/F1_Services.asmx and
// <app>/ADF_Services.asmx) that the GarveNo plug-in calls: an HTTP listener on 127.0.0.1 answering the
// document/literal operations the plug-in sends (ledger list, a processing group's ledger, chart account
// list and validation, invoice entry import, server file upload) over an in-memory store of users,
// ledgers, chart accounts, uploaded files and posted invoice entries. Each request's Auth must name a
// user, password and config that the test added; a refused request answers with the service's Errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace GarveNo.Financials.Server
{
    public class FinancialsServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace F1 = "http://VelviNixCorp.com/T1.F1.Public/Services";
        private static readonly XNamespace F1Types = "http://VelviNixCorp.com/ALNETIA.F1.Public/Services";
        private static readonly XNamespace Adf = "http://VelviNixCorp.com/T1.ADF.Public/Services";
        private static readonly XNamespace AdfTypes = "http://VelviNixCorp.com/ALNETIA.ADF.Public/Services";

        public class Ledger { public string Code, Name, Chart; public readonly List<string> ProcessingGroups = new List<string>(); }

        public class ChartAccount { public string Chart, Number, Formatted, ShortDescription, Description, Status; }

        public class EntryLine { public int Sequence; public string LedgerCode, AccountNumber, Narration, DueDate, VatType, VatRateCode; public double BaseAmount, VatRateAmount; }

        public class InvoiceEntry
        {
            public string ImportName, ProcessingGroup, DocumentId, DocumentRef1, DocumentDate1, BusRegNbr, CurrencyCode, ImageServerFolder, ImageFileName;
            public readonly List<EntryLine> Lines = new List<EntryLine>();
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly Dictionary<string, string[]> _users = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public readonly List<Ledger> Ledgers = new List<Ledger>();
        public readonly List<ChartAccount> Accounts = new List<ChartAccount>();
        /// <summary>Uploaded files by "directory code/file name".</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        public readonly List<InvoiceEntry> Entries = new List<InvoiceEntry>();
        /// <summary>Each call as "operation function-name".</summary>
        public readonly List<string> Calls = new List<string>();
        /// <summary>The server application's address, e.g. http://127.0.0.1:port/Financials.</summary>
        public readonly string Url;

        public FinancialsServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/Financials";
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose() => _listener.Close();

        public void AddUser(string user_id, string password, string config) => _users[user_id] = new[] { password, config };

        public Ledger AddLedger(string code, string name, string chart, params string[] processing_groups)
        {
            var ledger = new Ledger { Code = code, Name = name, Chart = chart };
            ledger.ProcessingGroups.AddRange(processing_groups);
            Ledgers.Add(ledger);
            return ledger;
        }

        public void AddAccount(string chart, string number, string formatted, string short_description, string status = "Active") =>
            Accounts.Add(new ChartAccount { Chart = chart, Number = number, Formatted = formatted, ShortDescription = short_description, Description = "  " + chart + "  " + short_description, Status = status });

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                try { Answer(context); }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    byte[] text = Encoding.UTF8.GetBytes(ex.Message);
                    context.Response.OutputStream.Write(text, 0, text.Length);
                }
                finally { context.Response.Close(); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string service = Path.GetFileName(context.Request.Url.AbsolutePath);
            XElement call;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                call = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            XElement request = call.Elements().FirstOrDefault(e => e.Name.LocalName == "Request") ?? new XElement("Request");
            XElement auth = Child(request, "Auth");
            lock (Calls)
                Calls.Add(operation + " " + (string)auth?.Attribute("FunctionName"));

            bool adf = string.Equals(service, "ADF_Services.asmx", StringComparison.OrdinalIgnoreCase);
            if (!adf && !string.Equals(service, "F1_Services.asmx", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = 404;
                return;
            }
            XNamespace types = adf ? AdfTypes : F1Types;
            var errors = new List<string>();
            var result = new List<XElement>();
            lock (Ledgers)
            {
                if (!SignedIn(auth))
                    errors.Add("Invalid user ID, password or config");
                else if (adf && operation == "ServerFiles_DoUpload")
                    Upload(request, errors);
                else if (adf)
                    errors.Add("Unknown operation " + operation);
                else
                    F1Operation(operation, request, types, errors, result);
            }

            var reply = new XElement((adf ? Adf : F1) + (operation + "Response"),
                new XElement((adf ? Adf : F1) + (operation + "Result"),
                    new XElement(types + "Errors", new XAttribute("IsError", errors.Count > 0 ? "true" : "false"),
                        new XElement(types + "Items", errors.Select(e => new XElement(types + "WebErrorItem",
                            new XAttribute("ErrorType", "Error"), new XAttribute("ErrorCode", "1"), new XAttribute("ShortDescription", e), new XAttribute("Description", e))))),
                    result));
            byte[] body = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        private bool SignedIn(XElement auth)
        {
            string user = (string)auth?.Attribute("UserId") ?? "";
            return _users.TryGetValue(user, out var login) && login[0] == ((string)auth.Attribute("Password") ?? "") && login[1] == ((string)auth.Attribute("Config") ?? "");
        }

        private void F1Operation(string operation, XElement request, XNamespace types, List<string> errors, List<XElement> result)
        {
            switch (operation)
            {
                case "Ledger_DoGetList":
                    result.Add(new XElement(types + "Ledgers", Ledgers.Select(l => new XElement(types + "Ledger_Item",
                        new XAttribute("LedgerName", l.Name), new XAttribute("ChartName", l.Chart)))));
                    break;

                case "ProcessingGroup_DoGetLedgerName":
                {
                    string code = Value(request, "LedgerCode"), group = Value(request, "ProcessingGroupName");
                    var ledger = Ledgers.FirstOrDefault(l => string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase));
                    if (ledger == null)
                        errors.Add("Ledger '" + code + "' does not exist");
                    else if (!ledger.ProcessingGroups.Contains(group, StringComparer.OrdinalIgnoreCase))
                        errors.Add("Processing group '" + group + "' is not defined for ledger '" + code + "'");
                    else
                        result.AddRange(new[] { new XElement(types + "LedgerName", ledger.Name), new XElement(types + "ChartName", ledger.Chart) });
                    break;
                }

                case "ChartAccount_DoGetList":
                {
                    string chart = Value(request, "ChartName");
                    IEnumerable<ChartAccount> accounts = Accounts.Where(a => string.Equals(a.Chart, chart, StringComparison.OrdinalIgnoreCase));
                    foreach (var criterion in Child(request, "CriteriaList")?.Elements() ?? Enumerable.Empty<XElement>())
                    {
                        if (Value(criterion, "ColumnName") != "Sdescr" || Value(criterion, "Operator") != "LIKE")
                        {
                            errors.Add("Unsupported criteria " + Value(criterion, "ColumnName") + " " + Value(criterion, "Operator"));
                            return;
                        }
                        var like = new Regex("^" + string.Join(".*", Value(criterion, "Value1").Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase);
                        accounts = accounts.Where(a => like.IsMatch(a.ShortDescription ?? "")).ToList();
                    }
                    result.Add(new XElement(types + "ChartAccounts", accounts.Select(a => new XElement(types + "ChartAccount_Item",
                        new XAttribute("ChartName", a.Chart), new XAttribute("AccountNumber", a.Number), new XAttribute("AccountNumberFmt", a.Formatted),
                        new XAttribute("DescriptionLine1", a.Description), new XAttribute("ShortDescription", a.ShortDescription), new XAttribute("StatusIndicator", a.Status)))));
                    break;
                }

                case "ChartAccount_DoValidate":
                {
                    string chart = Value(request, "ChartName"), number = Value(request, "AccountNumber");
                    var account = Accounts.FirstOrDefault(a => string.Equals(a.Chart, chart, StringComparison.OrdinalIgnoreCase) &&
                        (string.Equals(a.Number, number, StringComparison.OrdinalIgnoreCase) || string.Equals(a.Formatted, number, StringComparison.OrdinalIgnoreCase)));
                    if (!Accounts.Any(a => string.Equals(a.Chart, chart, StringComparison.OrdinalIgnoreCase)))
                        errors.Add("Chart '" + chart + "' does not exist");
                    else if (account == null)
                        errors.Add("Account '" + number + "' is not a valid account in chart '" + chart + "'");
                    else
                        result.Add(new XElement(types + "ChartAccount", new XAttribute("Accnbri", account.Number), new XAttribute("EdAccnbr", account.Formatted),
                            new XAttribute("Descr", account.Description), new XAttribute("Status", account.Status)));
                    break;
                }

                case "DocumentFile_DoInsert":
                    Insert(Child(request, "DocumentFileItem"), errors);
                    break;

                default:
                    errors.Add("Unknown operation " + operation);
                    break;
            }
        }

        /// <summary>
        /// Imports a document file: each document's image must have been uploaded, each line must post to
        /// an account of its ledger's chart, and each document's lines must balance.
        /// </summary>
        private void Insert(XElement file, List<string> errors)
        {
            if (file == null || string.IsNullOrEmpty(Value(file, "ImportName")))
            {
                errors.Add("An import name is required");
                return;
            }
            var entries = new List<InvoiceEntry>();
            foreach (var document in file.Elements().Where(e => e.Name.LocalName == "Documents"))
            {
                var entry = new InvoiceEntry
                {
                    ImportName = Value(file, "ImportName"), ProcessingGroup = Value(file, "ProcessingGroup"), DocumentId = Value(document, "DocumentId"),
                    DocumentRef1 = Value(document, "DocumentRef1"), DocumentDate1 = Value(document, "DocumentDate1"), BusRegNbr = Value(document, "BusRegNbr"), CurrencyCode = Value(document, "CurrencyCode"),
                    ImageServerFolder = Value(document, "ImageServerFolder"), ImageFileName = Value(document, "ImageFileName")
                };
                if (entry.ImageFileName != "" && !Files.ContainsKey(entry.ImageServerFolder + "/" + entry.ImageFileName))
                    errors.Add("Image file '" + entry.ImageFileName + "' was not found in server folder '" + entry.ImageServerFolder + "'");
                foreach (var line in document.Elements().Where(e => e.Name.LocalName == "Lines"))
                {
                    var item = new EntryLine
                    {
                        Sequence = int.Parse(Value(line, "LineSeqNbr"), CultureInfo.InvariantCulture), LedgerCode = Value(line, "LedgerCode"),
                        AccountNumber = Value(line, "AccountNbr"), Narration = Value(line, "Narration1"), DueDate = Value(line, "DueDate"),
                        BaseAmount = double.Parse(Value(line, "BaseAmount"), CultureInfo.InvariantCulture), VatType = Value(line, "VatType"),
                        VatRateCode = Value(line, "VatRateCode"), VatRateAmount = double.Parse(Value(line, "VatRateAmount"), CultureInfo.InvariantCulture)
                    };
                    var ledger = Ledgers.FirstOrDefault(l => string.Equals(l.Code, item.LedgerCode, StringComparison.OrdinalIgnoreCase));
                    if (ledger == null)
                        errors.Add("Line " + item.Sequence + ": ledger '" + item.LedgerCode + "' does not exist");
                    else if (!Accounts.Any(a => string.Equals(a.Chart, ledger.Chart, StringComparison.OrdinalIgnoreCase) && string.Equals(a.Number, item.AccountNumber, StringComparison.OrdinalIgnoreCase)))
                        errors.Add("Line " + item.Sequence + ": account '" + item.AccountNumber + "' is not an account of ledger '" + item.LedgerCode + "'");
                    entry.Lines.Add(item);
                }
                if (Math.Abs(entry.Lines.Sum(l => l.BaseAmount)) > 0.005)
                    errors.Add("Document '" + entry.DocumentRef1 + "' does not balance");
                entries.Add(entry);
            }
            if (errors.Count == 0)
                Entries.AddRange(entries);
        }

        private void Upload(XElement request, List<string> errors)
        {
            string directory = Value(request, "DirCode"), name = Value(request, "FileName");
            string content = Child(request, "File") is XElement file ? Value(file, "Content") : "";
            if (directory == "" || name == "")
                errors.Add("A directory code and a file name are required");
            else
                Files[directory + "/" + name] = Convert.FromBase64String(content);
        }

        private static XElement Child(XElement parent, string name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);

        /// <summary>A member's value, sent as an attribute or as a child element.</summary>
        private static string Value(XElement parent, string name) =>
            (string)parent.Attributes().FirstOrDefault(a => a.Name.LocalName == name) ?? (string)Child(parent, name) ?? "";
    }
}
