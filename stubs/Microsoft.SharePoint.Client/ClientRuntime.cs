// Stands in for the runtime half of the SharePoint client object model (Microsoft.SharePoint.Client.Runtime):
// the client context, client objects and collections, and the query that ExecuteQuery sends. Objects are named
// by a path from the context's web ("Web/Lists/GetById(...)"); Load, LoadQuery and method calls are queued and
// sent in one request to <web>/_vti_bin/client.svc/ProcessQuery, and the answer fills the objects. Filters
// (Where) run on the loaded objects; Include/IncludeWithDefaultProperties change nothing, as every property
// comes back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    public enum ClientAuthenticationMode { Default, FormsAuthentication, Anonymous }

    /// <summary>
    /// Only the message is carried here, whereas the real ServerException also exposes the server's
    /// error code and error type name.
    /// </summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
    }

    public class PropertyOrFieldNotInitializedException : InvalidOperationException
    {
        public PropertyOrFieldNotInitializedException() : base("The property or field has not been initialized. It has not been requested or the request has not been executed.") { }
    }

    /// <summary>SharePoint Online sign-in: no sign-in service can be reached here, so it holds no token and the site refuses the requests.</summary>
    public class SharePointOnlineCredentials : ICredentials
    {
        /// <summary>
        /// The user name and password are ignored and dropped, whereas the real class signs in to
        /// SharePoint Online with them.
        /// </summary>
        public SharePointOnlineCredentials(string username, SecureString password) { }
        public NetworkCredential GetCredential(Uri uri, string authType) { return null; }
    }

    public class ClientRuntimeContext : IDisposable
    {
        private readonly List<Action<XElement>> _results = new List<Action<XElement>>();
        private XElement _request = new XElement("Request");
        private int _next;

        public ClientRuntimeContext(string webFullUrl)
        {
            Url = webFullUrl;
            RequestTimeout = 180000;
        }

        public string Url { get; private set; }
        public ICredentials Credentials { get; set; }
        public ClientAuthenticationMode AuthenticationMode { get; set; }
        public int RequestTimeout { get; set; }
        public Version ServerLibraryVersion { get; private set; }
        internal CookieContainer Cookies { get; set; }

        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            // The retrieval expressions are ignored and the whole object is requested, whereas the
            // real Load asks the site only for the properties they name.
            Queue(new XElement("Load", new XAttribute("Path", clientObject.Path)), clientObject.Fill);
        }

        public IEnumerable<T> LoadQuery<T>(ClientObjectCollection<T> clientObjects) where T : ClientObject
        {
            return LoadQuery(new ClientQuery<T>(clientObjects));
        }

        public IEnumerable<T> LoadQuery<T>(ClientQuery<T> query) where T : ClientObject
        {
            var result = new List<T>();
            Queue(new XElement("Load", new XAttribute("Path", query.Source.Path)), data =>
            {
                query.Source.Fill(data);
                result.AddRange(Enumerable.Where(query.Source, item => query.Filters.All(f => f(item))));
            });
            return result;
        }

        public T CastTo<T>(ClientObject obj) where T : ClientObject
        {
            var cast = ClientObject.Create<T>(this, obj.Path);
            cast.Data = obj.Data;
            return cast;
        }

        /// <summary>Queues a method call on an object; a result object is named by the call until the answer gives its own path.</summary>
        internal T Call<T>(ClientObject target, string method, params object[] args) where T : ClientObject
        {
            int id = _next;
            T result = ClientObject.Create<T>(this, "#" + id);
            Queue(CallElement(target, method, args), data => result.Fill(data));
            return result;
        }

        internal void Call(ClientObject target, string method, params object[] args)
        {
            Queue(CallElement(target, method, args), null);
        }

        internal void SetField(ClientObject target, string name, object value)
        {
            Queue(new XElement("Set", new XAttribute("Path", target.Path), new XAttribute("Name", name), Arg(value)), null);
        }

        private XElement CallElement(ClientObject target, string method, object[] args)
        {
            return new XElement("Call", new XAttribute("Path", target.Path), new XAttribute("Method", method), args.Select(Arg));
        }

        private static XElement Arg(object value)
        {
            if (value is ClientObject obj) return new XElement("Arg", new XAttribute("Path", obj.Path));
            if (value is IEnumerable<ClientObject> objects) return new XElement("Arg", objects.Select(o => new XElement("Item", new XAttribute("Path", o.Path))));
            if (value is IDictionary<string, object> dictionary)
                return new XElement("Arg", dictionary.Select(p => new XElement("Item", new XAttribute("Key", p.Key), Convert.ToString(p.Value))));
            if (value is IEnumerable<string> strings && !(value is string)) return new XElement("Arg", strings.Select(s => new XElement("Item", s)));
            return new XElement("Arg", Convert.ToString(value));
        }

        private void Queue(XElement action, Action<XElement> onResult)
        {
            action.SetAttributeValue("Action", _next++);
            _request.Add(action);
            _results.Add(onResult);
        }

        public void ExecuteQuery()
        {
            var request = _request;
            var results = _results.ToArray();
            _request = new XElement("Request");
            _results.Clear();
            _next = 0;
            if (!request.HasElements) return;

            XElement response = XElement.Parse(Send("POST", ClientUrl("ProcessQuery"), Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting)), null));
            ServerLibraryVersion = new Version((string)response.Attribute("LibraryVersion") ?? "15.0.0.0");
            foreach (XElement result in response.Elements("Result"))
            {
                var onResult = results[(int)result.Attribute("Action")];
                if (onResult != null) onResult(result);
            }
            XElement error = response.Element("Error");
            if (error != null) throw new ServerException(error.Value);
        }

        internal string ClientUrl(string operation)
        {
            return Url.TrimEnd('/') + "/_vti_bin/client.svc/" + operation;
        }

        internal string HostUrl(string serverRelativeUrl)
        {
            var uri = new Uri(Url);
            return uri.GetLeftPart(UriPartial.Authority) + "/" + serverRelativeUrl.TrimStart('/');
        }

        internal string Send(string method, string url, byte[] body, Dictionary<string, string> headers)
        {
            using (var response = Open(method, url, body, headers))
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        internal HttpWebResponse Open(string method, string url, byte[] body, Dictionary<string, string> headers)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Timeout = RequestTimeout;
            request.Credentials = Credentials;
            request.CookieContainer = Cookies;
            if (headers != null)
                foreach (var header in headers) request.Headers[header.Key] = header.Value;
            if (body != null)
            {
                request.ContentType = "text/xml; charset=utf-8";
                request.ContentLength = body.Length;
                using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            }
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse failed && failed.StatusCode != HttpStatusCode.Unauthorized)
            {
                string message;
                using (var reader = new StreamReader(failed.GetResponseStream())) message = reader.ReadToEnd();
                throw new ServerException(string.IsNullOrEmpty(message) ? ex.Message : message);
            }
        }

        public virtual void Dispose() { }
    }

    public class ClientContext : ClientRuntimeContext
    {
        private Web _web;
        private Site _site;

        public ClientContext(string webFullUrl) : base(webFullUrl) { }
        public ClientContext(Uri webFullUrl) : base(webFullUrl.AbsoluteUri) { }

        public Web Web { get { return _web ?? (_web = ClientObject.Create<Web>(this, "Web")); } }
        public Site Site { get { return _site ?? (_site = ClientObject.Create<Site>(this, "Site")); } }
    }

    /// <summary>A claims sign-in context: it carries no credentials of its own, so a site that wants a sign-in refuses it.</summary>
    public class ClaimsClientContext : ClientContext
    {
        public ClaimsClientContext(string webFullUrl) : base(webFullUrl) { }
        public ClaimsClientContext(Uri webFullUrl) : base(webFullUrl) { }
    }

    /// <summary>A SharePoint Online context that sends the claims cookies it is given.</summary>
    public class SPOnlineClientContext : ClientContext
    {
        public SPOnlineClientContext(string webFullUrl, CookieContainer cookies) : base(webFullUrl)
        {
            Cookies = cookies;
        }
    }

    public abstract class ClientObject
    {
        private readonly Dictionary<string, ClientObject> _children = new Dictionary<string, ClientObject>();

        protected ClientObject(ClientRuntimeContext context, string path)
        {
            Context = context;
            Path = path;
        }

        public ClientRuntimeContext Context { get; private set; }
        internal string Path { get; set; }
        internal XElement Data { get; set; }

        internal static T Create<T>(ClientRuntimeContext context, string path) where T : ClientObject
        {
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { context, path }, null);
        }

        internal virtual void Fill(XElement data)
        {
            Data = data;
            Path = (string)data.Attribute("Path") ?? Path;
        }

        internal string Get(string name)
        {
            XAttribute value = Data == null ? null : Data.Attribute(name);
            if (value == null) throw new PropertyOrFieldNotInitializedException();
            return value.Value;
        }

        internal bool GetBool(string name) { return bool.Parse(Get(name)); }
        internal Guid GetGuid(string name) { return Guid.Parse(Get(name)); }
        internal int GetInt(string name) { return int.Parse(Get(name)); }

        /// <summary>A child object reached through a property: one instance per parent, given the data that the parent's answer carries.</summary>
        internal T Child<T>(string name) where T : ClientObject
        {
            ClientObject child;
            if (!_children.TryGetValue(name, out child)) _children[name] = child = Create<T>(Context, Path + "/" + name);
            XElement data = Data == null ? null : Data.Element(name);
            // The child is filled only from the first answer that carries its data, so a later
            // load of the parent leaves the child's values as they were. The real object model
            // refreshes them on each load.
            if (data != null && child.Data == null) child.Fill(data);
            return (T)child;
        }

        internal T Segment<T>(string method, params object[] args) where T : ClientObject
        {
            return Create<T>(Context, Path + "/" + method + "(" + string.Join(",", args.Select(a => Uri.EscapeDataString(Convert.ToString(a)))) + ")");
        }

        public bool IsPropertyAvailable(string propertyName)
        {
            return Data != null && (Data.Attribute(propertyName) != null || Data.Element(propertyName) != null);
        }

        public void DeleteObject()
        {
            Context.Call(this, "DeleteObject");
        }
    }

    public class ClientObjectCollection<T> : ClientObject, IEnumerable<T> where T : ClientObject
    {
        private List<T> _items = new List<T>();

        protected ClientObjectCollection(ClientRuntimeContext context, string path) : base(context, path) { }

        internal override void Fill(XElement data)
        {
            base.Fill(data);
            _items = data.Elements("Object").Select(e =>
            {
                var item = Create<T>(Context, (string)e.Attribute("Path"));
                item.Fill(e);
                return item;
            }).ToList();
        }

        /// <summary>
        /// A collection that was never loaded counts 0 and enumerates as empty here, whereas the
        /// real collection throws CollectionNotInitializedException until it has been loaded.
        /// </summary>
        public int Count { get { return _items.Count; } }
        public T this[int index] { get { return _items[index]; } }
        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A filtered view of a collection, to be loaded with LoadQuery.</summary>
    public class ClientQuery<T> : IEnumerable<T> where T : ClientObject
    {
        internal readonly ClientObjectCollection<T> Source;
        internal readonly List<Func<T, bool>> Filters = new List<Func<T, bool>>();

        internal ClientQuery(ClientObjectCollection<T> source) { Source = source; }

        public IEnumerator<T> GetEnumerator() { return Enumerable.Where(Source, item => Filters.All(f => f(item))).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class ClientObjectQueryableExtension
    {
        public static ClientQuery<T> Where<T>(this ClientObjectCollection<T> source, Expression<Func<T, bool>> predicate) where T : ClientObject
        {
            return new ClientQuery<T>(source).Where(predicate);
        }

        public static ClientQuery<T> Where<T>(this ClientQuery<T> source, Expression<Func<T, bool>> predicate) where T : ClientObject
        {
            source.Filters.Add(predicate.Compile());
            return source;
        }

        public static ClientQuery<T> Include<T>(this ClientObjectCollection<T> source, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            return new ClientQuery<T>(source);
        }

        public static ClientQuery<T> Include<T>(this ClientQuery<T> source, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            return source;
        }

        public static ClientQuery<T> IncludeWithDefaultProperties<T>(this ClientObjectCollection<T> source, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            return new ClientQuery<T>(source);
        }

        public static ClientQuery<T> IncludeWithDefaultProperties<T>(this ClientQuery<T> source, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            return source;
        }
    }
}
