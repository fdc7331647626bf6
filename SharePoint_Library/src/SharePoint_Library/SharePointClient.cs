/*
 * Implements the ISharePointProxy operations against SharePoint through the client-side object
 * model. Most operations open their own ClientContext with GetClientContext, which also yields a
 * WebUrl carrying the site URI, library root folder and file URL. Each operation then queues loads
 * or changes, sends them with ExecuteQuery, and disposes the context. Uploads chain several of
 * these operations: look for an existing file, optionally delete it, upload, check out, set
 * metadata and permissions, check in, and delete the new file if a later step fails. The only
 * shared state is the connection options stored by Initialise, which must run before any call that
 * builds a context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using PriraTor.Plugins.Common;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Taxonomy;
using Microsoft.SharePoint.Client.Workflow;
using Microsoft.SharePoint.Client.WorkflowServices;
using SP = Microsoft.SharePoint.Client;
using Task = System.Threading.Tasks.Task;

namespace SharePoint_Library
{
    public partial class SharePointClient : ISharePointProxy
    {
        /// <summary>
        /// Prefix that marks a taxonomy value to be looked up by label alone, so "Label|Finance"
        /// searches for the label "Finance". The test ignores case, so "label|Finance" works too.
        /// Values without it are parsed for a trailing term ID.
        /// </summary>
        private const string TERM_LABEL_PREFIX = "Label|";

        /// <summary>
        /// Set by Initialise and read whenever a context is built or the host is parsed; it is null
        /// until then, so those calls fail before Initialise.
        /// </summary>
        private ConnectionOptions _connectionOptions;

        /// <summary>
        /// Creates a folder as a list item under its parent folder in the given library, optionally
        /// stamped with a content type. The path is relative to the web: for "Docs/A/B" the parent
        /// "Docs/A" is loaded and the new item gets leaf name "/B" and title "B". Every failure
        /// becomes a SharePointProxyException with the fixed message "Unable to create folder".
        /// This includes a path with no '/', where LastIndexOf gives -1 and Substring throws.
        /// </summary>
        private void CreateFolderItem(ClientContext client_context, List document_library, string folder_path, ContentType content_type)
        {
            try
            {
                //Role out any url decoding
                folder_path = HttpUtility.UrlDecode(folder_path).Trim('/');

                //Get the parent folder - need to do this to get the client context reference. Otherwise we get invalid url parameter exception
                var parent_folder_path = folder_path.Substring(0, folder_path.LastIndexOf('/'));
                // The parent path is combined with the web's server-relative URL, then trimmed of
                // slashes on both ends and given exactly one leading slash, the absolute form
                // GetFolderByServerRelativeUrl is called with.
                parent_folder_path = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, parent_folder_path);
                parent_folder_path = parent_folder_path.Trim('/');
                var parent_folder = client_context.Web.GetFolderByServerRelativeUrl('/' + parent_folder_path);
                // This round trip throws when the parent folder does not exist, which ends in the
                // fixed error above. The loaded ServerRelativeUrl is also needed for FolderUrl
                // below.
                client_context.Load(parent_folder);
                client_context.ExecuteQuery();

                //Create the new child folder using the client context from the parent folder (this fixes the invalid url parameter issue
                ListItemCreationInformation creationInfo = new ListItemCreationInformation();
                // The Folder object type makes AddItem create a folder rather than a file entry,
                // and FolderUrl places it under the parent just loaded.
                creationInfo.UnderlyingObjectType = FileSystemObjectType.Folder;
                // ExtractFileName keeps the text after the last '/', so "Docs/A/B" yields "B"; the
                // same value becomes the title below.
                creationInfo.LeafName = "/" + ExtractFileName(folder_path);
                creationInfo.FolderUrl = parent_folder.ServerRelativeUrl;

                ListItem newItem = document_library.AddItem(creationInfo);
                newItem["Title"] = ExtractFileName(folder_path);

                // A null content type, as CreateFolders passes, leaves ContentTypeId unset on the
                // new item.
                if (content_type != null)
                {
                    newItem["ContentTypeId"] = content_type.Id;
                }
                // Update only queues the change; nothing reaches the server until the ExecuteQuery
                // that follows.
                newItem.Update();
                client_context.ExecuteQuery();
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Unable to create folder");
            }
        }

        /// <summary>
        /// Asks the server which web owns page_uri, using the given context only to reach the
        /// server, and pairs that web URI with the page URI in a WebUrl. Any failure is wrapped,
        /// together with the page URL, in a SharePointProxyException.
        /// </summary>
        private WebUrl WebUrlFromPageUrl(ClientContext client_context, Uri page_uri)
        {
            try
            {
                //Use the SharePoint Client library to do the dirty work...
                var site_uri = SP.Web.WebUrlFromPageUrlDirect(client_context, page_uri);
                return new WebUrl(site_uri, page_uri);
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get web URL", page_uri.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns a context opened on the web that owns page_url, with its Web already loaded, and
        /// outputs the parsed WebUrl. Callers read Web.ServerRelativeUrl straight away, and they
        /// own the returned context and must dispose it. A first context on the configured host
        /// resolves the web. If the resolved site path is longer than the host path, that context
        /// is replaced by one created on the site URI. Failures, including a malformed page_url,
        /// are wrapped in SharePointProxyException.
        /// </summary>
        public ClientContext GetClientContext(string page_url, out WebUrl weburl)
        {
            try
            {
                var host_uri = new Uri(_connectionOptions.Host);
                var client_context = CreateClientContext(host_uri);
                weburl = WebUrlFromPageUrl(client_context, new Uri(page_url));

                //We only want to deal with ClientContexts at the site level, not further. This will fix the "invalid URL" bug. 
                var host_path_length = host_uri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped).NonNull().Length;
                var url_path_length = weburl.SiteUri.GetComponents(UriComponents.Path, UriFormat.SafeUnescaped).NonNull().Length;
                if (url_path_length > host_path_length)
                {
                    // The host context is disposed before it is replaced, so only the returned
                    // context stays open.
                    client_context.Dispose();
                    client_context = CreateClientContext(weburl.SiteUri);
                }

                // This round trip fills in the Web properties every caller relies on. It also
                // fails early on a wrong URL or rejected credentials, before the context is handed
                // back.
                client_context.Load(client_context.Web);
                client_context.ExecuteQuery();

                return client_context;
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Error getting ClientContext", ex);
            }

        }


        /// <summary>
        /// Picks the context and credential type from the connection options. With claims
        /// authentication, hosts ending in "sharepoint.com" get a ClientContext with
        /// SharePointOnlineCredentials built from the configured user name and password. Other
        /// hosts get a ClaimsClientContext with no credentials set here. Without claims
        /// authentication, a ClientContext gets the credentials from
        /// SPHelper.CreateNetworkCredential. No request is sent, so a bad URL or password shows up
        /// only at the first ExecuteQuery.
        /// </summary>
        private ClientContext CreateClientContext(Uri page_uri)
        {
            ClientContext client_context = null;

            if (_connectionOptions.UseClaimsAuthentication)
            {
                // The suffix test ignores case, so an authority such as "tenant.SharePoint.COM"
                // also takes this branch.
                if (page_uri.Authority.EndsWith("sharepoint.com", StringComparison.CurrentCultureIgnoreCase))
                {
                    PluginLogger.LogInfoDetail("Creating SPOnlineClientContext");
                    client_context = new ClientContext(page_uri);
                    client_context.AuthenticationMode = ClientAuthenticationMode.Default;
                    var secure_password = _connectionOptions.Password.ToSecureString();
                    client_context.Credentials = new SharePointOnlineCredentials(_connectionOptions.UserName, secure_password);
                }
                else
                {
                    PluginLogger.LogInfoDetail("Creating ClaimClientContext");
                    client_context = new ClaimsClientContext(page_uri);
                    client_context.AuthenticationMode = ClientAuthenticationMode.Default;
                }
            }
            else
            {
                PluginLogger.LogInfoDetail("Creating ClientContext");
                client_context = new ClientContext(page_uri);
                client_context.AuthenticationMode = ClientAuthenticationMode.Default;
                client_context.Credentials = SPHelper.CreateNetworkCredential(_connectionOptions);
            }

            return client_context;
        }


        /// <summary>
        /// Returns the text after the last '/', or the whole string when there is none.
        /// "a/b/c.docx" and "c.docx" both give "c.docx", while "a/b/" gives an empty string. A null
        /// argument throws.
        /// </summary>
        public string ExtractFileName(string fullFileName)
        {
            var file_sep_index = fullFileName.LastIndexOf('/');
            if (file_sep_index > -1)
            {
                return fullFileName.Substring(file_sep_index + 1);
            }

            return fullFileName;
        }


        /// <summary>
        /// Typed view of this instance as ISharePointProxy. It is needed because the interface
        /// members are implemented explicitly and cannot be called on the class directly.
        /// </summary>
        private ISharePointProxy Interface { get { return this; } }

        #region ISharePointProxy Members

        /// <summary>
        /// Stores the options and hands the logger to PluginLogger. It always returns true and
        /// never contacts the server, so bad options surface only on the first call that opens a
        /// context.
        /// </summary>
        bool ISharePointProxy.Initialise(ConnectionOptions connection_options, PriraTor.Interfaces.ILogging plugin_logger)
        {
            _connectionOptions = connection_options;
            PluginLogger.DebugLog = plugin_logger;
            return true;
        }

        /// <summary>
        /// Walks the file URL one segment at a time and creates each folder that cannot be loaded,
        /// top-down, so a parent always exists before its child. For "Docs/A/B" it checks "Docs/A"
        /// and then "Docs/A/B"; the first segment is never checked or created. Exceptions from
        /// GetClientContext, the library lookup or CreateFolderItem propagate; otherwise it returns
        /// true.
        /// </summary>
        bool ISharePointProxy.CreateFolders(string folder_url)
        {
            //The last 2 folders only are create when an upload occurs so this needs to replicate the check below in ISharePointProxy.UploadDocument
            //Check the same folder that the check that is done at UploadNewDocument, ie lastfolderpath + "/" + lastfoldername
            //Dont need the none-last folders as the server will create them when needed            
            WebUrl weburl;
            using (var client_context = GetClientContext(folder_url, out weburl))
            {
                // A file URL such as "/Docs/A/B/" is trimmed to "Docs/A/B" and split into three
                // segments. A single segment leaves the loop with nothing to do.
                var file_url = weburl.FileUrl.Trim('/');
                var server_relative_urls = file_url.Split('/');
                // The library is looked up once, before the loop. The lookup throws when no
                // library matches, so in that case nothing is created.
                var document_library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                var folder_path = server_relative_urls[0];
                for (int i = 1; i < server_relative_urls.Length; i++)
                {
                    folder_path = folder_path + '/' + server_relative_urls[i];
                    var folder_exists = false;
                    // Any failure to load the folder counts as absence, not just a missing folder,
                    // and leads to an attempted create.
                    try
                    {
                        var current_folder_path = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, folder_path);
                        current_folder_path = current_folder_path.Trim('/');
                        var folder = client_context.Web.GetFolderByServerRelativeUrl('/' + current_folder_path);
                        client_context.Load(folder);
                        client_context.ExecuteQuery();
                        folder_exists = true;
                    }
                    catch
                    {
                        //Do nothing, as the folder doesnt exist
                    }
                    
                    if (!folder_exists)
                    {
                        CreateFolderItem(client_context, document_library, folder_path, null);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Streams the file at document_url into destination_folder under the URL's last segment.
        /// It sets downloaded_path to that local path before the transfer starts, so the path is
        /// set even when the download then fails. File.Create overwrites any local file with the
        /// same name. Any error is logged and reported as false.
        /// </summary>
        bool ISharePointProxy.DownloadDocument(string document_url, string destination_folder, ref string downloaded_path)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    // Trimming and re-adding one slash gives the absolute form OpenBinaryDirect is
                    // called with; for example "sites/hr/Docs/a.docx/" becomes
                    // "/sites/hr/Docs/a.docx".
                    server_relative_url = '/' + server_relative_url.Trim('/');
                    // The local name is the text after the last '/' of document_url itself, not of
                    // the server-relative path.
                    downloaded_path = Path.Combine(destination_folder, ExtractFileName(document_url));

                    var file_info = SP.File.OpenBinaryDirect(client_context, server_relative_url);
                    using (file_info.Stream)
                    using (var file_stream = System.IO.File.Create(downloaded_path))
                    {
                        var has_data = true;
                        // Copies in 1024-byte chunks until Read returns 0. Only the bytes actually
                        // read are written, so a short final read adds no padding.
                        while (has_data)
                        {
                            var buffer = new byte[1024];
                            var bytes = file_info.Stream.Read(buffer, 0, buffer.Length);
                            has_data = bytes > 0;
                            if (has_data)
                            {
                                file_stream.Write(buffer, 0, bytes);
                            }
                        }
                        // These closes repeat what the using blocks do on exit; disposing a stream
                        // a second time has no further effect.
                        file_info.Stream.Close();
                        file_info.Stream.Dispose();
                        file_stream.Close();
                        file_stream.Dispose();
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.DownloadDocument: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds the server-relative path from the web URL and the file URL, then loads the file,
        /// which fails if it does not exist. It checks the file out in a second round trip. Any
        /// error is logged and returns false. UnCheckOutDocument, CheckInDocument and
        /// DeleteDocument follow the same lookup pattern.
        /// </summary>
        bool ISharePointProxy.CheckOutDocument(string document_url)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);

                    client_context.Load(file);
                    client_context.ExecuteQuery();

                    file.CheckOut();
                    client_context.ExecuteQuery();

                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.CheckOutDocument: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Discards the current checkout with UndoCheckOut; lookup and false-on-error behave as in
        /// CheckOutDocument.
        /// </summary>
        bool ISharePointProxy.UnCheckOutDocument(string document_url)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);

                    client_context.Load(file);
                    client_context.ExecuteQuery();

                    file.UndoCheckOut();
                    client_context.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.UnCheckOutDocument: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks the document in as a major version with the given comment; lookup and
        /// false-on-error behave as in CheckOutDocument.
        /// </summary>
        bool ISharePointProxy.CheckInDocument(string document_url, string comment)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);

                    client_context.Load(file);
                    client_context.ExecuteQuery();

                    file.CheckIn(comment, SP.CheckinType.MajorCheckIn);
                    client_context.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.CheckInDocument: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes the file found from document_url. It returns false and logs when the file cannot
        /// be loaded or deleted, which UploadDocument treats as a reason to abort a replace.
        /// </summary>
        bool ISharePointProxy.DeleteDocument(Guid list_id, string document_url)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);

                    client_context.Load(file);
                    client_context.ExecuteQuery();

                    file.DeleteObject();
                    client_context.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.DeleteDocument: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// There is no catch, so a relative or malformed url throws UriFormatException to the
        /// caller.
        /// </summary>
        string ISharePointProxy.GetFileRefFromURL(string url)
        {
            var uri = new Uri(url);
            // Decodes the path after parsing, so a '+' stays a '+'; the result is the unescaped
            // server path without host or query.
            return Uri.UnescapeDataString(uri.AbsolutePath); //we just want the path of the URL
        }

        /// <summary>
        /// Returns the non-hidden fields of the web when the URL names no library, or of the named
        /// library otherwise. Each field is parsed from its SchemaXml into an SPColumn. The web
        /// case reads AvailableFields, which also covers fields inherited from parent webs. Errors
        /// are logged and yield null rather than an exception.
        /// </summary>
        SPColumnCollection ISharePointProxy.GetColumns(string page_url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(page_url, out weburl))
                {
                    var columns = new List<SPColumn>();
                    IEnumerable<SP.Field> fields = null;

                    //No folder specified, so we assume its a site
                    if (string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        PluginLogger.LogInfoDetail("Getting site columns");
                        // Include asks only for SchemaXml, the one property read below, and the
                        // Hidden filter is sent with the query rather than applied afterwards.
                        fields = client_context.LoadQuery(client_context.Web.AvailableFields
                            .Where(x => x.Hidden == false)
                            .Include(x => x.SchemaXml));
                        client_context.ExecuteQuery();
                    }
                    else //A folder was specified, so we assume it's a library (any other folder would resolve to null)
                    {
                        PluginLogger.LogInfoDetail("Getting list columns");
                        var library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        fields = client_context.LoadQuery(library.Fields
                        .Where(x => x.Hidden == false)
                        .Include(x => x.SchemaXml)
                        );
                        client_context.ExecuteQuery();
                    }

                    // No matching fields gives an empty collection, not null. A SchemaXml that is
                    // not valid XML makes XElement.Parse throw, and the whole call returns null.
                    foreach (var field in fields)
                    {
                        var column = new SPColumn(XElement.Parse(field.SchemaXml));
                        columns.Add(column);
                    }

                    return new SPColumnCollection(columns.ToArray());
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up one field by ID, in the web's available fields or the library's fields,
        /// choosing between them as GetColumns does. GetById sends nothing itself, so a missing ID
        /// fails only at ExecuteQuery; that failure is logged and turned into null.
        /// </summary>
        SPColumn ISharePointProxy.GetColumnById(string page_url, Guid column_id)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(page_url, out weburl))
                {
                    Field sp_column = null;
                    //No folder specified, so we assume its a site
                    if (string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        PluginLogger.LogInfoDetail("Getting site column: {0}", column_id);
                        sp_column = client_context.Web.AvailableFields.GetById(column_id);
                    }
                    else //A folder was specified, so we assume it's a library (any other folder would resolve to null)
                    {
                        PluginLogger.LogInfoDetail("Getting list column: {0}", column_id);
                        var library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        sp_column = library.Fields.GetById(column_id);
                    }
                    client_context.Load(sp_column);
                    client_context.ExecuteQuery();
                    PluginLogger.LogInfoDetail("Found column by id: " + column_id);
                    return new SPColumn(XElement.Parse(sp_column.SchemaXml));
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Resolves doclib_name as a root folder relative to the web at site_url and returns the
        /// list ID as text. GetListFromWebByRootFolder throws rather than returning null when
        /// nothing matches. A missing library therefore reaches the catch, and the method returns
        /// an empty string.
        /// </summary>
        string ISharePointProxy.GetDocumentLibraryID(string site_url, string doclib_name)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(site_url, out weburl))
                {
                    var list = GetListFromWebByRootFolder(client_context, doclib_name);
                    if (list != null) { return list.Id.ToString(); }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("ISharePointProxy.GetDocumentLibraryID: " + ex.Message);
            }

            return "";
        }

        /// <summary>
        /// Fetches one content type by its string ID, from the web's available content types or the
        /// library's, chosen as in GetColumns, and parses its SchemaXml. Unlike the column lookups,
        /// failures are rethrown as SharePointProxyException carrying the page URL.
        /// </summary>
        SPContentType ISharePointProxy.GetContentType(string page_url, string content_type_id)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(page_url, out weburl))
                {
                    ContentType sp_content_type = null;

                    //No folder specified, so we assume its a site
                    if (string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        PluginLogger.LogInfoDetail("Getting site content type: {0}", content_type_id);
                        sp_content_type = client_context.Web.AvailableContentTypes.GetById(content_type_id);
                    }
                    else //A folder was specified, so we assume it's a library (any other folder would resolve to null)
                    {
                        PluginLogger.LogInfoDetail("Getting list content type: {0}", content_type_id);
                        var library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        sp_content_type = library.ContentTypes.GetById(content_type_id );
                    }

                    client_context.Load(sp_content_type);
                    client_context.ExecuteQuery();
                    return new SPContentType(XElement.Parse(sp_content_type.SchemaXml));
                }
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get content type", page_url, ex);
            }
        }

        /// <summary>
        /// Uses the same site-or-library choice and SchemaXml parsing as GetColumns, for the
        /// non-hidden content types. Errors throw SharePointProxyException instead of returning
        /// null.
        /// </summary>
        SPContentTypeCollection ISharePointProxy.GetContentTypes(string page_url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(page_url, out weburl))
                {
                    var content_types = new List<SPContentType>();
                    IEnumerable<ContentType> sp_content_types = null;

                    //No folder specified, so we assume its a site
                    if (string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        PluginLogger.LogInfoDetail("Getting site content types");
                        sp_content_types = client_context.LoadQuery(client_context.Web.AvailableContentTypes
                            .Where(x => x.Hidden == false)
                            .Include(x => x.SchemaXml));
                        client_context.ExecuteQuery();
                    }
                    else //A folder was specified, so we assume it's a library (any other folder would resolve to null)
                    {
                        PluginLogger.LogInfoDetail("Getting list content types");
                        var library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        sp_content_types = client_context.LoadQuery(library.ContentTypes
                        .Where(x => x.Hidden == false)
                        .Include(x => x.SchemaXml)
                        );
                        client_context.ExecuteQuery();
                    }

                    foreach (var content_type in sp_content_types)
                    {
                        var spContentType = new SPContentType(XElement.Parse(content_type.SchemaXml));
                        content_types.Add(spContentType);
                    }

                    return new SPContentTypeCollection(content_types.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get content types", page_url, ex);
            }
        }

        /// <summary>
        /// Adapter for callers that want a success flag. The other overload wraps every error in
        /// SharePointProxyException, which is logged here and gives false, leaving content_types as
        /// passed in.
        /// </summary>
        bool ISharePointProxy.GetContentTypes(string folder_url, ref SPContentTypeCollection content_types)
        {
            try
            {
                content_types = Interface.GetContentTypes(folder_url);
                return true;
            }
            catch (SharePointProxyException ex)
            {
                PluginLogger.LogWarnSevere(string.Format("GetContentTypes: Could not get content types for '{0}'. {1}", folder_url, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Loads the file and its list item fields in one round trip and wraps them, with the URL
        /// and list ID, in an SPFile. CheckedOutByUser gets its own round trip and try, so a
        /// failure there cannot lose the file data already loaded. Returns null when the file
        /// cannot be loaded, and UploadDocument relies on that to decide the document is absent.
        /// </summary>
        SPFile ISharePointProxy.GetDocumentInfo(Guid list_id, string document_url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(document_url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);
                    client_context.Load(file);
                    client_context.Load(file.ListItemAllFields);
                    client_context.ExecuteQuery();
                    try
                    {
                        client_context.Load(file.CheckedOutByUser);
                        client_context.ExecuteQuery();
                    }
                    catch (Exception ex)
                    {
                        //Nothing was checked out, so do nothing
                    }
                    return new SPFile(file, document_url, list_id);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.GetDocumentInfo: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Wraps the library whose root folder the URL names in an SPList. Returns null when the
        /// URL names no library, or when the lookup throws, in which case the error is also logged.
        /// </summary>
        SPList ISharePointProxy.DocumentLibraryFromURL(string page_url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(page_url, out weburl))
                {
                    //Only continue if we have a list url or folder url
                    if (!string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        PluginLogger.LogInfoDetail("Getting library by root folder - " + weburl.ListRootFolder);
                        var list = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        return new SPList(list);
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

            return null;
        }

        /// <summary>
        /// Lists what lies below url. A web-level URL (one with an empty file URL) yields its
        /// libraries and, when include_sites is set, its sub-webs. A deeper URL yields the nodes
        /// from GetSubFolders, to which include_files is passed. On error it logs and returns null.
        /// </summary>
        SPNode[] ISharePointProxy.GetSubNodes(string url, bool include_sites, bool include_files)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(url, out weburl))
                {
                    var is_library = string.IsNullOrEmpty(weburl.FileUrl);
                    var sp_nodes = new List<SPNode>();

                    //Site has no file url
                    if (is_library)
                    {
                        // GetLibraries and GetSubSites return null on their own errors. AddRange
                        // then throws ArgumentNullException, which sends this call to its catch.
                        var sub_libraries = GetLibraries(client_context);
                        sp_nodes.AddRange(sub_libraries);
                    }

                    //Site has no file url
                    if (is_library)
                    {
                        if (include_sites)
                        {
                            var sub_sites = GetSubSites(client_context);
                            sp_nodes.AddRange(sub_sites);
                        }
                    }

                    //Library has a file url
                    if (!is_library)
                    {
                        var sub_folders = GetSubFolders(client_context, weburl, include_files);
                        sp_nodes.AddRange(sub_folders);
                    }

                    return sp_nodes.ToArray();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.GetSubFolders: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Appends, for every item in the list, the text of field_name to item_names and the item
        /// ID to item_ids, so both lists grow in step. Entries are added to whatever the lists
        /// already hold. A null list, a missing key or a null field value throws, and the method
        /// returns false after possibly having added some entries.
        /// </summary>
        bool ISharePointProxy.GetFieldValuesFromList(string site_url, Guid list_id, string field_name, ref List<string> item_names, ref List<string> item_ids)
        {
            try
            {
                WebUrl web_url;
                using (var client_context = GetClientContext(site_url, out web_url))
                {
                    var list = client_context.Web.Lists.GetById(list_id);
                    client_context.Load(list);
                    client_context.ExecuteQuery();

                    // CreateAllItemsQuery asks for every item in the list, including items inside
                    // folders.
                    var query = CamlQuery.CreateAllItemsQuery();
                    var items = list.GetItems(query);
                    client_context.Load(items);
                    client_context.ExecuteQuery();

                    foreach (var item in items)
                    {
                        item_names.Add(item.FieldValues[field_name].ToString());
                        item_ids.Add(item.FieldValues["ID"].ToString());
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.GetFieldValuesFromList: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reports whether the URL's path loads as a folder. A successful ExecuteQuery means true;
        /// any exception is logged and means false, so connection errors also read as "not there".
        /// </summary>
        bool ISharePointProxy.DocumentFolderExists(string url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var folder = client_context.Web.GetFolderByServerRelativeUrl('/' + server_relative_url);

                    client_context.Load(folder);
                    client_context.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the URL names a library root folder that matches a visible
        /// document library. The lookup throws when none matches, which is logged and turned into
        /// false, as is a URL with no root folder.
        /// </summary>
        bool ISharePointProxy.DocumentLibraryExists(string url)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(url, out weburl))
                {
                    if (!string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        var list = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                        return list != null; //if set above, it must exist in the site
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            return false;
        }

        /// <summary>
        /// Creates the folder named by the URL's file path in its library, tagged with the library
        /// content type whose Name equals content_type in the query filter. The context is opened
        /// outside the try, so a GetClientContext failure throws SharePointProxyException directly.
        /// A missing content type or a failed create also throws, and the finally disposes the
        /// context in each case. The method returns true only when nothing threw.
        /// </summary>
        bool ISharePointProxy.CreateDocumentSet(string document_set_url, string content_type)
        {
            WebUrl weburl;
            var client_context = GetClientContext(document_set_url, out weburl);
            try
            {
                var list = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                var content_types = client_context.LoadQuery(list.ContentTypes.Where(c => c.Name == content_type));
                client_context.ExecuteQuery();
                if (content_types.FirstOrDefault() == null)
                {
                    throw new SharePointProxyException("Content Type could not be found");
                }

                CreateFolderItem(client_context, list, weburl.FileUrl, content_types.FirstOrDefault());
            }
            finally
            {
                if (client_context != null)
                {
                    client_context.Dispose();
                }
            }

            return true;
        }

        /// <summary>
        /// Resolves the WebUrl from a context on the configured host without loading the web, and
        /// disposes that context before returning. Errors are rethrown as a plain Exception rather
        /// than SharePointProxyException.
        /// </summary>
        WebUrl ISharePointProxy.WebUrlFromPageUrl(string page_url)
        {
            try
            {
                var host_uri = new Uri(_connectionOptions.Host);
                using (var client_context = CreateClientContext(host_uri))
                {
                    return WebUrlFromPageUrl(client_context, new Uri(page_url));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to get WebUrl", ex);
            }
        }

        /// <summary>
        /// Chooses between versioning and a fresh upload based on whether GetDocumentInfo finds a
        /// file at destination_uri. With ReplaceDocument, an existing file is deleted first and the
        /// upload proceeds as new; if that delete fails the call stops with false. Otherwise an
        /// existing file goes to UploadNewVersion, which takes only the comments, so content type,
        /// fields and permissions are not applied to new versions. A missing file goes to
        /// UploadNewDocument. document_info keeps the pre-upload lookup unless UploadNewDocument
        /// replaces it.
        /// </summary>
        bool ISharePointProxy.UploadDocument(string document_path, string destination_uri, Guid library_id, string content_type, string comments, List<MetadataField> document_fields, DocumentPermission[] document_permissions, DocumentUploadMethods upload_method, out SPFile document_info)
        {
            var success = true;

            document_info = Interface.GetDocumentInfo(library_id, destination_uri);
            var record_exists = document_info != null;

            var progress = true;
            if (record_exists && upload_method == DocumentUploadMethods.ReplaceDocument)
            {
                //Replace the original document with this version
                if (Interface.DeleteDocument(library_id, destination_uri))
                {
                    PluginLogger.LogInfoNormal("Original document removed successfully");
                    record_exists = false;
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("Unable to delete original document at '{0}'. Aborting Replace Document.", destination_uri);
                    progress = false;
                    success = false;
                }
            }

            if (progress)
            {
                if (record_exists)
                {
                    PluginLogger.LogInfoDetail("Document detected at Uri. Using UploadNewVersion");
                    success = UploadNewVersion(document_info, document_path, library_id, comments);
                }
                else
                {
                    PluginLogger.LogInfoDetail("Folder detected at Uri. Using UploadNewDocument");
                    success = UploadNewDocument(document_path, destination_uri, library_id, content_type, document_fields, document_permissions, out document_info);
                }
            }

            return success;
        }

        #region Taxonomy

        /// <summary>
        /// Returns the non-deprecated top-level terms of one term set as SPTerm objects, with their
        /// labels and path loaded. On any error it logs and returns the array built so far,
        /// normally empty and never null. A missing term set is also logged and leaves the array
        /// empty.
        /// </summary>
        SPTerm[] ISharePointProxy.GetChildTermsInTermSet(string site_url, Guid term_store_id, Guid term_set_id)
        {
            SPTerm[] sp_terms = new SPTerm[0];
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(site_url, out weburl))
                {
                    TaxonomySession taxonomy_session = TaxonomySession.GetTaxonomySession(client_context);
                    TermSet term_set = GetTermSetById(taxonomy_session, term_store_id, term_set_id);
                    if (term_set != null)
                    {
                        // IncludeWithDefaultProperties adds Labels and PathOfTerm to the usual
                        // term properties, all in the same request.
                        var terms = client_context.LoadQuery(term_set.Terms.Where(term => term.IsDeprecated == false).IncludeWithDefaultProperties(term => term.Labels, term => term.PathOfTerm));
                        client_context.ExecuteQuery();
                        foreach (var term in terms)
                        {
                            // The array grows by one slot per term and the new term takes the last
                            // slot, so the third term lands at index 2.
                            Array.Resize(ref sp_terms, sp_terms.Length + 1);
                            sp_terms[sp_terms.GetUpperBound(0)] = new SPTerm(term, term_set_id);
                        }
                    }
                    else
                    {
                        PluginLogger.LogWarnSevere("Unable to obtain TermStore or TermSet");
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

            return sp_terms;
        }

        #endregion

        #endregion

        #region People Picker Stuff

        /// <summary>
        /// Configures a PeopleSearcher on an open context. The context is disposed here only if
        /// building or configuring the searcher throws; on success it stays open, and its disposal
        /// is left to whoever holds the searcher.
        /// </summary>
        public PeopleSearcher CreatePeopleSearcher(string site_url, bool include_users, bool include_groups, string parent_group)
        {
            WebUrl weburl;
            ClientContext client_context = GetClientContext(site_url, out weburl);
            try
            {
                var peopleSearcher = new PeopleSearcher(client_context);
                peopleSearcher.IncludeUsers = include_users;
                peopleSearcher.IncludeGroups = include_groups;
                peopleSearcher.ParentGroup = parent_group;
                return peopleSearcher;
            }
            catch
            {
                client_context.Dispose();
                throw;
            }
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Loads the term set from the given store in one round trip. GetById and GetTermSet send
        /// nothing themselves, so a wrong ID shows up only when ExecuteQuery runs.
        /// </summary>
        private TermSet GetTermSetById(TaxonomySession taxonomy_session, Guid term_store_id, Guid term_set_id)
        {
            TermSet term_set = taxonomy_session.TermStores.GetById(term_store_id).GetTermSet(term_set_id);
            taxonomy_session.Context.Load(term_set);
            taxonomy_session.Context.ExecuteQuery();

            return term_set;
        }

        /// <summary>
        /// Lists the sub-webs visible to the current user under the context's web, as SPNodes
        /// carrying ID, title, server-relative URL and absolute URL. Errors are logged and return
        /// null.
        /// </summary>
        private SPNode[] GetSubSites(ClientContext client_context)
        {
            try
            {
                var sub_webs = client_context.Web.GetSubwebsForCurrentUser(new SubwebQuery());
                client_context.Load(sub_webs);
                client_context.ExecuteQuery();

                // The null guard makes a missing collection produce an empty array instead of
                // throwing.
                var web_count = sub_webs != null ? sub_webs.Count : 0;
                var sub_sites = new SPNode[web_count];
                for (int i = 0; i < web_count; i++)
                {
                    sub_sites[i] = new SPNode();
                    sub_sites[i].ID = sub_webs[i].Id.ToString();
                    sub_sites[i].Name = sub_webs[i].Title;
                    sub_sites[i].ServerRelativeURL = sub_webs[i].ServerRelativeUrl;
                    sub_sites[i].URL = GetNodeURL(client_context, sub_sites[i].ServerRelativeURL);
                }
                return sub_sites;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("ISharePointProxy.GetSubSites: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lists the web's document libraries that are not hidden, not application lists and not
        /// catalogs, each as an SPNode of type LIBRARY with its root folder URL. The filter is the
        /// same one GetListFromWebByRootFolder uses.
        /// </summary>
        private SPNode[] GetLibraries(ClientContext client_context)
        {
            try
            {
                var nodes = new List<SPNode>();

                var doc_libraries = client_context.LoadQuery(client_context.Web.Lists
                    .Where(list => list.BaseType == BaseType.DocumentLibrary && list.IsApplicationList == false && list.IsCatalog == false && list.Hidden == false)
                    .IncludeWithDefaultProperties(item => item.RootFolder)
                );
                client_context.ExecuteQuery();

                foreach (var library in doc_libraries)
                {
                    var node = new SPNode();
                    node.ID = library.Id.ToString();
                    node.Name = library.Title;
                    node.ServerRelativeURL = library.RootFolder.ServerRelativeUrl;
                    node.URL = GetNodeURL(client_context, node.ServerRelativeURL);
                    node.Type = SPNodeType.LIBRARY;

                    nodes.Add(node);
                }
                return nodes.ToArray();
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        private string GetServiceHostUri()
        {
            try
            {
                var site_url = new Uri(_connectionOptions.Host.TrimEnd('/'));
                string full_url = site_url.AbsoluteUri;
                return full_url.Substring(0, full_url.Length - site_url.PathAndQuery.Length);
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("GetServiceHostUri Ex: " + ex.Message);
            }
            return _connectionOptions.Host;
        }

        /// <summary>
        /// Builds an absolute node URL from GetServiceHostUri and the server-relative path. The
        /// host is parsed again on every call.
        /// </summary>
        private string GetNodeURL(ClientContext client_context, string relative_path)
        {
            return SPHelper.UrlJoin(GetServiceHostUri(), relative_path);
        }


        /// <summary>
        /// Uploads the local file to the path in destination_uri. Returns false after logging if
        /// the context, the file open or the upload fails. The finally closes the file stream
        /// whether or not the upload worked.
        /// </summary>
        private bool UploadFile(string file_path, string destination_uri, Guid library_id)
        {
            var success = false;

            Stream fs = null;
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(destination_uri, out weburl))
                {
                    // The web's server-relative URL is combined with the file path inside that web
                    // to give the target URL passed to SaveBinaryDirect.
                    var destination_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);

                    PluginLogger.LogInfoNormal("Opening file stream");
                    fs = System.IO.File.OpenRead(file_path);
                    PluginLogger.LogInfoNormal("StreamLength = " + fs.Length);

                    // Files over 20971520 bytes (20 × 1024 × 1024) get a request timeout of 600000
                    // ms; smaller files keep the context's default timeout.
                    if (fs.Length > 20971520L)
                    {
                        PluginLogger.LogInfoNormal("Large file size detected. Setting RequestTimeout to 10 mins");
                        client_context.RequestTimeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
                    }

                    PluginLogger.LogInfoNormal("Executing SaveBinaryDirect");
                    // The final argument true allows an existing file at that URL to be
                    // overwritten, which UploadNewVersion depends on.
                    SP.File.SaveBinaryDirect(client_context, destination_url, fs, true);
                    PluginLogger.LogInfoNormal("Completed SaveBinaryDirect");
                    success = true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.UploadFile: " + ex.Message);
                success = false;
            }
            finally
            {
                if (fs != null)
                {
                    PluginLogger.LogInfoNormal("Closing file stream");
                    fs.Close();
                }
            }

            return success;
        }

        /// <summary>
        /// Sets the document's content type, if a name is given, and each field in document_fields
        /// on its list item, then sends the remaining queued updates in a final ExecuteQuery.
        /// Taxonomy fields with a value are resolved to terms through the term store and term set
        /// the field points at. Other fields, and taxonomy fields with an empty value, are written
        /// as plain values under the encoded column name. Any error is logged and returns false.
        /// </summary>
        private bool UpdateDocumentMetadata(SPFile file_info, string content_type_name, List<MetadataField> document_fields)
        {
            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(file_info.Url, out weburl))
                {
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl("/" + server_relative_url);
                    var item = file.ListItemAllFields;
                    client_context.Load(file);
                    client_context.Load(item);
                    client_context.ExecuteQuery();

                    ContentType content_type = null;
                    // Only the web's available content types are searched, by name. The first
                    // match's ID is written to the item, and its Fields are kept for the taxonomy
                    // lookups below. A name with no match aborts the whole update.
                    if (!string.IsNullOrEmpty(content_type_name))
                    {
                        var query = client_context.LoadQuery(client_context.Web.AvailableContentTypes.Where(c => c.Name == content_type_name).IncludeWithDefaultProperties(c => c.Fields));
                        client_context.ExecuteQuery();
                        if (query.Count() > 0)
                        {
                            content_type = query.First();
                            item["ContentTypeId"] = content_type.Id;
                            item.Update();
                        }
                        else
                        {
                            throw new Exception("ContentType could not be found");
                        }
                    }

                    foreach (var field in document_fields)
                    {
                        // Computed for every field but used only in the plain-value branch;
                        // taxonomy fields are looked up by field.Name instead.
                        var column = SPHelper.EncodeColumnName(field.Name);

                        // An empty value on a taxonomy field falls through to the plain branch, so
                        // the empty string is written straight to the column.
                        if (!string.IsNullOrEmpty(field.Value) && (field.Type == "TaxonomyFieldType" || field.Type == "TaxonomyFieldTypeMulti"))
                        {
                            Field sp_field = null;
                            // Without a content type the field comes from the web's fields; with
                            // one, it comes from that content type's fields, so there it must
                            // belong to the content type.
                            if (content_type == null)
                            {
                                PluginLogger.LogInfoNormal("Getting taxonomy field from web: {0}", field.Name);
                                sp_field = client_context.Web.Fields.GetByInternalNameOrTitle(field.Name);
                            }
                            else
                            {
                                PluginLogger.LogInfoNormal("Getting taxonomy field from content type: {0}", field.Name);
                                sp_field = content_type.Fields.GetByInternalNameOrTitle(field.Name);
                            }
                            // CastTo treats the field handle as a TaxonomyField so that SspId,
                            // TermSetId and AllowMultipleValues can be loaded in the next round
                            // trip.
                            TaxonomyField sp_taxonomy_field = client_context.CastTo<TaxonomyField>(sp_field);
                            client_context.Load(sp_taxonomy_field);
                            client_context.ExecuteQuery();

                            if (sp_taxonomy_field == null) { throw new Exception("Taxonomy field could not be found: " + field.Name); }

                            PluginLogger.LogInfoNormal("Getting TaxonomySession");
                            var taxonomy_session = TaxonomySession.GetTaxonomySession(client_context);
                            PluginLogger.LogInfoNormal("Getting TermStore: {0}", sp_taxonomy_field.SspId);
                            // SspId selects the term store and TermSetId the term set; both stay
                            // unfetched handles until the ExecuteQuery below.
                            var term_store = taxonomy_session.TermStores.GetById(sp_taxonomy_field.SspId);
                            PluginLogger.LogInfoNormal("Getting TermSet: {0}", sp_taxonomy_field.TermSetId);
                            var term_set = term_store.GetTermSet(sp_taxonomy_field.TermSetId);
                            client_context.Load(taxonomy_session);
                            client_context.Load(term_store);
                            client_context.Load(term_set);
                            client_context.ExecuteQuery();

                            if (sp_taxonomy_field.AllowMultipleValues) //We have an Enterprise Tag field (a.k.a. Managed Metadata Field)
                            {
                                Collection<Term> terms = new Collection<Term>();

                                // The lookahead splits only on a ';' that is not followed by '#'.
                                // So "Label|A;Label|B" gives two parts, while a ";#" pair stays
                                // inside one part.
                                var field_terms = Regex.Split(field.Value, ";(?!#)"); //Split on the ";" that follows the term ID
                                foreach (var field_term in field_terms)
                                {
                                    Term term = null;
                                    // Each part is resolved on its own: a "Label|" prefix searches
                                    // by label, and anything else must end in "|" followed by a
                                    // term GUID, or be the GUID itself. One failed lookup throws
                                    // and aborts the whole metadata update.
                                    if (field_term.StartsWith(TERM_LABEL_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        //Search by label only
                                        var term_label = field_term.Substring(TERM_LABEL_PREFIX.Length);
                                        term = GetTermByLabel(client_context, term_set, term_label);
                                    }
                                    else
                                    {
                                        //Search by label (actually, id will work) and ID
                                        term = GetTermByLabelAndId(client_context, term_set, field_term);
                                    }
                                    terms.Add(term);
                                }

                                PluginLogger.LogInfoNormal("Setting field '{0}' term values", field.Name);
                                // The terms are written in the order given, with the current
                                // culture's LCID as the label language.
                                sp_taxonomy_field.SetFieldValueByCollection(item, terms, CultureInfo.CurrentCulture.LCID);
                                item.Update();
                            }
                            else //We have an Enterprise Tag "Single Value" field (a.k.a. Managed Metadata field that only allows one value)
                            {
                                Term term = null;
                                // Applies the same prefix rule as the multi-value branch, but to
                                // the whole value, producing exactly one term.
                                if (field.Value.StartsWith(TERM_LABEL_PREFIX, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    //Search by label
                                    var term_label = field.Value.Substring(TERM_LABEL_PREFIX.Length);
                                    term = GetTermByLabel(client_context, term_set, term_label);
                                }
                                else
                                {
                                    //Search by label and ID
                                    term = GetTermByLabelAndId(client_context, term_set, field.Value);
                                }

                                PluginLogger.LogInfoNormal("Setting field '{0}' term value", field.Name);
                                sp_taxonomy_field.SetFieldValueByTerm(item, term, CultureInfo.CurrentCulture.LCID);
                                item.Update();
                            }
                        }
                        else 
                        {
                            //Otherwise, we have a regular field value

                            PluginLogger.LogInfoNormal("Setting field '{0}' = {1}", field.Name, field.Value);
                            // Plain values are written as strings under the column name that
                            // SPHelper.EncodeColumnName produced from field.Name.
                            item[column] = field.Value;
                            item.Update();
                        }
                    }
                    // Sends whatever updates are still queued since the last round trip; true is
                    // returned only when this also succeeds.
                    client_context.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Takes the text after the last '|' as the term GUID. Both "Finance|&lt;guid&gt;" and a
        /// bare GUID work, because a missing '|' gives LastIndexOf -1 and so a start index of 0.
        /// Text that is not a GUID throws FormatException from Guid.Parse.
        /// </summary>
        private static Term GetTermByLabelAndId(ClientContext client_context, TermSet term_set, string term_label_and_id)
        {
            PluginLogger.LogInfoNormal("Getting term by label and id: {0}", term_label_and_id);
            var index = term_label_and_id.LastIndexOf('|') + 1;
            var term_id_text = term_label_and_id.Substring(index);
            var term_id = Guid.Parse(term_id_text);
            var term = term_set.GetTerm(term_id);
            client_context.Load(term);
            client_context.ExecuteQuery();

            if (term == null) { throw new Exception("Unable to load term: " + term_label_and_id); }

            PluginLogger.LogInfoNormal("Found term: {0}", term.PathOfTerm);
            return term;
        }

        /// <summary>
        /// Searches the term set for a term whose label, default or not, matches term_label
        /// exactly, with TrimUnavailable set. Throws when nothing is found and otherwise returns
        /// the first result.
        /// </summary>
        private static Term GetTermByLabel(ClientContext client_context, TermSet term_set, string term_label)
        {
            PluginLogger.LogInfoNormal("Getting term by label: {0}", term_label);
            var query = new LabelMatchInformation(client_context);
            query.TermLabel = term_label;
            query.DefaultLabelOnly = false;
            query.StringMatchOption = StringMatchOption.ExactMatch;
            // With ResultCollectionSize 1 the server returns at most one term, so when several
            // terms share the label, the one returned is whichever the server lists first.
            query.ResultCollectionSize = 1;
            query.TrimUnavailable = true;

            var terms = term_set.GetTerms(query);
            client_context.Load(terms);
            client_context.ExecuteQuery();

            if (terms.Any())
            {
                PluginLogger.LogInfoNormal("Found term: {0}", terms.First().PathOfTerm);
                return terms.First();
            }
            else
            {
                throw new Exception("Unable to load term: " + term_label);
            }
        }

        /// <summary>
        /// Checks the existing document out if needed, overwrites its content, and checks it in
        /// with the comments. A failed checkout makes the result false, but the upload is still
        /// attempted. Check-in runs only when checkout and upload both succeeded, and its outcome
        /// does not change the returned value.
        /// </summary>
        private bool UploadNewVersion(SPFile document_info, string file_path, Guid library_id, string comments)
        {
            var success = true;

            // When the SPFile reports IsCheckedOut, the checkout step is skipped and success stays
            // true.
            if (!document_info.IsCheckedOut)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking out document");
                success = Interface.CheckOutDocument(document_info.Url);
                if (!success)
                {
                    PluginLogger.LogWarnNormal("Unable to checkout document: " + document_info.Url);
                    PluginLogger.LogUserErrorMessage("Unable to checkout document: " + document_info.Url);
                }
            }

            PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Uploading file");
            if (!UploadFile(file_path, document_info.Url, library_id))
            {
                PluginLogger.LogWarnNormal("Unable to upload file: " + document_info.Url);
                PluginLogger.LogUserErrorMessage("Unable to upload file: " + document_info.Url);
                success = false;
            }

            if (success)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking in document");
                Interface.CheckInDocument(document_info.Url, comments);
            }

            return success;
        }

        /// <summary>
        /// Runs the new-document steps in order: upload, read back the file info, check out if
        /// needed, apply content type and fields, apply permissions when any are given, then check
        /// in. Each step runs only while success holds. upload_document_error marks a failure that
        /// happened after the file reached the server; in that case the new file is deleted at the
        /// end. A failed upload itself leaves nothing to delete.
        /// </summary>
        private bool UploadNewDocument(string file_path, string destination_uri, Guid library_id, string content_type, List<MetadataField> document_fields, DocumentPermission[] document_permissions, out SPFile document_info)
        {
            var success = true;
            var is_document_uploaded = false;
            var upload_document_error = false;
            document_info = null;

            PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Uploading file");
            if (!UploadFile(file_path, destination_uri, library_id))
            {
                PluginLogger.LogWarnNormal("Unable to upload file: " + destination_uri);
                PluginLogger.LogUserErrorMessage("Unable to upload file: " + destination_uri);
                success = false;
            }

            if (success)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Getting document info");
                // The read-back provides the SPFile returned to the caller and shows whether the
                // file came up already checked out.
                document_info = Interface.GetDocumentInfo(library_id, destination_uri);
                if (document_info != null)
                {
                    // Here is_document_uploaded means the file is already checked out. When it is
                    // false, the code checks the file out itself and sets the flag, so that the
                    // final check-in runs in either case.
                    is_document_uploaded = document_info.IsCheckedOut;
                    success = true;
                }
                else
                {
                    PluginLogger.LogWarnNormal("Unable to get document info: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to get document info: " + destination_uri);
                    upload_document_error = true;
                    success = false;
                }
            }

            if (success && !is_document_uploaded)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking out document");
                success = Interface.CheckOutDocument(destination_uri);
                is_document_uploaded = success;
                if (!success)
                {
                    PluginLogger.LogWarnNormal("Unable to checkout document: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to checkout document: " + destination_uri);
                    upload_document_error = true;
                }
            }

            if (success)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Updating document metadata");
                // Metadata is applied through the document_info read back above;
                // UpdateDocumentMetadata opens its own context from its Url.
                success = UpdateDocumentMetadata(document_info, content_type, document_fields);
                if (!success)
                {
                    PluginLogger.LogWarnNormal("Unable to update document metadata: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to update document metadata: " + destination_uri);
                    upload_document_error = true;
                }
            }

            // With no permissions given, this step is skipped and the item's permissions are left
            // untouched.
            if (success && ArrayCode.Length(document_permissions) > 0)
            {
                PluginLogger.LogInfoNormal("Updating document security");
                success = UpdateDocumentSecurity(document_info, document_permissions);
                if (!success)
                {
                    PluginLogger.LogWarnNormal("Unable to update document permissions: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to update document permissions: " + destination_uri);
                    upload_document_error = true;
                }
            }

            if (success)
            {
                if (is_document_uploaded)
                {
                    PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking in document");
                    // Check-in uses an empty comment, and its result does not affect the value
                    // returned.
                    Interface.CheckInDocument(destination_uri, "");
                }
            }

            //If an error occurred after the upload, then delete this new document
            if (!success && upload_document_error)
            {
                // The result of the cleanup delete is not checked; the method still returns false
                // from the earlier failure.
                PluginLogger.LogWarnSevere("Deleting uploaded document due to previous error.");
                Interface.DeleteDocument(library_id, destination_uri);
            }

            return success;
        }

        /// <summary>
        /// Returns the enabled, manually startable workflow associations of the library the URL
        /// names, with name, ID and description loaded. There is no catch, so lookup failures
        /// propagate, including the throw for a URL that names no library.
        /// </summary>
        public SPWorkflowAssociation[] GetListWorkflowAssociations(string page_url)
        {
            WebUrl weburl = null;
            using (var client_context = GetClientContext(page_url, out weburl))
            {
                var list = this.GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                var workflows = client_context.LoadQuery(
                        list.WorkflowAssociations
                        .Where(workflow => workflow.Enabled && workflow.AllowManual)
                        .Include(workflow => workflow.Name, workflow => workflow.Id, workflow => workflow.Description)
                    );

                // RootFolder was loaded by GetListFromWebByRootFolder, so it can be read before
                // this ExecuteQuery.
                PluginLogger.LogInfoNormal("Getting workflow templates for list: " + list.RootFolder.ServerRelativeUrl);
                client_context.ExecuteQuery();

                PluginLogger.LogInfoNormal("Parsing list workflow associations");
                // Each loaded association is wrapped in an SPWorkflowAssociation; an empty result
                // gives an empty array.
                return workflows.Select<WorkflowAssociation, SPWorkflowAssociation>((workflow_association) =>
                {
                    return new SPWorkflowAssociation(workflow_association);
                }).ToArray();
            }
        }

        /// <summary>
        /// Starts the workflow subscription whose name matches association_name, ignoring case, on
        /// the document's list item, passing initiation_parameters. Subscriptions come from the
        /// web's workflow services manager, for the document's library. In the ContentType case,
        /// the named content type must exist among the library's visible content types; after that
        /// check, subscriptions are enumerated by list as in the List case. Any failure sets
        /// error_message to the exception text and returns false.
        /// </summary>
        public bool StartSP2013Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message)
        {
            var success = false;
            error_message = "";
            try
            {
                //To use an authenticated HTTPS url, we need to use an authenticated client context
                WebUrl weburl = null;
                using (var client_context = GetClientContext(document_info.Url, out weburl))
                {
                    var document_library = this.GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);

                    //Create the service manager
                    PluginLogger.LogInfoNormal("Loading WorkflowServicesManager");
                    WorkflowServicesManager workflowServicesManager = new WorkflowServicesManager(client_context, client_context.Web);
                    var workflowSubscriptionService = workflowServicesManager.GetWorkflowSubscriptionService();

                    WorkflowSubscriptionCollection workflowSubscriptions = null;
                    // Any other association type leaves workflowSubscriptions null, so the
                    // FirstOrDefault below throws and the call returns false.
                    switch (association_type)
                    {
                        case WorkflowAssociationTypes.List:
                            {
                                PluginLogger.LogInfoNormal("Getting workflow subscriptions for list: {0}", weburl.ListRootFolder);
                                workflowSubscriptions = workflowSubscriptionService.EnumerateSubscriptionsByList(document_library.Id);
                                client_context.Load(workflowSubscriptions);
                                client_context.ExecuteQuery();
                                break;
                            }
                        case WorkflowAssociationTypes.ContentType:
                            {
                                PluginLogger.LogInfoNormal("Getting content type: {0}", content_type_name);
                                var content_types = client_context.LoadQuery(document_library.ContentTypes.Where(type => type.Hidden == false));
                                client_context.ExecuteQuery();

                                var content_type = content_types.FirstOrDefault(type => string.Equals(type.Name, content_type_name, StringComparison.CurrentCultureIgnoreCase));
                                if (content_type == null) { throw new Exception(string.Format("Content type '{0}' does not exist", content_type_name)); }

                                PluginLogger.LogInfoNormal("Getting workflow assocations for content type: {0}", content_type_name);
                                workflowSubscriptions = workflowSubscriptionService.EnumerateSubscriptionsByList(document_library.Id);
                                client_context.Load(workflowSubscriptions);
                                client_context.ExecuteQuery();
                                break;
                            }
                    }
                    var workflowSubscription = workflowSubscriptions.FirstOrDefault(workflow => string.Equals(workflow.Name, association_name, StringComparison.CurrentCultureIgnoreCase));
                    if (workflowSubscription == null) { throw new Exception("Unable to find workflow subscription - " + association_name); }

                    PluginLogger.LogInfoNormal("Loading WorkflowInstanceService");
                    var workflowInstanceService = workflowServicesManager.GetWorkflowInstanceService();
                    client_context.Load(workflowInstanceService);
                    client_context.ExecuteQuery();

                    PluginLogger.LogInfoNormal("Starting SharePoint 2013 Workflow: {0}", workflowSubscription.Name);
                    // document_info.Id is passed as the list item ID; the start request is sent
                    // only at the following ExecuteQuery.
                    workflowInstanceService.StartWorkflowOnListItem(workflowSubscription, document_info.Id, initiation_parameters);
                    client_context.ExecuteQuery();
                }
                success = true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                error_message = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Finds the visible document library whose root folder URL equals the web path plus
        /// root_folder_url, compared ignoring case. Web "/sites/hr" with "Shared Documents/" gives
        /// "/sites/hr/Shared Documents", and the root web "/" gives "/Shared Documents". All lists
        /// passing the filter are loaded with their root folders and matched on the client. It
        /// never returns null: no match, or any other failure, is rethrown as an Exception naming
        /// root_folder_url.
        /// </summary>
        private List GetListFromWebByRootFolder(ClientContext client_context, string root_folder_url)
        {
            var list_server_relative_url = "";
            try
            {
                var siteUrl = client_context.Web.ServerRelativeUrl.TrimEnd('/');
                list_server_relative_url = siteUrl + "/" + root_folder_url.Trim('/');
                var lists = client_context.LoadQuery(client_context.Web.Lists
                    .Where(list => list.BaseType == BaseType.DocumentLibrary && list.IsApplicationList == false && list.IsCatalog == false && list.Hidden == false)
                    .IncludeWithDefaultProperties(item => item.RootFolder)
                    );
                client_context.ExecuteQuery();

                PluginLogger.LogInfoNormal("Searching for list: {0}", list_server_relative_url);
                // First throws InvalidOperationException when no list matches, and the catch below
                // wraps it.
                return lists.First(list => list.RootFolder.ServerRelativeUrl.Equals(list_server_relative_url, StringComparison.CurrentCultureIgnoreCase));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to find list with root folder: {0}", root_folder_url), ex);
            }
        }

        /// <summary>
        /// Returns true when the list's default view URL starts with server_relative_root_folder,
        /// ignoring case, and the next character is '/'. So "/sites/hr/Docs/Forms/AllItems.aspx"
        /// matches "/sites/hr/Docs" but not "/sites/hr/Do". A view URL exactly equal to the root
        /// folder makes Substring throw.
        /// </summary>
        private static bool ListHasRootFolder(List list, string server_relative_root_folder)
        {
            //We must be careful here as we dont know if the List.DefaultViewUrl begins with /Forms or with /ListName/Forms
            //The IsCustomPage property cannot be relied upon as it returns True when there is no other list with this name in another web application!
            var default_view_url = list.DefaultViewUrl.NonNull();
            if (default_view_url.StartsWith(server_relative_root_folder, StringComparison.CurrentCultureIgnoreCase) &&
                default_view_url.Substring(server_relative_root_folder.Length, 1) == "/")
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Replaces the item's inherited permissions with the given assignments. Each permission's
        /// principal gets a binding to its named role definitions. Groups and roles are matched
        /// case-insensitively against lists loaded once up front; users are resolved through
        /// EnsureUser by MemberName. Role assignments are queued and go out with the next round
        /// trip. Any error is logged and returns false.
        /// </summary>
        private bool UpdateDocumentSecurity(SPFile file_info, DocumentPermission[] document_permissions)
        {
            var success = true;

            try
            {
                WebUrl weburl = null;
                using (var client_context = GetClientContext(file_info.Url, out weburl))
                {
                    //Get a reference to the file and item in the library
                    var server_relative_url = SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl);
                    server_relative_url = server_relative_url.Trim('/');
                    var file = client_context.Web.GetFileByServerRelativeUrl('/' + server_relative_url);
                    var item = file.ListItemAllFields;
                    client_context.Load(file);
                    client_context.Load(item);
                    client_context.ExecuteQuery();

                    //Break permissions inheritance from the library
                    PluginLogger.LogInfoNormal("Removing inherited permissions from document");
                    // The arguments (false, false) copy no existing assignments and leave child
                    // scopes alone, so the item starts without permissions. The change is sent
                    // together with the group and role loads below.
                    item.BreakRoleInheritance(false, false);

                    //Get all groups and roles
                    PluginLogger.LogInfoNormal(string.Format("Getting groups and role definitions for web: {0}", client_context.Web.Title));
                    var sp_groups = client_context.LoadQuery(client_context.Web.SiteGroups.Include(site => site.Title));
                    var sp_roles = client_context.LoadQuery(client_context.Web.RoleDefinitions.Include(role => role.Name));
                    client_context.ExecuteQuery();

                    foreach (var permission in document_permissions)
                    {
                        Principal sp_principal = null;
                        // A permission counts as a group only when it has a group name and no user
                        // name; otherwise MemberName is resolved as a user login.
                        if (!string.IsNullOrEmpty(permission.GroupName) && string.IsNullOrEmpty(permission.UserName))
                        {
                            PluginLogger.LogInfoNormal(string.Format("Getting site group by name: {0}", permission.GroupName));
                            // Titles are compared after lowering both sides; no match leaves
                            // sp_principal null.
                            sp_principal = sp_groups.FirstOrDefault(g => g.Title.ToLower() == permission.GroupName.ToLower());
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal(string.Format("Getting user by login name: {0}", permission.MemberName));
                            sp_principal = client_context.Web.EnsureUser(permission.MemberName);
                        }
                        client_context.Load(sp_principal);
                        client_context.ExecuteQuery();

                        //Create a role bindings collection to set the permissions of a user
                        var role_bindings = new RoleDefinitionBindingCollection(client_context);
                        foreach (var role_name in permission.RoleNames)
                        {
                            PluginLogger.LogInfoNormal(string.Format("Getting role definition by name: {0}", role_name));
                            RoleDefinition sp_role = sp_roles.FirstOrDefault(r => r.Name.ToLower() == role_name.ToLower());
                            // An unknown role name aborts the whole call, although assignments for
                            // earlier permissions may already have been sent with a principal
                            // load.
                            if (sp_role == null) { throw new Exception(string.Format("Role definition does not exist: {0}", role_name)); }

                            PluginLogger.LogInfoDetail("Adding role definition binding");
                            role_bindings.Add(sp_role);
                        }

                        //Assign the Group/User to the list item with the specified permissions
                        item.RoleAssignments.Add(sp_principal, role_bindings);
                    }

                    PluginLogger.LogInfoNormal("Updating permissions on list item");
                    // Sends the role assignments still queued, along with the item update.
                    item.Update();
                    client_context.ExecuteQuery();
                    success = true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                success = false;
            }
            return success;
        }

        #endregion
    }
}
