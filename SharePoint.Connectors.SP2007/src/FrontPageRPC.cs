// Written from its caller (SharePointProxy): the web-services connector's FrontPage Server Extensions RPC
// client (shtml.dll "url to web url"; author.dll put/check-in/un-check-out documents, create folders,
// getDocsMetaInfo) plus the Lists-service reads that the proxy routes through it. Every request goes to
// the server named in the URL it is given, with the credentials and cookies that Initialise chose.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using PriraTor.PluginUtils.Common;
using SharePoint.Interfaces;
using DocumentProperty = SharePoint.Interfaces.DocumentProperty;

namespace SharePoint.Connectors.SP2007
{
    /// <summary>
    /// Talks to a SharePoint server over HTTP in two ways: FrontPage RPC posts to shtml.dll and
    /// author.dll for document and folder work, and the Lists web service for library, column and
    /// content type reads. Most public methods first turn the given URL into a WebUrl by asking the
    /// server which web holds it, then build the RPC body or service URL from that web's site URL
    /// and the path below it. The constructor's credentials and cookie container are reused by
    /// every request and service proxy built here. RPC failures are read from the reply text rather
    /// than the HTTP status; some methods turn them into false, PutDocument into an exception.
    /// </summary>
    internal class FrontPageRPC
    {
        private const string RPC_URL = "/_vti_bin/shtml.dll/_vti_rpc";
        private const string AUTHOR_URL = "/_vti_bin/_vti_aut/author.dll";
        private const string LISTS_URL = "/_vti_bin/lists.asmx";
        /// <summary>
        /// Appended after every RPC method name in the request bodies below, as
        /// "method=name:version".
        /// </summary>
        private const string SERVER_VERSION = "12.0.0.4518";

        private readonly ICredentials _credentials;
        private readonly CookieContainer _cookies;
        private readonly PluginLogger _logger;

        public FrontPageRPC(ICredentials credentials, CookieContainer cookies, PluginLogger logger)
        {
            _credentials = credentials;
            _cookies = cookies;
            _logger = logger;
        }

        /// <summary>
        /// Every HTTP request is built here so all carry the same credentials; the cookie container
        /// is attached only when one was given.
        /// </summary>
        private HttpWebRequest CreateRequest(string url, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Credentials = _credentials;
            request.PreAuthenticate = true;
            if (_cookies != null)
                request.CookieContainer = _cookies;
            return request;
        }

