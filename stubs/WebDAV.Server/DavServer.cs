// Stands in for a WebDAV server as the WebDAV plug-in (099) calls it, written from the plug-in's WebDAV_Class: PROPFIND
// (an item with Depth 0, a collection and its children with Depth 1: display name, resource type, hidden flag), MKCOL
// (a new collection under an existing one), PUT (a document's content), PROPPATCH (set properties) and GET (a
// document's content). Each request must carry the Basic credentials of one of its users; unknown paths answer 404.
// It is an HTTP listener on 127.0.0.1 keeping collections, documents and their properties in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace WebDAV.Server
{
    public sealed class DavServer : IDisposable
    {
        private static readonly XNamespace D = "DAV:";
        private readonly HttpListener _listener = new HttpListener();

        public DavServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The server's address (http://127.0.0.1:port/).</summary>
        public string Url { get; }
        /// <summary>User names and their passwords.</summary>
        public Dictionary<string, string> Users { get; } = new Dictionary<string, string>();
        /// <summary>Collection paths (no trailing '/', the root is ""), in the order they were made.</summary>
        public List<string> Collections { get; } = new List<string> { "" };
        /// <summary>Documents' content by path.</summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();
        /// <summary>Properties set on an item, by path and the property's local name.</summary>
        public Dictionary<string, Dictionary<string, string>> Properties { get; } = new Dictionary<string, Dictionary<string, string>>();

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                var response = context.Response;
                try
                {
                    byte[] body;
                    using (var memory = new MemoryStream()) { context.Request.InputStream.CopyTo(memory); body = memory.ToArray(); }
                    lock (this)
                        Answer(context.Request, response, body);
                }
                catch (Exception ex)
                {
                    Reply(response, 500, Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response, byte[] body)
        {
            if (!SignedIn(request.Headers["Authorization"]))
            {
                response.AddHeader("WWW-Authenticate", "Basic realm=\"WebDAV\"");
                Reply(response, 401);
                return;
            }
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimEnd('/');
            string parent = path.Substring(0, Math.Max(0, path.LastIndexOf('/')));
            bool is_collection = Collections.Contains(path), is_file = Files.ContainsKey(path);
            switch (request.HttpMethod)
            {
                case "PROPFIND":
                    if (!is_collection && !is_file) { Reply(response, 404); return; }
                    var items = new List<string> { path };
                    // Any Depth other than 0, including a missing header or infinity, lists only
                    // the direct children here, whereas WebDAV takes a missing Depth as infinity
                    // and lists the whole subtree.
                    if (is_collection && request.Headers["Depth"] != "0")
                        items.AddRange(Collections.Concat(Files.Keys).Where(p => p != "" && p.Substring(0, p.LastIndexOf('/')) == path).OrderBy(p => p, StringComparer.Ordinal));
                    // The request body naming the wanted properties is ignored; every item reports
                    // the same fixed set of properties.
                    Reply(response, 207, new XElement(D + "multistatus", items.Select(PropResponse)));
                    return;
                case "MKCOL":
                    if (is_collection || is_file) { Reply(response, 405); return; }
                    if (!Collections.Contains(parent)) { Reply(response, 409); return; }
                    Collections.Add(path);
                    Reply(response, 201);
                    return;
                case "PUT":
                    if (is_collection) { Reply(response, 405); return; }
                    if (!Collections.Contains(parent)) { Reply(response, 409); return; }
                    Files[path] = body;
                    Reply(response, is_file ? 204 : 201);
                    return;
                case "PROPPATCH":
                    if (!is_collection && !is_file) { Reply(response, 404); return; }
                    // Only set instructions are applied; remove instructions are ignored, unlike
                    // in WebDAV. Properties are stored by local name alone, so namespaces are
                    // dropped.
                    var set = XDocument.Parse(Encoding.UTF8.GetString(body)).Root.Elements(D + "set").Elements(D + "prop").Elements().ToList();
                    if (!Properties.ContainsKey(path))
                        Properties[path] = new Dictionary<string, string>();
                    foreach (var property in set)
                        Properties[path][property.Name.LocalName] = property.Value;
                    Reply(response, 207, new XElement(D + "multistatus", new XElement(D + "response", new XElement(D + "href", Href(path)),
                        new XElement(D + "propstat", new XElement(D + "prop", set.Select(p => new XElement(p.Name))), new XElement(D + "status", "HTTP/1.1 200 OK")))));
                    return;
                case "GET":
                    if (!is_file) { Reply(response, 404); return; }
                    Reply(response, 200, Files[path]);
                    return;
                default:
                    // Methods such as DELETE, COPY, MOVE, LOCK and OPTIONS get 405 in this stub,
                    // while a WebDAV server supports them.
                    Reply(response, 405);
                    return;
            }
        }

        private bool SignedIn(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic "))
                return false;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
            return pair.Length == 2 && Users.TryGetValue(pair[0], out var password) && password == pair[1];
        }

        private string Href(string path) => new Uri(new Uri(Url), path + (Collections.Contains(path) ? "/" : "")).AbsoluteUri;

        private XElement PropResponse(string path)
        {
            Properties.TryGetValue(path, out var set);
            string name = null, hidden = null;
            set?.TryGetValue("displayname", out name);
            set?.TryGetValue("ishidden", out hidden);
            return new XElement(D + "response", new XElement(D + "href", Href(path)),
                new XElement(D + "propstat",
                    new XElement(D + "prop",
                        new XElement(D + "displayname", name ?? path.Substring(path.LastIndexOf('/') + 1)),
                        new XElement(D + "resourcetype", Collections.Contains(path) ? new XElement(D + "collection") : null),
                        hidden == null ? null : new XElement(D + "ishidden", hidden)),
                    new XElement(D + "status", "HTTP/1.1 200 OK")));
        }

        private static void Reply(HttpListenerResponse response, int status, XElement xml) =>
            Reply(response, status, Encoding.UTF8.GetBytes(xml.ToString()), "text/xml; charset=utf-8");

        private static void Reply(HttpListenerResponse response, int status, byte[] content = null, string type = "application/octet-stream")
        {
            content = content ?? new byte[0];
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }
}
