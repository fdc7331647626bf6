// Stands in for the CyleDex WSEngine web service (document/literal SOAP, namespace http://ws.cyledex) as the CyleDex
// plug-in (017, DVProxy_Class through its CyleDexSoap proxy) calls it: login and logout, listArchives (the stores),
// getForm (a store's index fields), createFile, openFile, writeFile and closeFile (a file's content in chunks) and
// createRecordFromStrings (a store's record over a written file). login checks the user's password and starts a
// session (cookie JSESSIONID) that every other call needs; unknown stores and files, writes to a file that is not
// open, records over an open file or another store's file, and fields outside the store's form or values not of
// the field's type are refused with a SOAP fault. It is an HTTP listener on 127.0.0.1 keeping users, stores, files
// and records in memory.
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

namespace CyleDex.Server
{
    public sealed class CyleDexServer : IDisposable
    {
        /// <summary> The form's field type codes (DDBItem.dataFieldType). </summary>
        public const int Text = 1, Integer = 2, Date = 3, TimeStamp = 4, Decimal = 5, Boolean = 6, OutlineNumber = 7;

        public class Archive
        {
            public long Id;
            public string Name;
            /// <summary> The form's database fields: name and type code. </summary>
            public Dictionary<string, int> Fields = new Dictionary<string, int>();
        }

        public class StoredFile
        {
            public long Id, ArchiveId;
            public string Name, MimeType, CreatedBy;
            public bool IsOpen;
            public MemoryStream Content = new MemoryStream();
        }

        public class Record
        {
            public long Id, ArchiveId, FileId;
            public string CreatedBy;
            public Dictionary<string, string> Fields = new Dictionary<string, string>();
        }

        private class Fault : Exception
        {
            public Fault(string message) : base(message) { }
        }

        private static readonly XNamespace Ns = "http://ws.cyledex", Soap = "http://schemas.xmlsoap.org/soap/envelope/",
            Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private long _nextId = 1;

        public string Url { get; }
        public Dictionary<long, Archive> Archives { get; } = new Dictionary<long, Archive>();
        public Dictionary<long, StoredFile> Files { get; } = new Dictionary<long, StoredFile>();
        public Dictionary<long, Record> Records { get; } = new Dictionary<long, Record>();

        public CyleDexServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddUser(string user_name, string password) => _users[user_name] = password;

        public Archive AddArchive(string name)
        {
            lock (_lock)
            {
                var archive = new Archive { Id = _nextId++, Name = name };
                Archives[archive.Id] = archive;
                return archive;
            }
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                XElement result;
                int status = 200;
                try
                {
                    XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body")?.Elements().FirstOrDefault(e => e.Name.Namespace == Ns)
                        ?? throw new Fault("The request holds no WSEngine operation");
                    lock (_lock)
                        result = new XElement(Ns + (call.Name.LocalName + "Response"), Answer(context, call.Name.LocalName, a => call.Element(Ns + a)?.Value, call));
                }
                catch (Exception e) when (e is Fault || e is System.Xml.XmlException)
                {
                    status = 500;
                    result = new XElement(Soap + "Fault", new XElement("faultcode", "soapenv:Server"), new XElement("faultstring", e.Message));
                }
                var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XAttribute(XNamespace.Xmlns + "ns", Ns),
                    new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", result));
                byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                try
                {
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception) { }
            }
        }