        // Posts an RPC method call (and, for put document, the file content after it) and returns the reply.
        private string Post(string url, string body, Stream content = null)
        {
            HttpWebRequest request = CreateRequest(url, "POST");
            request.ContentType = "application/x-vermeer-urlencoded";
            request.Headers.Add("X-Vermeer-Content-Type", "application/x-vermeer-urlencoded");
            using (Stream s = request.GetRequestStream())
            {
                // The RPC body ends with a newline, and for put document the raw file bytes follow
                // straight after it in the same request stream.
                byte[] b = Encoding.UTF8.GetBytes(body + "\n");
                s.Write(b, 0, b.Length);
                if (content != null)
                    content.CopyTo(s);
            }
            // The reply is returned as text; an HTTP error status makes GetResponse throw a
            // WebException, which reaches callers unchanged.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// A null value is sent as an empty one; UrlEncode writes spaces as '+', the same form the
        /// method names use.
        /// </summary>
        private static string Enc(string value)
        {
            return HttpUtility.UrlEncode(value ?? "");
        }

        // A FrontPage RPC reply reports a failure as "status=<code>" with a "msg=" line.
        private bool Succeeded(string reply, string what)
        {
            // Only a non-zero status counts as failure, so a reply with no status line at all
            // reads as success.
            Match status = Regex.Match(reply, @"<li>status=(\d+)");
            if (status.Success && status.Groups[1].Value != "0")
            {
                // Logs the decoded message when there is one, else the bare code; a reply with
                // "<li>status=5" and no msg line logs "checkin document failed: 5".
                Match msg = Regex.Match(reply, @"<li>msg=([^\n<]*)");
                _logger.LogWarnNormal(what + " failed: " + (msg.Success ? HttpUtility.HtmlDecode(msg.Groups[1].Value) : status.Groups[1].Value));
                return false;
            }
            return true;
        }

        private static string ReplyValue(string reply, string name)
        {
            // The value runs up to the next newline or '<'; a reply holding "<p>webUrl=/sites/a"
            // gives "/sites/a", and a missing name gives null.
            Match m = Regex.Match(reply, "<p>" + name + "=([^\\n<]*)");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        public WebUrl WebUrlFromPageUrl(string url)
        {
            Uri page = new Uri(url);
            string server = page.GetLeftPart(UriPartial.Authority);
            string reply = Post(server + RPC_URL, "method=url+to+web+url:" + SERVER_VERSION + "&url=" + Enc(page.AbsolutePath) + "&flags=0");
            string web_url = ReplyValue(reply, "webUrl");
            if (web_url == null)
                throw new SharePointProxyException("No web URL found for the page URL", url);
            return new WebUrl(new Uri(server + web_url.TrimEnd('/') + "/"), page);
        }

        private string AuthorUrl(WebUrl web)
        {
            // Author calls go to the resolved web, not the server root.
            return web.SiteUrl.TrimEnd('/') + AUTHOR_URL;
        }

        private static string DocumentName(WebUrl web)
        {
            // Percent-escapes are decoded here and re-encoded by Enc when the body is built; a
            // null FileUrl gives an empty name.
            return Uri.UnescapeDataString((web.FileUrl ?? "").Trim('/'));
        }

        public string DownloadDocument(string document_url, string destination_folder)
        {
            // A plain GET with no RPC; "…/My%20File.doc" is saved as "My File.doc" in the folder,
            // and File.Create overwrites any file already there.
            string path = Path.Combine(destination_folder, Uri.UnescapeDataString(new Uri(document_url).Segments.Last()));
            HttpWebRequest request = CreateRequest(document_url, "GET");
            using (var response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (Stream target = File.Create(path))
                source.CopyTo(target);
            return path;
        }

        public bool CheckInDocument(string document_url, string comment)
        {
            WebUrl web = WebUrlFromPageUrl(document_url);
            // keep_checked_out=false ends the checkout once the check-in succeeds.
            string reply = Post(AuthorUrl(web), "method=checkin+document:" + SERVER_VERSION + "&service_name=/&document_name=" + Enc(DocumentName(web))
                + "&comment=" + Enc(comment) + "&keep_checked_out=false");
            return Succeeded(reply, "checkin document");
        }

        public bool UnCheckOutDocument(string document_url)
        {
            WebUrl web = WebUrlFromPageUrl(document_url);
            string reply = Post(AuthorUrl(web), "method=uncheckout+document:" + SERVER_VERSION + "&service_name=/&document_name=" + Enc(DocumentName(web))
                + "&force=false&rlsshortterm=true");
            return Succeeded(reply, "uncheckout document");
        }

        public void PutDocument(string destination_uri, Stream content, DocumentPropertyCollection properties)
        {
            WebUrl web = WebUrlFromPageUrl(destination_uri);
            var meta = new List<string>();
            // Each property becomes "vti_" plus its lower-cased name, a type marker and the
            // escaped value, so Title "a;b" gives "vti_title;SW|a\;b".
            foreach (DocumentProperty p in properties)
                meta.Add("vti_" + p.PropertyName.ToLowerInvariant() + ";SW|" + EscapeMeta(p.Value));
            // The whole meta list is URL-encoded as one value, and put_option=overwrite replaces a
            // document already at that name.
            string body = "method=put+document:" + SERVER_VERSION + "&service_name=/&document=[document_name=" + Enc(DocumentName(web))
                + ";meta_info=[" + Enc(string.Join(";", meta)) + "]]&put_option=overwrite&comment=&keep_checked_out=false";
            string reply = Post(AuthorUrl(web), body, content);
            // Unlike check-in and folder creation, a failed put throws instead of returning false.
            if (!Succeeded(reply, "put document"))
                throw new SharePointProxyException("put document failed", destination_uri);
        }

        private static string EscapeMeta(string value)
        {
            // Backslash is escaped first so the backslashes added for the other characters are not
            // doubled again.
            return (value ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace("|", "\\|").Replace("]", "\\]").Replace("[", "\\[");
        }

        public bool CreateFolders(string folder_url)
        {
            WebUrl web = WebUrlFromPageUrl(folder_url);
            string[] parts = DocumentName(web).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var dirs = new List<string>();
            // Every ancestor is listed so the whole chain is created; "Docs/A/B" gives entries for
            // "Docs", "Docs/A" and "Docs/A/B", and an empty name gives an empty list.
            for (int i = 1; i <= parts.Length; i++)
                dirs.Add("[url=" + string.Join("/", parts.Take(i)) + ";meta_info=[]]");
            string reply = Post(AuthorUrl(web), "method=create+url-directories:" + SERVER_VERSION + "&service_name=/&urldirs=" + Enc("[" + string.Join(";", dirs) + "]"));
            return Succeeded(reply, "create url-directories");
        }

        // getDocsMetaInfo lists a folder that exists under "urldirs" and a document under "document_list".
        private string DocsMetaInfo(WebUrl web)
        {
            // The single name is sent as a one-item url_list.
            return Post(AuthorUrl(web), "method=getDocsMetaInfo:" + SERVER_VERSION + "&service_name=/&url_list=" + Enc("[" + DocumentName(web) + "]")
                + "&listHiddenDocs=false&listLinkInfo=false");
        }

        public bool DocumentFolderExists(string url)
        {
            try
            {
                WebUrl web = WebUrlFromPageUrl(url);
                string reply = DocsMetaInfo(web);
                // The name is regex-escaped so dots and brackets match literally, and the match
                // ignores case; any failure, including resolving the web, is logged and read as
                // not existing.
                return Regex.IsMatch(reply, "<li>url=" + Regex.Escape(DocumentName(web)) + "\\s*\\n", RegexOptions.IgnoreCase);
            }
            catch (Exception ex)
            {
                _logger.LogWarnNormal("DocumentFolderExists: " + ex.Message);
                return false;
            }
        }

        public DocumentInfo GetDocumentMetaInfo(string document_url)
        {
            WebUrl web = WebUrlFromPageUrl(document_url);
            string reply = DocsMetaInfo(web);
            // Only presence is checked, so a found document yields an empty DocumentInfo and a
            // missing one null; unlike the folder check, errors propagate.
            return Regex.IsMatch(reply, "<li>document_name=" + Regex.Escape(DocumentName(web)) + "\\s*\\n", RegexOptions.IgnoreCase) ? new DocumentInfo() : null;
        }

        private Lists.Lists CreateListsService(string site_url)
        {
            var lists = new Lists.Lists();
            lists.PreAuthenticate = true;
            lists.Credentials = _credentials;
            lists.CookieContainer = _cookies;
            // The service address is built from the given site URL, with the same credentials and
            // cookies as the RPC requests.
            lists.Url = site_url.TrimEnd('/') + LISTS_URL;
            return lists;
        }

        /// <summary>
        /// The ref argument is replaced only on success; on any error it keeps its old value and
        /// false is returned.
        /// </summary>
        public bool GetLists(string site_url, ref XmlNode lists)
        {
            try
            {
                lists = CreateListsService(site_url).GetListCollection();
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere("GetLists: " + ex.Message);
                return false;
            }
        }

        // The document library (list template 101) whose root folder is the first segment of the URL below its web.
        private XmlNode LibraryNode(WebUrl web)
        {
            // The full list collection is fetched again on every call, so each library lookup
            // costs a service round trip.
            XmlNode lists = CreateListsService(web.SiteUrl).GetListCollection();
            string root = Uri.UnescapeDataString(web.ListRootFolder ?? "");
            foreach (XmlNode node in lists.ChildNodes)
            {
                // The first matching list wins, and null is returned when none matches.
                if (XmlAttr.Get(node, "ServerTemplate") == "101" && string.Equals(SPList.RootFolderName(node), root, StringComparison.OrdinalIgnoreCase))
                    return node;
            }
            return null;
        }

        public SPListBase DocumentLibraryFromURL(string url)
        {
            XmlNode node = LibraryNode(WebUrlFromPageUrl(url));
            return node == null ? null : new SPList(node);
        }

        public bool DocumentLibraryExists(string url)
        {
            try
            {
                // Errors from resolving the URL or reading lists are logged and read as no
                // library.
                return DocumentLibraryFromURL(url) != null;
            }
            catch (Exception ex)
            {
                _logger.LogWarnNormal("DocumentLibraryExists: " + ex.Message);
                return false;
            }
        }

        public SPColumns GetColumns(string url)
        {
            WebUrl web = WebUrlFromPageUrl(url);
            XmlNode library = LibraryNode(web);
            if (library == null)
                return null;
            // The library's ID selects the full list definition, whose fields are found by local
            // name so XML namespaces do not matter.
            XmlNode list = CreateListsService(web.SiteUrl).GetList(XmlAttr.Get(library, "ID"));
            var columns = new List<SPColumnBase>();
            foreach (XmlNode field in list.SelectNodes(".//*[local-name()='Fields']/*[local-name()='Field']"))
                columns.Add(new SPColumn(field));
            return new SPColumns(columns.ToArray());
        }

        public SPColumnBase GetColumnById(string url, Guid column_id)
        {
            SPColumns columns = GetColumns(url);
            return columns == null ? null : columns.GetColumnByID(column_id);
        }

        public SPContentTypes GetContentTypes(string url)
        {
            WebUrl web = WebUrlFromPageUrl(url);
            XmlNode library = LibraryNode(web);
            if (library == null)
                return null;
            var lists = CreateListsService(web.SiteUrl);
            string list_id = XmlAttr.Get(library, "ID");
            var content_types = new List<SPContentTypeBase>();
            // Each listed content type is fetched again by its ID, so a library with N types costs
            // N further service calls.
            foreach (XmlNode ct in lists.GetListContentTypes(list_id, "0x").SelectNodes("*[local-name()='ContentType']"))
                content_types.Add(new SPContentType(lists.GetListContentType(list_id, XmlAttr.Get(ct, "ID"))));
            return new SPContentTypes(content_types.ToArray());
        }

        public SPContentTypeBase GetContentType(string url, string content_type_id)
        {
            WebUrl web = WebUrlFromPageUrl(url);
            XmlNode library = LibraryNode(web);
            if (library == null)
                return null;
            // The given content type ID is passed through unchecked, so an unknown ID is reported
            // by the service, not here.
            return new SPContentType(CreateListsService(web.SiteUrl).GetListContentType(XmlAttr.Get(library, "ID"), content_type_id));
        }
    }
}
