/*
 * A WebDAV client that keeps a server URL and credentials and sends PROPFIND, MKCOL, GET, PUT,
 * PROPPATCH and DELETE requests through HttpWebRequest. Every request goes through DoWebRequest,
 * and helper methods convert between full and server-relative paths. ServerURL must be set before
 * calling GetFullRemotePath, GetRelativeRemotePath or UploadFile, because they concatenate
 * _serverUrl. Most public methods catch any exception, store its message in LastErrorMessage and
 * return false. UploadFile chains the others: it probes the parent with GetPath, creates missing
 * collections with CreateCollection, PUTs the bytes, then sends PROPPATCH through
 * UpdateDocumentProperties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace PriraTor.Plugins.WebDAV
{
    public class WebDAV_Class
    {
        /// <summary>
        /// Only SetLastErrorMessage writes _lastErrorMsg, and it is never cleared on success, so
        /// read it only right after a method returns false.
        /// </summary>
        string _serverUrl, _username, _domain, _password, _lastErrorMsg;
        int? _port = null;
        bool _ignoreSSLValidation = false;

        internal string ServerURL
        {
            get { return _serverUrl; }
            set
            {
                value = value.TrimEnd(new char[]{'/'});
                _serverUrl = value;
            }
        }

        internal int? Port
        {
            get { return _port; }
            set { _port = value; }
        }

        internal string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        internal string Password
        {
            get { return _password;
            }
            set { _password = value; }
        }

        internal string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        internal string LastErrorMessage
        {
            get { return _lastErrorMsg; }
        }

        internal bool IgnoreSSL
        {
            get { return _ignoreSSLValidation; }
            set { _ignoreSSLValidation = value; }
        }

        private void SetLastErrorMessage(string method_name, string error_message)
        {
            // The result reads, for example, "DownloadFile Error: The remote server returned an
            // error: (404) Not Found."
            _lastErrorMsg = string.Format("{0} Error: {1}", method_name, error_message);
        }

        private Uri GetRemoteUri(string remote_path, bool append_trailing_slash)
        {
            remote_path = remote_path.TrimEnd(new char[] { '/' });
            remote_path += append_trailing_slash ? "/" : "";
            return new Uri(Uri.EscapeUriString(remote_path));
        }

        public string GetFullRemotePath(string relative_remote_path)
        {
            relative_remote_path = relative_remote_path.TrimStart(new char[] { '/' });
            Uri url = new Uri(_serverUrl + "/" + relative_remote_path);
            return url.OriginalString;
        }

        private string GetRelativeRemotePath(string remote_path)
        {
            //What is the server relative path of the item?
            var server_url = _serverUrl + "/";
            var server_uri = new Uri(Uri.EscapeUriString(server_url));
            var item_uri = new Uri(Uri.EscapeUriString(remote_path));
            var relative_uri = server_uri.MakeRelativeUri(item_uri);
            return Uri.UnescapeDataString("/" + relative_uri.OriginalString);
        }

        private WebResponse DoWebRequest(Uri uri, string request_method, IDictionary<string, string> headers, byte[] content)
        {
            var request = HttpWebRequest.Create(uri) as HttpWebRequest;
            // Timeout is in milliseconds and covers waiting for the response.
            request.Timeout = 20000; //20 seconds

            //For authentication purposes we need to bypass the 100-Continue behavior.
            ServicePointManager.Expect100Continue = false;

            if (_ignoreSSLValidation)
            {
                //Ignore invalid certificate errors for SSL, but only for requests to this server's host
                string trustedHost = uri.Host;
                // The handler accepts a certificate with policy errors only when the request being
                // validated targets the same host as this request; certificates without errors are
                // always accepted.
                ServicePointManager.ServerCertificateValidationCallback += (sender, cert, chain, sslError) =>
                {
                    if (sslError == SslPolicyErrors.None) return true;
                    var certRequest = sender as HttpWebRequest;
                    return certRequest != null &&
                        string.Equals(certRequest.RequestUri.Host, trustedHost, StringComparison.OrdinalIgnoreCase);
                };
            }

            if (!string.IsNullOrEmpty(_username))
            {
                // Credentials are attached only when a username is set; otherwise the request is
                // sent anonymously.
                request.Credentials = new NetworkCredential(_username, _password, _domain);
                // With PreAuthenticate, the Authorization header is sent up front on later
                // requests to the same URI after the first challenge succeeds.
                request.PreAuthenticate = true;
            }

            request.Method = request_method;
            if (headers != null)
            {
                foreach (string key in headers.Keys)
                {
                    request.Headers.Set(key, headers[key]);
                }
            }

            // A null body sends no content and no Content-Length, which is how MKCOL, GET and
            // DELETE are issued. The request stream is closed before GetResponse so the body is
            // fully sent.
            if (content != null)
            {
                request.ContentLength = content.Length;
                var stream = request.GetRequestStream();
                stream.Write(content, 0, content.Length);
                stream.Close();
            }

            // GetResponse throws a WebException for error statuses, so callers treat any
            // non-success reply as an exception.
            return request.GetResponse() as HttpWebResponse;
        }

        /// <summary>
        /// The prefix "d" is bound to the DAV: namespace so XPath can match the server's elements
        /// whatever prefix the server uses.
        /// </summary>
        private NodeInfo_Class ExtractNodeInfo(XmlDocument xml, XmlNode node)
        {
            var namespaceManager = new XmlNamespaceManager(xml.NameTable);
            namespaceManager.AddNamespace("d", "DAV:");

            var nodeInfo = new NodeInfo_Class();

            // The href is unescaped and then made relative to the server URL.
            nodeInfo.FullPath = Uri.UnescapeDataString(node.SelectSingleNode("d:href", namespaceManager).InnerXml);
            nodeInfo.RelativePath = GetRelativeRemotePath(nodeInfo.FullPath);
            // A response without a displayname element makes SelectSingleNode return null and this
            // line throw; the calling methods catch that and return false.
            nodeInfo.DisplayName = node.SelectSingleNode("d:propstat/d:prop/d:displayname", namespaceManager).InnerText;
            nodeInfo.IsCollection = (node.SelectSingleNode("d:propstat/d:prop/d:resourcetype/d:collection", namespaceManager) != null);
            // IsHidden stays false when the server omits ishidden; it becomes true only when the
            // text is exactly "1".
            if (node.SelectSingleNode("d:propstat/d:prop/d:ishidden", namespaceManager) != null)
            {
                nodeInfo.IsHidden = (node.SelectSingleNode("d:propstat/d:prop/d:ishidden", namespaceManager).InnerText == "1");
            }

            return nodeInfo;
        }

        /// <summary>
        /// Returns true and the properties of the resource itself, or false with item set to null
        /// when the request or parsing fails. UploadFile uses the result as an existence check.
        /// </summary>
        public bool GetPath(string remote_path, out NodeInfo_Class item)
        {
            //<?xml version="1.0" encoding="utf-8" ?> 
            //<propfind xmlns="DAV:"> 
            // <prop>
            //  <displayname/>
            //  <resourcetype/>		
            //  <ishidden/>
            // </prop>
            //</propfind>

            try
            {
                // A trailing slash is forced, so a file path is also queried as "name/".
                var uri = GetRemoteUri(remote_path, true);

                var sb = new StringBuilder();

                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sb.Append("<propfind xmlns=\"DAV:\">");
                sb.Append("  <prop>");
                sb.Append("    <displayname/>");
                sb.Append("    <resourcetype/>");
                sb.Append("    <ishidden/>");
                sb.Append("  </prop>");
                sb.Append("</propfind>");

                IDictionary<string, string> headers = new Dictionary<string, string>();
                // Depth 0 limits the multistatus reply to the queried resource alone.
                headers.Add("Depth", "0"); //Include self

                var response = DoWebRequest(uri, "PROPFIND", headers, Encoding.UTF8.GetBytes(sb.ToString()));
                using (var stream = response.GetResponseStream())
                {
                    var xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(stream);

                    // With Depth 0, the first child of the multistatus root is the response for
                    // the queried path.
                    item = ExtractNodeInfo(xml, xml.DocumentElement.FirstChild);
                }

                return true;

            }
            catch (Exception eGetPath)
            {
                this.SetLastErrorMessage("GetPathContents", eGetPath.Message);
                item = null;
                return false;
            }
        }


        /// <summary>
        /// Lists the direct children of a collection; the collection's own entry is dropped. An
        /// empty multistatus yields an empty array with a true result, not a failure.
        /// </summary>
        public bool GetPathContents(string remote_path, out NodeInfo_Class[] items)
        {
            //<?xml version="1.0" encoding="utf-8" ?> 
            //<propfind xmlns="DAV:"> 
            // <prop>
            //  <displayname/>
            //  <resourcetype/>		
            //  <ishidden/>
            // </prop>
            //</propfind>

            try
            {
                var uri = GetRemoteUri(remote_path, true);

                var sb = new StringBuilder();

                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sb.Append("<propfind xmlns=\"DAV:\">");
                sb.Append("  <prop>");
                sb.Append("    <displayname/>");
                sb.Append("    <resourcetype/>");
                sb.Append("    <ishidden/>");
                sb.Append("  </prop>");
                sb.Append("</propfind>");

                IDictionary<string, string> headers = new Dictionary<string, string>();
                // Depth 1 returns the collection itself plus its immediate members, not deeper
                // descendants.
                headers.Add("Depth", "1"); //Self and child nodes

                var response = DoWebRequest(uri, "PROPFIND", headers, Encoding.UTF8.GetBytes(sb.ToString()));
                using (var stream = response.GetResponseStream())
                {
                    List<NodeInfo_Class> nodes = new List<NodeInfo_Class>();
                    var xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(stream);

                    if (xml.DocumentElement.ChildNodes.Count > 0)
                    {
                        //First child node is the path we queried
                        xml.DocumentElement.RemoveChild(xml.DocumentElement.FirstChild);

                        // Any entry that ExtractNodeInfo cannot parse aborts the whole listing
                        // through the catch block.
                        foreach (XmlNode node in xml.DocumentElement.ChildNodes)
                            nodes.Add(ExtractNodeInfo(xml, node));
                    }

                    items = nodes.ToArray();
                    
                }

                return true;

            }
            catch (Exception eGetPathContents)
            {
                this.SetLastErrorMessage("GetPathContents", eGetPathContents.Message);
                items = null;
                return false;
            }
        }

        public bool CreateCollection(string remote_folder_path, string collection_name)
        {
            try
            {
                remote_folder_path = remote_folder_path.TrimEnd(new char[] { '/' }) + "/" + collection_name;
                var uri = GetRemoteUri(remote_folder_path, true);

                var method = "MKCOL".ToString();

                var response = DoWebRequest(uri, method, null, null);
                // The response is closed so its connection is released for the following requests.
                response.Close();

                return true;
            }
            catch (Exception eCreateCollection)
            {
                this.SetLastErrorMessage("CreateCollection", eCreateCollection.Message);
                return false;
            }
        }

        /// <summary>
        /// Streams a GET response into a local file, creating or truncating it.
        /// </summary>
        public bool DownloadFile(string remote_file_path, string local_file_path)
        {
            try
            {
                var uri = GetRemoteUri(remote_file_path, false);

                var method = "GET".ToString();

                //Read the headers
                HttpWebResponse response = DoWebRequest(uri, method, null, null) as HttpWebResponse;
                // A missing or non-numeric Content-Length header throws here, and the download is
                // then reported as failed before any file is written.
                int iSizeOfFile = int.Parse(response.GetResponseHeader("Content-Length"));

                //Get response stream
                using (var respStream = response.GetResponseStream())
                {
                    using (var fs = new FileStream(local_file_path, FileMode.Create, FileAccess.Write))
                    {

                        byte[] buf = new byte[4096];
                        int bytesRead = 0;
                        do
                        {
                            // The final read returns 0 and writes nothing, which ends the loop;
                            // each earlier pass copies up to 4096 bytes.
                            bytesRead = respStream.Read(buf, 0, buf.Length);
                            fs.Write(buf, 0, bytesRead);
                        }
                        while (bytesRead > 0);
                    }
                }

                return true;
            }
            catch (Exception eDownloadFile)
            {
                this.SetLastErrorMessage("DownloadFile", eDownloadFile.Message);
                return false;
            }
        }

        /// <summary>
        /// On success, remote_file_path receives the URL that the file was PUT to.
        /// parent_remote_path must be an absolute URL under ServerURL. Any failure, including a
        /// PROPPATCH rejection after the PUT has already stored the file, returns false.
        /// </summary>
        public bool UploadFile(string local_file_path, string parent_remote_path, string file_name, 
            PropValue_Class[] props, ref string remote_file_path)
        {
            //The key with the URIs is to ensure that all paths end with a trailing slash.

            NodeInfo_Class ni = null;
            Uri uri;

            try
            {

                //Find the first parent collection that doesn't exist and create from there
                var server_uri = GetRemoteUri(this._serverUrl, true);
                uri = GetRemoteUri(parent_remote_path, false);

                // A successful probe leaves ni describing the parent and skips collection
                // creation.
                bool pathExists = GetPath(parent_remote_path, out ni);

                if (!pathExists)
                {
                    //If we can't get the properties of the path we are uploading to
                    //then we potentially need to create some collections
                    //work out what parent collections are missing

                    string stub = GetRelativeRemotePath(parent_remote_path);

                    //Split the path, find the matching collections and create any missing ones.
                    string[] folders = stub.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    string parent_folder = "";
                    // Walks the relative path one segment at a time. For example, "/a/b" checks
                    // "/a" and then "/a/b", creating each level that GetPath cannot read, so
                    // parents always exist before their children.
                    foreach (string folder in folders)
                    {
                        parent_folder += "/" + folder;
                        string fullParentFolder = GetFullRemotePath(parent_folder);
                        if (!GetPath(fullParentFolder, out ni))
                        {
                            // An empty collection name makes CreateCollection target
                            // fullParentFolder itself.
                            bool createOk = this.CreateCollection(fullParentFolder, "");
                            if (!createOk)
                            {
                                // This message replaces the one CreateCollection stored.
                                SetLastErrorMessage("uploadFile", "Unable to create collection path");
                                return false;
                            }
                            //otherwise we created the folder, continue.
                            this.GetPath(fullParentFolder, out ni);
                        }
                    }
                }

                //We now should definetly have the web properties for the parent path
                if (ni.IsCollection)
                {
                    //Now create the URI for the file we are going to create
                    var ensureSlashUri = GetRemoteUri(parent_remote_path, true);
                    uri = new Uri(ensureSlashUri, file_name);
                }

                //Perform the upload
                var bContent = File.ReadAllBytes(local_file_path);
                // The whole file is read into memory and sent as the PUT body.
                WebResponse response = DoWebRequest(uri, "PUT", null, bContent);
                response.Close();

                //We now want to go and set some properties on to the document
                UpdateDocumentProperties(uri, props);

                // OriginalString of a resolved Uri returns its canonical text.
                remote_file_path = uri.OriginalString;
                return true;

            }
            catch (Exception eUploadFile)
            {
                this.SetLastErrorMessage("UploadFile", eUploadFile.Message);
                return false;
            }
        }

        /// <summary>
        /// Does nothing for a null or empty array. Otherwise it sends a single PROPPATCH for all
        /// properties and throws if any propstat reports a status other than 200, so the caller's
        /// catch turns that into a false result.
        /// </summary>
        private void UpdateDocumentProperties(Uri document_uri, PropValue_Class[] properties)
        {
            //Set the properties that we have been told about.
            if (properties == null || properties.Length == 0)
                return;

            //Set the properties that we have been told about.
            var sb = new StringBuilder();

            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            sb.Append("<D:propertyupdate xmlns:D=\"DAV:\">");
            sb.Append("<D:set>");
            sb.Append("<D:prop>");

            for (int i=0;i<properties.Length;i++)
            {
                var prop = properties[i];
                // Only the value is XML-escaped; the name is written as a raw element name, so it
                // must already be a valid XML name.
                sb.Append(string.Format("<{0}>{1}</{0}>", prop.Name, SecurityElement.Escape(prop.Value)));
            }

            sb.Append("</D:prop>");
            sb.Append("</D:set>");
            sb.Append("</D:propertyupdate>");

            WebResponse response = DoWebRequest(document_uri, "PROPPATCH", null, Encoding.UTF8.GetBytes(sb.ToString()));

            //Check the properties were correctly set, otherwise throw an exception
            using (var respStream = response.GetResponseStream())
            {
                var xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(respStream);

                var namespaceManager = new XmlNamespaceManager(xml.NameTable);
                namespaceManager.AddNamespace("d", "DAV:");

                var root = xml.DocumentElement;
                var statusNodes = root.SelectNodes("d:response/d:propstat/d:status", namespaceManager);

                List<string> errorProps = new List<string>();
                foreach (XmlNode statusNode in statusNodes)
                {
                    // Status text must match exactly; for example, "HTTP/1.1 424 Failed
                    // Dependency" is reported as a failure.
                    if (statusNode.InnerText != "HTTP/1.1 200 OK")
                    {
                        XmlNode parentNode = statusNode.ParentNode.SelectSingleNode("d:prop", namespaceManager);
                        // Only the first property in a failing propstat is named in the message,
                        // even when that propstat lists several.
                        string propName = parentNode.FirstChild.LocalName;
                        errorProps.Add(string.Format("{0} (Status={1})", propName, statusNode.InnerText));
                    }
                }
                if (errorProps.Count > 0)
                {
                    string errMsg = string.Join("; ", errorProps.ToArray());
                    // The message joins each failure, for example, "Unable to update properties:
                    // title (Status=HTTP/1.1 403 Forbidden)".
                    throw new Exception("Unable to update properties: " + errMsg);
                }
            }
        }

        private bool Delete(string remote_file_path)
        {
            try
            {
                // The trailing slash is kept only if the caller supplied one, so a collection and
                // a file of the same name can be told apart.
                var uri = GetRemoteUri(remote_file_path, remote_file_path.EndsWith("/"));

                //Perform a WEBDAV DELETE on the path
                var response = DoWebRequest(uri, "DELETE", null, null);
                return true;
            }
            catch (Exception eDelete)
            {
                this.SetLastErrorMessage("Delete", eDelete.Message);
                return false;
            }
        }
    }
}