        private object Answer(HttpListenerContext context, string operation, Func<string, string> arg, XElement call)
        {
            if (operation == "login")
            {
                string user = arg("username") ?? "";
                if (!_users.TryGetValue(user, out var password) || password != arg("password"))
                    throw new Fault("Invalid user name or password");
                string session = Guid.NewGuid().ToString("N");
                _sessions[session] = user;
                context.Response.AppendCookie(new Cookie("JSESSIONID", session, "/"));
                return new XElement(Ns + "return", new XElement(Ns + "id", _users.Keys.ToList().IndexOf(user) + 1), new XElement(Ns + "name", user));
            }
            var cookie = context.Request.Cookies["JSESSIONID"];
            if (cookie == null || !_sessions.TryGetValue(cookie.Value, out var session_user))
                throw new Fault("Not logged in");
            switch (operation)
            {
                case "logout":
                    _sessions.Remove(cookie.Value);
                    return new XElement(Ns + "return", "true");
                case "listArchives":
                    return Archives.Values.Select(a => new XElement(Ns + "return", new XElement(Ns + "id", a.Id), new XElement(Ns + "name", a.Name)));
                case "getForm":
                    return new XElement(Ns + "return", new XElement(Ns + "panels", FindArchive(arg("archiveId")).Fields.Select(f => new XElement(Ns + "items",
                        new XAttribute(Xsi + "type", "ns:DDBItem"), new XElement(Ns + "name", f.Key), new XElement(Ns + "dataField", f.Key), new XElement(Ns + "dataFieldType", f.Value)))));
                case "createFile":
                    var archive = FindArchive(arg("archiveId"));
                    if (string.IsNullOrEmpty(arg("name")))
                        throw new Fault("A file needs a name");
                    var file = new StoredFile { Id = _nextId++, ArchiveId = archive.Id, Name = arg("name"), MimeType = arg("mimeType"), CreatedBy = session_user };
                    Files[file.Id] = file;
                    return new XElement(Ns + "return", file.Id);
                case "openFile":
                    FindFile(arg("fileId")).IsOpen = true;
                    return null;
                case "writeFile":
                case "closeFile":
                    var open = FindFile(arg("fileId"));
                    if (!open.IsOpen)
                        throw new Fault("File " + open.Id + " is not open");
                    if (operation == "closeFile")
                        open.IsOpen = false;
                    else
                    {
                        byte[] data = Convert.FromBase64String(arg("data") ?? "");
                        open.Content.Write(data, 0, data.Length);
                    }
                    return null;
                case "createRecordFromStrings":
                    return new XElement(Ns + "return", CreateRecord(FindArchive(arg("archiveId")), FindFile(arg("fileId")), session_user,
                        call.Elements(Ns + "data").Select(d => (d.Element(Ns + "key")?.Value, d.Element(Ns + "value")?.Value))));
                default:
                    throw new Fault("Unknown operation: " + operation);
            }
        }

        private long CreateRecord(Archive archive, StoredFile file, string user, IEnumerable<(string key, string value)> data)
        {
            if (file.ArchiveId != archive.Id || file.IsOpen)
                throw new Fault("File " + file.Id + " is " + (file.IsOpen ? "still open" : "not in store " + archive.Name));
            var record = new Record { Id = _nextId, ArchiveId = archive.Id, FileId = file.Id, CreatedBy = user };
            foreach (var (key, value) in data)
            {
                if (key == null || !archive.Fields.TryGetValue(key, out int type))
                    throw new Fault("Field '" + key + "' is not on the form of store " + archive.Name);
                if (!string.IsNullOrEmpty(value) && !Valid(type, value))
                    throw new Fault("'" + value + "' is not a valid value of field '" + key + "'");
                record.Fields[key] = value ?? "";
            }
            _nextId++;
            Records[record.Id] = record;
            return record.Id;
        }

        /// <summary> The plug-in formats dates and numbers in the culture of the machine it runs on. </summary>
        private static bool Valid(int type, string value)
            => new[] { CultureInfo.InvariantCulture, CultureInfo.CurrentCulture }.Any(culture => Valid(type, value, culture));

        private static bool Valid(int type, string value, CultureInfo culture)
        {
            switch (type)
            {
                case Integer: return int.TryParse(value, NumberStyles.Integer, culture, out _);
                case Decimal: return decimal.TryParse(value, NumberStyles.Number, culture, out _);
                case Boolean: return bool.TryParse(value, out _);
                case Date:
                case TimeStamp: return DateTime.TryParse(value, culture, DateTimeStyles.None, out _);
                default: return true;
            }
        }

        private Archive FindArchive(string id)
            => long.TryParse(id, out long value) && Archives.TryGetValue(value, out var archive) ? archive : throw new Fault("Store " + id + " does not exist");

        private StoredFile FindFile(string id)
            => long.TryParse(id, out long value) && Files.TryGetValue(value, out var file) ? file : throw new Fault("File " + id + " does not exist");
    }
}
