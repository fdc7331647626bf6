// Stand-in for a VelviNix ECM server as the DAS client (LUILib) reaches it: a small HTTP listener on
// 127.0.0.1 over an in-memory repository of users, classifications, views (index levels and records),
// and documents with versions, page files, notes, index links and compound children. Every request
// carries Basic credentials that must match a user. DAS query strings ("docid/eq/5",
// "clients/name/contains/acme/and/...", "clients/12/-1/or/clients/13") are evaluated over the data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace LUILib.StandIn
{
    public class EcmField
    {
        public string Name;
        public string Caption;
        public string ShortName;
        public DASFieldType Type = DASFieldType.FieldText;
        public bool Display = true;
    }

    public class EcmRecord
    {
        public int ID;
        public string Description = "";
        public Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<EcmRecord> Children = new List<EcmRecord>();
    }

    public class EcmView
    {
        public string Name;
        public string Display;
        public int MaxLevels = 1;
        public List<EcmField> Fields = new List<EcmField>();
        public List<EcmRecord> Records = new List<EcmRecord>();
    }

    public class EcmClass
    {
        public int ID;
        public string Name;
        public string Abbrev;
        public string Extension;
        public bool IsSystemCreated;
    }

    public class EcmPage
    {
        public string Extension;
        public byte[] Content = new byte[0];
    }

    public class EcmDocument
    {
        public int DocID, DocSetID, Version = 1, ClassID, CheckedOutUserID;
        public string Precis = "", Author = "";
        public DateTime DateDocument;
        public bool Locked, Unregistered;
        public Dictionary<string, string> Fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<string> Indexes = new List<string>();
        public List<KeyValuePair<string, string>> Notes = new List<KeyValuePair<string, string>>();
        public List<EcmPage> Pages = new List<EcmPage>();
        public List<int> Children = new List<int>();
        internal List<EcmPage> CheckoutSnapshot;
    }

    public partial class EcmStandInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly object _lock = new object();
        private int _nextDocId = 1000, _nextDocSetId = 5000, _nextRecordId = 900;

        public string Url { get; }
        public Dictionary<string, KeyValuePair<int, string>> Users { get; } = new Dictionary<string, KeyValuePair<int, string>>(StringComparer.OrdinalIgnoreCase);
        public List<EcmClass> Classes { get; } = new List<EcmClass>();
        public List<EcmView> Views { get; } = new List<EcmView>();
        public List<EcmField> DocumentFields { get; } = new List<EcmField>();
        public List<EcmDocument> Documents { get; } = new List<EcmDocument>();

        public EcmStandInServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/ecm";
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void AddUser(string name, int id, string password) => Users[name] = new KeyValuePair<int, string>(id, password);

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch { }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                try
                {
                    int status = 200;
                    byte[] body;
                    lock (_lock)
                    {
                        try { body = Handle(ctx.Request); }
                        catch (EcmError e) { status = e.Status; body = Encoding.UTF8.GetBytes(e.Message); }
                        catch (Exception e) { status = 500; body = Encoding.UTF8.GetBytes(e.Message); }
                    }
                    ctx.Response.StatusCode = status;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
                catch { }
            }
        }

        private class EcmError : Exception
        {
            public int Status;
            public EcmError(int status, string message) : base(message) { Status = status; }
        }

        private static byte[] Xml(XElement e) => Encoding.UTF8.GetBytes(e.ToString());

        private byte[] Handle(HttpListenerRequest req)
        {
            string cmis_path = req.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length).Trim('/');
            if (cmis_path.StartsWith("Api/CMIS/"))
            {
                using (var body = new MemoryStream()) { req.InputStream.CopyTo(body); return HandleCmis(req, cmis_path, body.ToArray()); }
            }
            int user_id = Authenticate(req);
            string path = req.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length).Trim('/');
            var q = req.QueryString;
            byte[] input;
            using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); input = ms.ToArray(); }

            switch (path)
            {
                case "session":
                    var user = Users.First(u => u.Value.Key == user_id);
                    return Xml(new XElement("session", new XAttribute("user", user.Key), new XAttribute("userid", user_id)));
                case "classes":
                    {
                        var query = StripObject(q["q"] ?? "", "class");
                        var hits = Classes.Where(c => Matches(query, ClassValues(c), null));
                        return Xml(new XElement("classes", hits.Select(ClassXml)));
                    }
                case "classes/ext":
                    {
                        var c = Classes.FirstOrDefault(x => string.Equals(x.Extension, q["e"], StringComparison.OrdinalIgnoreCase));
                        if (c == null) throw new EcmError(404, "No default class for extension '" + q["e"] + "'");
                        return Xml(ClassXml(c));
                    }
                case "views":
                    return Xml(new XElement("views", Views.Select(v => new XElement("view", new XAttribute("name", v.Name), new XAttribute("display", v.Display ?? v.Name)))));
                case "view":
                    {
                        var v = FindView(q["name"]);
                        return Xml(new XElement("view", new XAttribute("name", v.Name), new XAttribute("maxlevels", v.MaxLevels), v.Fields.Select(FieldXml)));
                    }
                case "levels":
                    return Xml(Levels(q["q"] ?? ""));
                case "records":
                    {
                        var v = FindView(q["view"]);
                        var query = q["q"] ?? "";
                        var hits = v.Records.Where(r => query == "0" || query == "" || Matches(query, RecordValues(r), null));
                        return Xml(new XElement("records", hits.Select(r => RecordXml(r, v, false))));
                    }
                case "docs":
                    if (req.HttpMethod == "POST")
                        return Xml(SaveDocuments(XElement.Parse(Encoding.UTF8.GetString(input))));
                    else
                    {
                        var query = StripObject(q["q"] ?? "", "docs");
                        return Xml(new XElement("docs", Documents.Where(d => Matches(query, DocValues(d), null)).Select(DocXml)));
                    }
                case "pages":
                    {
                        var doc = FindDoc(int.Parse(q["doc"]));
                        int n = int.Parse(q["n"]);
                        if (req.HttpMethod == "PUT")
                        {
                            if (doc.Locked) throw new EcmError(409, "Document " + doc.DocID + " is locked");
                            while (doc.Pages.Count < n) doc.Pages.Add(new EcmPage { Extension = q["ext"] });
                            doc.Pages[n - 1].Content = input;
                            if (!string.IsNullOrEmpty(q["ext"])) doc.Pages[n - 1].Extension = q["ext"];
                            return new byte[0];
                        }
                        if (n < 1 || n > doc.Pages.Count) throw new EcmError(404, "No page " + n);
                        return doc.Pages[n - 1].Content;
                    }
                case "lock":
                    FindDoc(int.Parse(q["doc"])).Locked = true;
                    return new byte[0];
                case "checkout":
                    {
                        var doc = FindDoc(int.Parse(q["doc"]));
                        if (doc.CheckedOutUserID == 0)
                        {
                            doc.CheckedOutUserID = user_id;
                            doc.CheckoutSnapshot = doc.Pages.Select(p => new EcmPage { Extension = p.Extension, Content = p.Content }).ToList();
                        }
                        return Xml(DocXml(doc));
                    }
                case "checkin":
                    {
                        var doc = FindDoc(int.Parse(q["doc"]));
                        if (doc.CheckedOutUserID != user_id) throw new EcmError(409, "Document is not checked out to you");
                        var version = new EcmDocument
                        {
                            DocID = _nextDocId++, DocSetID = doc.DocSetID, Version = Documents.Where(d => d.DocSetID == doc.DocSetID).Max(d => d.Version) + 1,
                            ClassID = doc.ClassID, Precis = doc.Precis, Author = doc.Author, DateDocument = doc.DateDocument,
                            Fields = new Dictionary<string, string>(doc.Fields, StringComparer.OrdinalIgnoreCase), Pages = doc.Pages,
                        };
                        doc.Pages = doc.CheckoutSnapshot ?? new List<EcmPage>();
                        doc.CheckoutSnapshot = null;
                        doc.CheckedOutUserID = 0;
                        Documents.Add(version);
                        return Xml(DocXml(version));
                    }
                default:
                    if (path.StartsWith("webflow/"))
                        return Encoding.UTF8.GetBytes(Webflow(path.Substring(8), q));
                    throw new EcmError(404, "Unknown request " + path);
            }
        }

        private int Authenticate(HttpListenerRequest req)
        {
            string header = req.Headers["Authorization"] ?? "";
            if (header.StartsWith("Basic "))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
                if (pair.Length == 2 && Users.TryGetValue(pair[0], out var u) && u.Value == pair[1])
                    return u.Key;
            }
            throw new EcmError(401, "Invalid username or password");
        }

        private string Webflow(string action, System.Collections.Specialized.NameValueCollection q)
        {
            var tasks = FindView("tasks");
            if (action == "newManualTask")
            {
                var task = tasks.Records.FirstOrDefault(r => r.ID.ToString() == q["i1l1id:int"]) ?? throw new EcmError(404, "No task " + q["i1l1id:int"]);
                var doc = FindDoc(int.Parse(q["docid"]));
                var instance = new EcmRecord { ID = _nextRecordId++, Description = task.Description };
                instance.Values["docid"] = doc.DocID.ToString();
                instance.Values["assignee"] = q["nextI19L1ID:int"];
                instance.Values["deadline"] = string.Join(",", q.GetValues("deadline:list") ?? new string[0]);
                task.Children.Add(instance);
                return "TASKIDS=" + instance.ID + "\n";
            }
            if (action == "getWorkflowScheduledToAndDeadline")
            {
                var task = tasks.Records.First(r => r.ID.ToString() == q["i1l1id:int"]);
                task.Values.TryGetValue("defaultrecipient", out var recipient);
                task.Values.TryGetValue("defaultdeadline", out var deadline);
                return new XElement("workflow", new XElement("defaultRecipient", recipient ?? ""), new XElement("defaultDeadline", deadline ?? "NONE")).ToString();
            }
            throw new EcmError(404, "Unknown webflow action " + action);
        }

        private EcmView FindView(string name)
        {
            name = (name ?? "").StartsWith("views/") ? name.Substring(6) : name;
            if (string.Equals(name, "docs", StringComparison.OrdinalIgnoreCase))
                return DocsView();
            return Views.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new EcmError(404, "No view '" + name + "'");
        }

        private EcmDocument FindDoc(int id) => Documents.FirstOrDefault(d => d.DocID == id) ?? throw new EcmError(404, "No document " + id);

        /// <summary>The "docs" view lists every document as a one-level index whose ID is the DocID.</summary>
        private EcmView DocsView()
        {
            var view = new EcmView { Name = "docs", Display = "Documents", MaxLevels = 1 };
            view.Fields.Add(new EcmField { Name = "docid", Caption = "Document ID", ShortName = "docid", Type = DASFieldType.FieldLong });
            view.Fields.Add(new EcmField { Name = "precis", Caption = "Precis", ShortName = "precis" });
            view.Fields.Add(new EcmField { Name = "author", Caption = "Author", ShortName = "author" });
            view.Fields.Add(new EcmField { Name = "docdate", Caption = "Document Date", ShortName = "docdate", Type = DASFieldType.FieldDate });
            view.Fields.AddRange(DocumentFields);
            foreach (var d in Documents)
            {
                var r = new EcmRecord { ID = d.DocID, Description = d.Precis };
                foreach (var kv in DocValues(d)) r.Values[kv.Key] = kv.Value;
                view.Records.Add(r);
            }
            return view;
        }

        private static string StripObject(string query, string object_name)
        {
            if (query.Equals(object_name, StringComparison.OrdinalIgnoreCase)) return "";
            return query.StartsWith(object_name + "/", StringComparison.OrdinalIgnoreCase) ? query.Substring(object_name.Length + 1) : query;
        }

        private XElement Levels(string query)
        {
            string view_name = query.Split('/')[0];
            var view = FindView(view_name);
            var paths = new Dictionary<EcmRecord, List<int[]>>();
            var hits = view.Records.Where(r => Matches(query, RecordValues(r), new IdPathContext(view.Name, r, paths))).ToList();
            return new XElement("levels", new XAttribute("view", view.Name),
                hits.Select(r => LevelXml(r, view, paths.TryGetValue(r, out var p) ? p : null, 1)));
        }

        private XElement LevelXml(EcmRecord r, EcmView view, List<int[]> paths, int depth)
        {
            var e = RecordXml(r, view, false);
            IEnumerable<EcmRecord> children = r.Children;
            // A path that stops above this depth takes every child; -1 at this depth names the
            // level above alone, with no children.
            if (paths != null && paths.All(p => p.Length > depth))
                children = children.Where(c => paths.Any(p => p[depth] == c.ID));
            foreach (var c in children)
            {
                List<int[]> sub = paths?.Where(p => p.Length > depth + 1 && p[depth] == c.ID).ToList();
                e.Add(LevelXml(c, view, sub != null && sub.Count > 0 ? sub : null, depth + 1));
            }
            return e;
        }

        private XElement RecordXml(EcmRecord r, EcmView view, bool children)
        {
            var e = new XElement("record", new XAttribute("id", r.ID), new XAttribute("desc", r.Description ?? ""));
            foreach (var f in view.Fields)
                if (r.Values.TryGetValue(f.Name, out var v))
                    e.Add(new XElement("f", new XAttribute("name", f.Name), new XAttribute("v", v ?? "")));
            return e;
        }

        private static XElement FieldXml(EcmField f) =>
            new XElement("field", new XAttribute("name", f.Name), new XAttribute("caption", f.Caption ?? f.Name), new XAttribute("short", f.ShortName ?? f.Name), new XAttribute("type", (int)f.Type), new XAttribute("display", f.Display));

        private static XElement ClassXml(EcmClass c) =>
            new XElement("class", new XAttribute("id", c.ID), new XAttribute("name", c.Name), new XAttribute("abbrev", c.Abbrev ?? ""));

        private static Dictionary<string, string> ClassValues(EcmClass c) => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["id"] = c.ID.ToString(), ["name"] = c.Name, ["abbrev"] = c.Abbrev, ["issystemcreated"] = c.IsSystemCreated ? "1" : "0"
        };

        private static Dictionary<string, string> RecordValues(EcmRecord r)
        {
            var values = new Dictionary<string, string>(r.Values, StringComparer.OrdinalIgnoreCase);
            values["id"] = values["id1"] = r.ID.ToString();
            values["description"] = r.Description;
            return values;
        }

        private static Dictionary<string, string> DocValues(EcmDocument d)
        {
            var values = new Dictionary<string, string>(d.Fields, StringComparer.OrdinalIgnoreCase);
            values["docid"] = d.DocID.ToString();
            values["docsetid"] = d.DocSetID.ToString();
            values["precis"] = d.Precis;
            values["author"] = d.Author;
            values["docdate"] = d.DateDocument.ToString("yyyy-MM-dd");
            values["classid"] = d.ClassID.ToString();
            return values;
        }

        private XElement DocXml(EcmDocument d) => new XElement("doc",
            new XAttribute("docid", d.DocID), new XAttribute("docsetid", d.DocSetID), new XAttribute("version", d.Version),
            new XAttribute("classid", d.ClassID), new XAttribute("precis", d.Precis ?? ""), new XAttribute("author", d.Author ?? ""),
            new XAttribute("date", d.DateDocument.ToString("o")), new XAttribute("locked", d.Locked), new XAttribute("checkedout", d.CheckedOutUserID),
            new XAttribute("unregistered", d.Unregistered),
            d.Fields.Select(kv => new XElement("f", new XAttribute("name", kv.Key), new XAttribute("v", kv.Value ?? ""))),
            d.Indexes.Select(i => new XElement("index", new XAttribute("url", i))),
            d.Notes.Select(n => new XElement("note", new XAttribute("title", n.Key), new XAttribute("text", n.Value ?? ""))),
            d.Pages.Select(p => new XElement("page", new XAttribute("ext", p.Extension ?? ""))),
            d.Children.Select(c => new XElement("child", new XAttribute("id", c))));

        private XElement SaveDocuments(XElement docs)
        {
            var saved = new XElement("docs");
            foreach (var e in docs.Elements("doc"))
            {
                int id = (int)e.Attribute("docid");
                EcmDocument d;
                if (id == 0)
                {
                    d = new EcmDocument { DocID = _nextDocId++, DocSetID = _nextDocSetId++ };
                    Documents.Add(d);
                }
                else
                {
                    d = FindDoc(id);
                    if (d.Locked) throw new EcmError(409, "Document " + id + " is locked");
                }
                int class_id = (int)e.Attribute("classid");
                if (!Classes.Any(c => c.ID == class_id)) throw new EcmError(400, "Unknown class " + class_id);
                d.ClassID = class_id;
                d.Precis = (string)e.Attribute("precis");
                d.Author = (string)e.Attribute("author");
                d.DateDocument = DateTime.Parse((string)e.Attribute("date"), null, DateTimeStyles.RoundtripKind);
                d.Unregistered = (bool)e.Attribute("unregistered");
                foreach (var f in e.Elements("f"))
                {
                    string name = (string)f.Attribute("name");
                    if (!DocumentFields.Any(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)))
                        throw new EcmError(400, "Unknown document field '" + name + "'");
                    d.Fields[name] = (string)f.Attribute("v");
                }
                foreach (var i in e.Elements("index").Select(x => (string)x.Attribute("url")))
                    if (!d.Indexes.Contains(i)) d.Indexes.Add(i);
                d.Notes = e.Elements("note").Select(n => new KeyValuePair<string, string>((string)n.Attribute("title"), (string)n.Attribute("text"))).ToList();
                d.Children = e.Elements("child").Select(c => (int)c.Attribute("id")).Distinct().ToList();
                saved.Add(DocXml(d));
            }
            return saved;
        }

        #region DAS query evaluation

        private class IdPathContext
        {
            public string ViewName;
            public EcmRecord Record;
            public Dictionary<EcmRecord, List<int[]>> Paths;
            public IdPathContext(string view, EcmRecord record, Dictionary<EcmRecord, List<int[]>> paths) { ViewName = view; Record = record; Paths = paths; }
        }

        private static readonly string[] Operators = { "eq", "neq", "contains", "begins", "gteq", "lteq", "gt", "lt", "between" };

        private static bool Matches(string query, Dictionary<string, string> values, IdPathContext ctx)
        {
            var tokens = query.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (ctx != null && tokens.Count > 0 && string.Equals(tokens[0], ctx.ViewName, StringComparison.OrdinalIgnoreCase))
                tokens.RemoveAt(0);
            if (tokens.Count == 0) return true;
            int pos = 0;
            bool result = Or(tokens, ref pos, values, ctx);
            if (pos < tokens.Count) throw new EcmError(400, "Bad query near '" + tokens[pos] + "'");
            return result;
        }

        private static bool Or(List<string> t, ref int pos, Dictionary<string, string> values, IdPathContext ctx)
        {
            bool result = And(t, ref pos, values, ctx);
            while (pos < t.Count && t[pos] == "or") { pos++; result |= And(t, ref pos, values, ctx); }
            return result;
        }

        private static bool And(List<string> t, ref int pos, Dictionary<string, string> values, IdPathContext ctx)
        {
            bool result = Term(t, ref pos, values, ctx);
            while (pos < t.Count && t[pos] == "and") { pos++; result &= Term(t, ref pos, values, ctx); }
            return result;
        }

        private static bool Term(List<string> t, ref int pos, Dictionary<string, string> values, IdPathContext ctx)
        {
            if (t[pos] == "bropen")
            {
                pos++;
                bool inner = Or(t, ref pos, values, ctx);
                if (pos >= t.Count || t[pos] != "brclose") throw new EcmError(400, "Missing brclose");
                pos++;
                return inner;
            }
            if (ctx != null && string.Equals(t[pos], ctx.ViewName, StringComparison.OrdinalIgnoreCase)) pos++;
            if (int.TryParse(t[pos], out _))
            {
                // An index path: level ids from the top, -1 meaning every sub level.
                var ids = new List<int>();
                while (pos < t.Count && int.TryParse(t[pos], out int id)) { ids.Add(id); pos++; }
                SkipFlags(t, ref pos);
                bool hit = values.TryGetValue("id", out var own) && own == ids[0].ToString();
                if (hit && ctx != null)
                {
                    if (!ctx.Paths.TryGetValue(ctx.Record, out var list)) ctx.Paths[ctx.Record] = list = new List<int[]>();
                    list.Add(ids.ToArray());
                }
                return hit;
            }
            string field = t[pos++];
            string op = pos < t.Count && Operators.Contains(t[pos]) ? t[pos++] : "eq";
            string v1 = Unescape(t[pos++]);
            string v2 = op == "between" ? Unescape(t[pos++]) : null;
            SkipFlags(t, ref pos);
            values.TryGetValue(field, out var actual);
            return Compare(actual ?? "", op, v1, v2);
        }

        private static void SkipFlags(List<string> t, ref int pos)
        {
            while (pos < t.Count && t[pos] == "level1only") pos++;
        }

        private static string Unescape(string v) => Uri.UnescapeDataString(v).Replace("|{FS}|", "/");

        private static bool Compare(string actual, string op, string v1, string v2)
        {
            int cmp(string a, string b)
            {
                if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.InvariantCulture, out var da) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.InvariantCulture, out var db)) return da.CompareTo(db);
                if (DateTime.TryParse(a, CultureInfo.InvariantCulture, DateTimeStyles.None, out var ta) && DateTime.TryParse(b, CultureInfo.InvariantCulture, DateTimeStyles.None, out var tb)) return ta.Date.CompareTo(tb.Date);
                return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
            }
            switch (op)
            {
                case "eq": return cmp(actual, v1) == 0;
                case "neq": return cmp(actual, v1) != 0;
                case "contains": return actual.IndexOf(v1, StringComparison.OrdinalIgnoreCase) >= 0;
                case "begins": return actual.StartsWith(v1, StringComparison.OrdinalIgnoreCase);
                case "gteq": return cmp(actual, v1) >= 0;
                case "lteq": return cmp(actual, v1) <= 0;
                case "gt": return cmp(actual, v1) > 0;
                case "lt": return cmp(actual, v1) < 0;
                default: return cmp(actual, v1) >= 0 && cmp(actual, v2) <= 0;
            }
        }

        #endregion
    }
}
