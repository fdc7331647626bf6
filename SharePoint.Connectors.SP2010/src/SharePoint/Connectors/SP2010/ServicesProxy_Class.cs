/*
 * Implements ISharePointProxy for SharePoint 2010 by combining client object model contexts with
 * the classic workflow web service. Initialise must run first, because it stores the connection
 * options that every context, URL and workflow proxy is built from, and it also fills the static
 * PluginSettings and PluginLogger singletons. The public operations get a context for a URL, do
 * their work inside a using block and turn failures into logged false, null, empty or wrapped
 * exceptions. Uploads branch into a new-version path or a new-document path. The new-document path
 * chains upload, checkout, permissions, metadata and check-in, and deletes the uploaded file if a
 * later step fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.SharePoint.Client;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint.Interfaces;

namespace SharePoint.Connectors.SP2010
{
    public partial class ServicesProxy_Class : ISharePointProxy
    {
        private const string DOCUMENT_WORKSPACE_WEB_SERVICE = "/_vti_bin/dws.asmx";
        private const string LISTS_WEB_SERVICE = "/_vti_bin/lists.asmx";
        private const string SITE_DATA_WEB_SERVICE = "/_vti_bin/sitedata.asmx";
        private const string WEBS_WEB_SERVICE = "/_vti_bin/webs.asmx";
        private const string COPY_WEB_SERVICE = "/_vti_bin/copy.asmx";

        private const string DWS_SUCCESS = "<Result/>";
        private const string DWS_ERR_ALREADY_EXISTS = "<Error ID=\"13\">AlreadyExists</Error>";
        private const string DWS_ERR_NO_ACCESS = "<Error ID=\"3\">NoAccess</Error>";
        private const int MAX_RECEIVED_MESSAGE_SIZE = 1000000;

        /// <summary>
        /// Assigned only in Initialise; until then the members that read it (context creation, host
        /// URI and workflow proxy) fail with a null reference.
        /// </summary>
        private ConnectionOptions _connectionOptions;

        /// <summary>
        /// Asks the server which web owns the page URI and pairs that web URI with the original
        /// page URI; any failure is rethrown as SharePointProxyException carrying the page URL.
        /// </summary>
        private WebUrl WebUrlFromPageUrl(ClientContext client_context, Uri page_uri)
        {
            try
            {
                Uri uri = Microsoft.SharePoint.Client.Web.WebUrlFromPageUrlDirect(client_context, page_uri);

                return new WebUrl(uri, page_uri);
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get web URL", page_uri.ToString(), ex);
            }
        }

        /// <summary>
        /// Picks the context type from the options. With claims authentication, a URL on a
        /// sharepoint.com authority gets an SPOnlineClientContext fed with the stored claims
        /// cookies, and any other host gets a ClaimsClientContext. Without claims it is a plain
        /// ClientContext with network credentials. The caller owns and must dispose the returned
        /// context.
        /// </summary>
        private ClientContext CreateClientContext(string web_full_url)
        {
            ClientContext ctx = null;

            if (_connectionOptions.UseClaimsAuthentication)
            {
                Uri u = new Uri(web_full_url);
                if (u.Authority.EndsWith("sharepoint.com", StringComparison.CurrentCultureIgnoreCase))
                {
                    PluginLogger.LogInfoDetail("Creating SPOnlineClientContext");
                    ctx = new SPOnlineClientContext(web_full_url, _connectionOptions.ClaimsAuthenticationCookies);
                    ctx.AuthenticationMode = ClientAuthenticationMode.Default;
                }
                else
                {
                    PluginLogger.LogInfoDetail("Creating ClaimClientContext");
                    ctx = new ClaimsClientContext(web_full_url);
                    ctx.AuthenticationMode = ClientAuthenticationMode.Default;
                }

            }
            else
            {
                PluginLogger.LogInfoDetail("Creating ClientContext");
                ctx = new ClientContext(web_full_url);
                ctx.AuthenticationMode = ClientAuthenticationMode.Default;
                // Only this branch sets explicit credentials; the claims branches rely on the
                // context type and cookies instead.
                ctx.Credentials = SPHelper.CreateNetworkCredential(_connectionOptions, PluginLogger.Instance);
            }

            return ctx;
        }

        /// <summary>
        /// Returns the text after the last '/', e.g. "Docs/Sub/x.docx" gives "x.docx"; text with no
        /// slash is returned unchanged, and a trailing slash gives an empty string.
        /// </summary>
        public string ExtractFileName(string fullFileName)
        {
            int pos = fullFileName.LastIndexOf('/');
            if (pos > -1)
            {
                return fullFileName.Substring(pos + 1);
            }

            return fullFileName;
        }
        public static string[] SplitLastFolderFromURL(string url)
        {
            int pos = url.LastIndexOf('/');
            if (pos > -1)
            {
                return new string[] { url.Substring(0, pos), url.Substring(pos + 1) };
            }

            return new string[] { };
        }
        #region ISharePointProxy Interface 

        /// <summary>
        /// Exposes this instance as the interface so that code here can call the explicitly
        /// implemented members, which are not reachable through the class type.
        /// </summary>
        private ISharePointProxy Interface
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Stores the settings and logger in static singletons shared by every instance, so a later
        /// call replaces them for all instances; always returns true.
        /// </summary>
        bool ISharePointProxy.Initialise(ConnectionOptions connection_options, ISystemSettings settings, ILogging debug_log)
        {
            PluginSettings.Instance = settings;
            PluginLogger.Instance = debug_log;

            _connectionOptions = connection_options;

            return true;
        }

        /// <summary>
        /// Downloads the file into destination_folder under the last segment of document_url and
        /// returns true. Any exception is logged and gives false, and downloaded_path may already
        /// be set when that happens.
        /// </summary>
        bool ISharePointProxy.DownloadDocument(string document_url, string destination_folder, ref string downloaded_path)
        {
            try
            {
                WebUrl weburl = null;
                using (ClientContext ctx = this.GetClientContext(document_url, out weburl))
                {
                    // Whatever slashes UrlJoin leaves at either end are trimmed and exactly one
                    // leading slash is added, so OpenBinaryDirect receives a server-relative path
                    // such as "/sites/a/Docs/x.docx".
                    string s = SPHelper.UrlJoin(ctx.Web.ServerRelativeUrl, weburl.FileUrl);
                    s = "/" + s.Trim(new[] { '/' });
                    // The local name comes straight from the URL text without decoding, so an
                    // escaped segment such as "my%20doc.docx" keeps its escapes, and File.Create
                    // overwrites any existing file with that name.
                    downloaded_path = Path.Combine(destination_folder, ExtractFileName(document_url));

                    FileInformation fileInfo = Microsoft.SharePoint.Client.File.OpenBinaryDirect(ctx, s);

                    using (fileInfo.Stream)
                    using (var fileStream = System.IO.File.Create(downloaded_path))
                    {
                    bool finishReading = true;
                    // Copies in 1 KB chunks until Read returns 0, which marks the end of the
                    // stream.
                    while (finishReading)
                    {
                        byte[] buffer = new byte[1024];
                        int readBytes = fileInfo.Stream.Read(buffer, 0, buffer.Length);
                        finishReading = (readBytes > 0);
                        if (finishReading)
                        {
                            fileStream.Write(buffer, 0, readBytes);
                        }
                    }
                    // Streams are closed here on the success path; the using blocks also close
                    // them when the copy throws.
                    fileInfo.Stream.Close();
                    fileInfo.Stream.Dispose();

                    fileStream.Close();
                    fileStream.Dispose();
                    }

                    return true;
                }
                
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.DownloadDocument: " + e.Message);
                return false;
            }
        }
        
        string ISharePointProxy.GetFileRefFromURL(string url)
        {
            // The path is decoded after parsing, so the returned path has spaces and other
            // escapes already resolved.
            Uri listUri = new Uri(url);
            return Uri.UnescapeDataString(listUri.AbsolutePath);
        }

        /// <summary>
        /// Returns the major part of the server library version reported by the context; any
        /// failure, including a bad URL, yields SHAREPOINT_VERSION_UNKNOWN instead of throwing.
        /// </summary>
        int ISharePointProxy.SharePointVersion(string site_url)
        {
            try
            {
                WebUrl weburl = null;
                using (ClientContext ctx = this.GetClientContext(site_url, out weburl))
                {
                    return ctx.Web.Context.ServerLibraryVersion.Major;
                }
            }
            catch (Exception)
            {
                return SPHelper.SHAREPOINT_VERSION_UNKNOWN;
            }
        }

        /// <summary>
        /// Wraps the throwing GetContentTypes overload into a true or false result. Only
        /// SharePointProxyException is caught, so any other exception still reaches the caller.
        /// </summary>
        bool ISharePointProxy.GetContentTypes(string page_url, out SPContentTypes content_types)
        {
            bool result = false;
            content_types = null;
            try
            {
                content_types = this.Interface.GetContentTypes(page_url);
                result = true;
            }
            catch (SharePointProxyException e)
            {
                PluginLogger.LogWarnSevere("GetContentTypes: Could not get content types for '{0}'. {1}", page_url, e.Message);
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the children of a URL. When the URL resolves to a web itself (empty FileUrl),
        /// the result lists its libraries and, if include_sites is set, its subsites. For any
        /// deeper path it lists folders under it, plus files when include_files is set. The result
        /// is null on failure, as opposed to an empty array when nothing is found.
        /// </summary>
        SPNode[] ISharePointProxy.GetSubNodes(string url, bool include_sites, bool include_files)
        {            
            try
            {
                WebUrl weburl = null;
                using (ClientContext ctx = this.GetClientContext(url, out weburl))
                {
                    bool topLevel = string.IsNullOrEmpty(weburl.FileUrl);
                    List<SPNode> allSubNodes = new List<SPNode>();
                    
                    if (topLevel)
                    {
                        var libraries = GetLibraries(ctx);
                        allSubNodes.AddRange(libraries);
                    }

                    if (topLevel)
                    {
                        if (include_sites)
                        {
                            var sites = GetSubSites(ctx);
                            allSubNodes.AddRange(sites);
                        }
                    }
                    if (!topLevel)
                    {
                        var files = GetSubFolders(ctx, weburl, include_files);
                        allSubNodes.AddRange(files);
                    }
                    return allSubNodes.ToArray();
                }
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.GetSubFolders: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// The library lookup and the file lookup both run inside the try, so any failure,
        /// including a null library, is rethrown as SharePointProxyException carrying the document
        /// URL.
        /// </summary>
        DocumentInfo ISharePointProxy.GetDocumentMetaInfo(string documentUrl)
        {
            try
            {
                SPListBase l = Interface.DocumentLibraryFromURL(documentUrl);
                SPFileBase fileInfo = Interface.GetDocumentInfo(l.ID, documentUrl);

                return new DocumentInfo();
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("SetDocumentMetaInfo failed", documentUrl, ex);
            }
        }

        /// <summary>
        /// Opens a context on the configured host rather than on the page itself, then resolves the
        /// web that owns page_url; failures are rethrown as a plain Exception with the cause as the
        /// inner exception.
        /// </summary>
        WebUrl ISharePointProxy.WebUrlFromPageUrl(string page_url)
        {
            try
            {
                Uri uriHost = new Uri(_connectionOptions.Host);
                string uriHostStr = uriHost.ToString();

                using (ClientContext client_context = CreateClientContext(uriHostStr))
                {
                    return WebUrlFromPageUrl(client_context, new Uri(page_url));
                }
            }
            catch (Exception e)
            {
                throw new Exception("Unable to get WebUrl", e);
            }
        }

        /// <summary>
        /// Chooses the upload path. An existing document with ReplaceDocument is deleted first and
        /// then takes the new-document path. An existing document with any other method gets a new
        /// version. A missing document takes the new-document path.
        /// </summary>
        bool ISharePointProxy.UploadDocument(
            string document_path, string destination_uri, string library_id, string content_type, string comments,
            List<MetadataField> document_fields, DocumentPermission[] document_permissions,
            bool abort_if_checkin_fails, DocumentUploadMethods upload_method)
        {
            bool result = true;
            bool doUpload = true;
            
            // This lookup is outside any try block, so an exception from it reaches the caller
            // instead of producing false.
            SPFileBase documentInfo = this.Interface.GetDocumentInfo(library_id, destination_uri);
            bool documentExists = (documentInfo != null);
            // With ReplaceDocument the existing file is deleted first, so the upload takes
            // the new-document path with metadata and permissions. If the delete fails, nothing is
            // uploaded.
            if (documentExists && upload_method == DocumentUploadMethods.ReplaceDocument)
            {
                if (this.Interface.DeleteDocument(library_id, destination_uri))
                {
                    PluginLogger.LogInfoNormal("Original document removed successfully");
                    documentExists = false;
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("Unable to delete original document at '{0}'. Aborting Replace Document.", destination_uri);
                    doUpload = false;
                    result = false;
                }
            }
            if (doUpload)
            {
                // When UploadMethod == AddNewDocument, we still call UploadFile, as the new file could potentially be named the same as an existing file
                if (documentExists)
                {
                    PluginLogger.LogInfoDetail("Document detected at Uri. Using UploadNewVersion");
                    // documentInfo is non-null here because documentExists can only still be true
                    // when the lookup found the file.
                    result = UploadNewVersion(documentInfo, document_path, library_id, comments, abort_if_checkin_fails);
                }
                else
                {
                    PluginLogger.LogInfoDetail("Folder detected at Uri. Using UploadNewDocument");
                    result = this.UploadNewDocument(document_path, destination_uri, library_id, content_type, document_fields, document_permissions, abort_if_checkin_fails);
                }
            }
            return result;
        }

        /// <summary>
        /// Parses with the current culture's rules and reformats with the sortable "s" pattern
        /// (yyyy-MM-ddTHH:mm:ss, no offset); unparsable text is logged and gives false with a null
        /// value.
        /// </summary>
        bool ISharePointProxy.FormatDateTimeString(string date_time_string, out string formatted_value)
        {
            bool result = false;
            formatted_value = null;
            try
            {
                DateTime dateTime = DateTime.Parse(date_time_string);
                formatted_value = dateTime.ToString("s");
                result = true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("FormatDateTimeValue Ex: " + ex.Message);
                result = false;
            }
            return result;
        }

        private string GetServiceHostUri()
        {
            try
            {
                Uri uri = new Uri(_connectionOptions.Host.TrimEnd('/'));
                string hostAbsoluteUri = uri.AbsoluteUri;
                return hostAbsoluteUri.Substring(0, hostAbsoluteUri.Length - uri.PathAndQuery.Length);
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("GetServiceHostUri Ex: " + ex.Message);
            }
            return _connectionOptions.Host;
        }

        private string GetNodeURL(ClientContext client_context, string relative_path)
        {
            string siteAbsoluteUrl = GetServiceHostUri();

            string url = SPHelper.UrlJoin(siteAbsoluteUrl, relative_path);

            return url;
        }

        /// <summary>
        /// Replaces the content of an existing file and checks it in with the caller's comment. A
        /// failed checkout leaves result false: the upload is still attempted, but check-in is
        /// skipped and false is returned. A failed check-in only makes the call fail when
        /// abort_if_checkin_fails is set; otherwise true is returned.
        /// </summary>
        private bool UploadNewVersion(SPFileBase document_info, string file_path, string library_id, string comments, bool abort_if_checkin_fails)
        {
            bool result = true;
            if (!document_info.IsCheckedOut)
            {
                // Only checkout when necessary (saves SharePoint some work)
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking out document");
                result = this.Interface.CheckOutDocument(document_info.URL);
                if (!result)
                {
                    PluginLogger.LogWarnNormal("Unable to checkout document: " + document_info.URL);
                    PluginLogger.LogUserErrorMessage("Unable to checkout document: " + document_info.URL);
                }
            }
            
            PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Uploading file");
            // Upload the file to the same location as the existing doc.
            if (!this.UploadFile(file_path, document_info.URL, library_id))
            {
                PluginLogger.LogWarnNormal("Unable to upload file: " + document_info.URL);
                PluginLogger.LogUserErrorMessage("Unable to upload file: " + document_info.URL);
                result = false;
            }
            if (result)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking in document");
                string check_in_comment = string.Empty;
                if (!this.Interface.CheckInDocument(document_info.URL, comments, out check_in_comment))
                {
                    if (abort_if_checkin_fails)
                    {
                        PluginLogger.LogUserErrorMessage("Unable to checkin document - " + check_in_comment);
                        // Need to notify user before attempting SharePoint Rollback, so that f there is an issue undoing our SharePoint changes
                        // the user is still aware that something bad happened during the Upload, even if the issue might not be throughly understood.
                        // Do not rollback anything because this was a new version, doing so should just remove the new version without
                        // messing with the existing version as that was the one which was checked out
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs a chain of steps in which each step runs only if all earlier ones succeeded:
        /// upload, re-read the file info, check out if the file is not already checked out, apply
        /// permissions, apply metadata, then check in with an empty comment. The rollback flag is
        /// raised only by steps after the upload, so a failed upload deletes nothing, while any
        /// later failure deletes the new file.
        /// </summary>
        private bool UploadNewDocument(string file_path, string destination_uri, string library_id, string content_type,
            List<MetadataField> document_fields, DocumentPermission[] document_permissions, bool abort_if_checkin_fails)
        {
            bool result = true;
            bool rollback = false;
            
            SPFileBase documentInfo = null;
            bool doCheckIn = false;

            PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Uploading file");            
            if (!this.UploadFile(file_path, destination_uri, library_id))
            {
                PluginLogger.LogWarnNormal("Unable to upload file: " + destination_uri);
                PluginLogger.LogUserErrorMessage("Unable to upload file: " + destination_uri);
                result = false;
            }

            if (result)
            {
                /**
                 * We need to check the document info to see if the the document is already 
                 * checked out.  If the document is created new, then the file appears to be 
                 * checked out by default.
                 */
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Getting document info");
                // Re-reading is needed both to learn the checkout state and to get the file info
                // that the permission and metadata steps use.
                documentInfo = this.Interface.GetDocumentInfo(library_id, destination_uri);
                if (documentInfo != null)
                {
                    doCheckIn = documentInfo.IsCheckedOut;
                    result = true;
                }
                else
                {
                    PluginLogger.LogWarnNormal("Unable to get document info: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to get document info: " + destination_uri);
                    rollback = true;
                    result = false;
                }
            }

            if (result && !doCheckIn)
            {
                // Only checkout when necessary (saves SharePoint some work)
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking out document");
                result = this.Interface.CheckOutDocument(destination_uri);
                // Check-in is later attempted only when the file was already checked out or this
                // checkout succeeded.
                doCheckIn = result;
                if (!result)
                {
                    PluginLogger.LogWarnNormal("Unable to checkout document: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to checkout document: " + destination_uri);
                    rollback = true;
                }
            }

            if (result && document_permissions != null && document_permissions.Length > 0)
            {
                PluginLogger.LogInfoNormal("Updating document security");
                // documentInfo is non-null here, since result can only still be true when the
                // lookup at the info step returned a file.
                result = this.UpdateDocumentSecurity(documentInfo, document_permissions);
                if (!result)
                {
                    PluginLogger.LogWarnNormal("Unable to update document permissions: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to update document permissions: " + destination_uri);
                    rollback = true;
                }
            }
            
            if (result)
            {
                PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Updating document metadata");
                result = UpdateDocumentMetadata(documentInfo, content_type, document_fields);
                if (!result)
                {
                    PluginLogger.LogWarnNormal("Unable to update document metadata: " + destination_uri);
                    PluginLogger.LogUserErrorMessage("Unable to update document metadata: " + destination_uri);
                    rollback = true;
                }
            }

            if (result)
            {
                if (doCheckIn)
                {
                    PluginLogger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking in document");
                    string check_in_comment = string.Empty;
                    if (!this.Interface.CheckInDocument(destination_uri, string.Empty, out check_in_comment))
                    {
                        // With abort_if_checkin_fails off, a check-in failure is ignored and the
                        // document is kept with result still true.
                        if (abort_if_checkin_fails)
                        {
                            PluginLogger.LogUserErrorMessage("Unable to checkin document - " + check_in_comment);
                            rollback = true;
                            result = false;
                        }
                    }
                }
            }
            
            if (!result)
            {
                if (rollback)
                {
                    PluginLogger.LogWarnSevere("Deleting uploaded document due to previous error.");
                    // The outcome of the delete is not checked; the method returns false either
                    // way.
                    this.Interface.DeleteDocument(library_id, destination_uri);
                }   
            }

            return result;
        }

        /// <summary>
        /// Builds a new SOAP proxy for the workflow service under weburl.SiteUrl on each call,
        /// sending both the network credentials and the claims cookies from the options.
        /// </summary>
        private SharePoint.Connectors.SP2010.Workflow.Workflow CreateWorkflowService(WebUrl weburl)
        {
            return new SharePoint.Connectors.SP2010.Workflow.Workflow
            {
                PreAuthenticate = true,
                Credentials = SPHelper.CreateNetworkCredential(_connectionOptions, PluginLogger.Instance),
                CookieContainer = _connectionOptions.ClaimsAuthenticationCookies,
                Url = string.Format("{0}/_vti_bin/workflow.asmx", weburl.SiteUrl)
            };
        }

        /// <summary>
        /// Lists the workflow templates for the library that the URL points into. Each child of
        /// WorkflowTemplates supplies Name, Description, TemplateId and BaseId, and the array grows
        /// by one per template. On any exception the error is logged and the templates collected so
        /// far are returned, so the result can be partial or empty.
        /// </summary>
        public WorkflowTemplate[] GetLibraryWorkflowTemplates(string url)
        {
            WorkflowTemplate[] templates = new WorkflowTemplate[0];
            try
            {
                WebUrl weburl = null;
                using (ClientContext ctx = this.GetClientContext(url, out weburl))
                {
                    SharePoint.Connectors.SP2010.Workflow.Workflow workflowService = CreateWorkflowService(weburl);
                    // Takes the first segment of the path below the web, e.g. FileUrl "Shared
                    // Documents/Sub/x.docx" gives "Shared Documents", which makes the item URL
                    // "<SiteUrl>/Shared Documents/". An empty FileUrl gives "" and so the site URL
                    // with a trailing slash.
                    string serviceAddress = weburl.FileUrl.Split('/')[0];
                    string documentFullUrl = SPHelper.UrlJoin(weburl.SiteUrl, serviceAddress);
                    documentFullUrl = documentFullUrl.TrimEnd('/') + '/';
                    PluginLogger.LogInfoNormal("Getting workflow templates for item: " + documentFullUrl);

                    System.Xml.XmlNode templatesNode = workflowService.GetTemplatesForItem(documentFullUrl);

                    PluginLogger.LogInfoDetail("Parsing template XmlNode to XElement");
                    System.Xml.Linq.XElement templatesElement = System.Xml.Linq.XElement.Parse(templatesNode.OuterXml);

                    System.Xml.Linq.XNamespace defaultNamespace = templatesElement.GetDefaultNamespace();
                    System.Xml.Linq.XName TemplatesName = System.Xml.Linq.XName.Get("WorkflowTemplates", defaultNamespace.NamespaceName);
                    System.Xml.Linq.XElement WorkflowTemplatesEl = templatesElement.Element(TemplatesName);

                    foreach (System.Xml.Linq.XElement workflowTemplateEl in WorkflowTemplatesEl.Elements())
                    {
                        WorkflowTemplate workflowTemplate = new WorkflowTemplate();

                        // Attribute(...).Value throws when an attribute is missing, which ends the
                        // loop through the outer catch.
                        workflowTemplate.Name = workflowTemplateEl.Attribute("Name").Value;
                        workflowTemplate.Description = workflowTemplateEl.Attribute("Description").Value;

                        TemplatesName = System.Xml.Linq.XName.Get("WorkflowTemplateIdSet", defaultNamespace.NamespaceName);
                        System.Xml.Linq.XElement WorkflowTemplateIdEl = workflowTemplateEl.Element(TemplatesName);
                        workflowTemplate.TemplateId = new Guid(WorkflowTemplateIdEl.Attribute("TemplateId").Value);
                        workflowTemplate.BaseId = new Guid(WorkflowTemplateIdEl.Attribute("BaseId").Value);

                        Array.Resize(ref templates, templates.Length + 1);
                        templates[templates.GetUpperBound(0)] = workflowTemplate;
                    }                    
                }
            }
            catch (Exception ex)
            {                
                PluginLogger.LogException(ex);
            }
            return templates;
        }

        /// <summary>
        /// Starts the template whose name matches template_name on document_url and returns true.
        /// It returns false when no template matches or when any step throws, and that error is
        /// logged.
        /// </summary>
        public bool StartWorkflow(string document_url, string template_name)
        {
            try
            {
                WebUrl weburl = null;
                using (ClientContext ctx = this.GetClientContext(document_url, out weburl))
                {
                    SharePoint.Connectors.SP2010.Workflow.Workflow workflowService = CreateWorkflowService(weburl);

                    PluginLogger.LogInfoNormal("Getting workflow templates for item: " + document_url);

                    System.Xml.XmlNode templatesNode = workflowService.GetTemplatesForItem(document_url);

                    PluginLogger.LogInfoDetail("Parsing template XmlNode to XElement");
                    System.Xml.Linq.XElement templatesElement = System.Xml.Linq.XElement.Parse(templatesNode.OuterXml);

                    System.Xml.Linq.XNamespace defaultNamespace = templatesElement.GetDefaultNamespace();
                    System.Xml.Linq.XName TemplatesName = System.Xml.Linq.XName.Get("WorkflowTemplates", defaultNamespace.NamespaceName);
                    System.Xml.Linq.XElement WorkflowTemplatesEl = templatesElement.Element(TemplatesName);

                    Guid workflowId = Guid.Empty;
                    string associationData = null;
                    foreach (System.Xml.Linq.XElement workflowTemplateEl in WorkflowTemplatesEl.Elements())
                    {
                        // Matching ignores case under the current culture. The loop does not stop
                        // at a match, so when several templates share the name, the last one wins.
                        if (string.Compare(workflowTemplateEl.Attribute("Name").Value, template_name, true) == 0)
                        {
                            TemplatesName = System.Xml.Linq.XName.Get("WorkflowTemplateIdSet", defaultNamespace.NamespaceName);
                            System.Xml.Linq.XElement WorkflowTemplateIdEl = workflowTemplateEl.Element(TemplatesName);
                            workflowId = new Guid(WorkflowTemplateIdEl.Attribute("TemplateId").Value);

                            TemplatesName = System.Xml.Linq.XName.Get("AssociationData", defaultNamespace.NamespaceName);
                            // A matching template without an AssociationData element throws here,
                            // and the outer catch turns that into false.
                            associationData = workflowTemplateEl.Element(TemplatesName).Value;
                        }
                    }
                    // Guid.Empty doubles as the "not found" marker, so this check relies on a
                    // match always setting a real template id.
                    if (workflowId == Guid.Empty)
                    {
                        PluginLogger.LogWarnSevere("Unable to find specified template name");
                        return false;
                    }

                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    System.Xml.XmlNode associationDataParam = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AssociationData", "");
                    // The template's association data is set as the inner XML of a new
                    // AssociationData element, which is the parameter form the service call takes.
                    associationDataParam.InnerXml = associationData;

                    PluginLogger.LogInfoNormal(string.Format("Starting workflow '{0}' on document {1}", template_name, document_url));
                    workflowService.StartWorkflow(document_url, workflowId, associationDataParam);
                }
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        #endregion ISharePointProxy Interface 
    }
}
