// Written from its callers (the SharePoint 2013 and 2016 connectors, 086 and 087): the connector library's
// SharePointClient. Its older version is SharePoint_Library's (089), on which it builds: the members whose
// callers match are that client's, called here by the names the connectors use; this file adds what the
// connectors call beyond it (connection from the connector's settings, node browsing and searching, download
// to a stream, upload with its outcome, delete by URL, document sets with fields, content type workflow
// associations). Both connectors compile this file, each in its own namespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.SharePoint.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using Proxy = SharePoint_Library.ISharePointProxy;

#if SHAREPOINT2016
namespace PriraTor.Connectors.SharePoint2016.Library
{
    using PriraTor.Connectors.SharePoint2016.Library.Search;
    using PriraTor.Connectors.SharePoint2016.Library.Workflow;
#else
namespace PriraTor.Connectors.SharePoint2013.Library
{
    using PriraTor.Connectors.SharePoint2013.Library.Search;
    using PriraTor.Connectors.SharePoint2013.Library.Workflow;
#endif

    /// <summary>Opens a SharePointClient on the connector's connection settings.</summary>
    public static class ConnectionManager
    {
        public static SharePointClient Create(IContextBase context, ConnectionSettings settings)
        {
            // Online, claims and OAuth sign-in go through a sign-in service, which is not reached here.
            if (settings.AuthenticationMethod != AuthenticationMethods.Default)
                throw new ConnectionException($"The sign-in method '{settings.AuthenticationMethod}' is not available.");
            var client = new SharePointClient(context, settings);
            var options = new SharePoint.Interfaces.ConnectionOptions
            {
                Host = settings.SiteUrl,
                UserName = settings.Username,
                Password = settings.Password,
                Domain = settings.Domain
            };
            ((Proxy)client).Initialise(options, client);
            // Reaching the site proves the address and the credentials.
            using (client.GetClientContext(settings.SiteUrl, out _)) { }
            return client;
        }
    }

    public class ConnectionException : Exception
    {
        public ConnectionException(string message, StatusCodes status_code = StatusCodes.Forbidden) : base(message)
        {
            StatusCode = status_code;
        }

        /// <summary>What the service half reports for the failure.</summary>
        public StatusCodes StatusCode { get; private set; }
    }

    public class SharePointClient : SharePoint_Library.SharePointClient, PriraTor.Interfaces.ILogging, IDisposable
    {
        private readonly IContextBase _context;

        internal SharePointClient(IContextBase context, ConnectionSettings settings)
        {
            _context = context;
            SiteUrl = settings.SiteUrl;
        }

        public string SiteUrl { get; private set; }

        private Proxy Proxy => this;

        public WebUrl WebUrlFromPageUrl(string page_url) => Proxy.WebUrlFromPageUrl(page_url);
        public bool CreateFolders(string folder_url) => Proxy.CreateFolders(folder_url);
        public bool DocumentFolderExists(string url) => Proxy.DocumentFolderExists(url);
        public SPColumnCollection GetColumns(string page_url) => Proxy.GetColumns(page_url);
        public SPColumn GetColumnById(string page_url, Guid column_id) => Proxy.GetColumnById(page_url, column_id);
        public SPContentType GetContentType(string page_url, string content_type_id) => Proxy.GetContentType(page_url, content_type_id);
        public SPContentTypeCollection GetContentTypes(string page_url) => Proxy.GetContentTypes(page_url);
        public SPList DocumentLibraryFromURL(string page_url) => Proxy.DocumentLibraryFromURL(page_url);

        public new PeopleSearcher CreatePeopleSearcher(string site_url, bool include_users, bool include_groups, string parent_group)
        {
            return new PeopleSearcher(GetClientContext(site_url, out _)) { IncludeUsers = include_users, IncludeGroups = include_groups, ParentGroup = parent_group };
        }

        public TaxonomyClient CreateTaxonomyClient(string page_url, Guid term_store_id, Guid term_set_id)
        {
            return new TaxonomyClient(this, WebUrlFromPageUrl(page_url).SiteUrl, term_store_id, term_set_id);
        }

        public bool TryGetDocumentInfo(Guid list_id, string document_url, out SPFile document_info)
        {
            document_info = Proxy.GetDocumentInfo(list_id, document_url);
            return document_info != null;
        }

        public bool GetFieldValuesFromList(string site_url, Guid list_id, string field_name, out List<FieldListItem> list_items)
        {
            var names = new List<string>();
            var ids = new List<string>();
            var success = Proxy.GetFieldValuesFromList(site_url, list_id, field_name, ref names, ref ids);
            list_items = names.Select((name, index) => new FieldListItem(name, ids[index])).ToList();
            return success;
        }

        public bool CreateDocumentSet(string document_set_url, string content_type, List<MetadataField> document_fields)
        {
            if (!Proxy.CreateDocumentSet(document_set_url, content_type))
                return false;
            if (document_fields == null || document_fields.Count == 0)
                return true;
            using (var client_context = GetClientContext(document_set_url, out var weburl))
            {
                var folder = client_context.Web.GetFolderByServerRelativeUrl(ServerRelativeUrl(client_context, weburl));
                var item = folder.ListItemAllFields;
                document_fields.ForEach(field => item[field.Name] = field.Value);
                item.Update();
                client_context.ExecuteQuery();
            }
            return true;
        }

        public bool UploadDocument(string document_path, string document_url, string content_type, string comments, List<MetadataField> document_fields,
            IEnumerable<DocumentPermission> document_permissions, DocumentUploadMethods upload_method, out SPFile document_info, out bool found_existing, out string error)
        {
            document_info = null;
            found_existing = false;
            error = null;
            try
            {
                var library = DocumentLibraryFromURL(document_url) ?? throw new Exception($"No document library at '{document_url}'");
                found_existing = TryGetDocumentInfo(library.Id, document_url, out _);
                var method = upload_method == DocumentUploadMethods.ReplaceDocument
                    ? SharePoint_Library.DocumentUploadMethods.ReplaceDocument : SharePoint_Library.DocumentUploadMethods.StaticFolder;
                if (Proxy.UploadDocument(document_path, document_url, library.Id, content_type, comments, document_fields ?? new List<MetadataField>(),
                        document_permissions?.ToArray(), method, out document_info) && document_info != null)
                    return true;
                error = $"Unable to upload '{document_path}' to '{document_url}'";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return false;
        }

        public bool UploadNewVersion(string document_url, string document_path, string comments, out SPFile uploaded_file, out string error)
        {
            uploaded_file = null;
            error = null;
            var library = DocumentLibraryFromURL(document_url);
            if (library == null || !TryGetDocumentInfo(library.Id, document_url, out _))
            {
                error = $"No document at '{document_url}'";
                return false;
            }
            return UploadDocument(document_path, document_url, null, comments, null, null, DocumentUploadMethods.NewDocument, out uploaded_file, out _, out error);
        }

        public bool DownloadDocument(string document_url, Stream destination, out string error)
        {
            error = null;
            try
            {
                using (var client_context = GetClientContext(document_url, out var weburl))
                {
                    var file_information = Microsoft.SharePoint.Client.File.OpenBinaryDirect(client_context, ServerRelativeUrl(client_context, weburl));
                    using (file_information.Stream)
                        file_information.Stream.CopyTo(destination);
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        public bool DeleteDocument(string document_url, out string error)
        {
            error = null;
            var library = DocumentLibraryFromURL(document_url);
            if (library != null && Proxy.DeleteDocument(library.Id, document_url))
                return true;
            error = $"Unable to delete '{document_url}'";
            return false;
        }

        public bool StartSP2010Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message)
            => StartSP2010Workflow(document_info, (SharePoint_Library.WorkflowAssociationTypes)association_type, association_name, content_type_name, initiation_parameters, out error_message);

        public bool StartSP2013Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message)
            => StartSP2013Workflow(document_info, (SharePoint_Library.WorkflowAssociationTypes)association_type, association_name, content_type_name, initiation_parameters, out error_message);

        public SPWorkflowAssociation[] GetContentTypeWorkflowAssociations(string page_url, string content_type_name)
        {
            using (var client_context = GetClientContext(page_url, out var weburl))
            {
                var library = DocumentLibraryFromURL(page_url);
                var content_types = client_context.Web.Lists.GetById(library.Id).ContentTypes;
                client_context.Load(content_types);
                client_context.ExecuteQuery();
                var content_type = content_types.FirstOrDefault(c => c.Name == content_type_name);
                if (content_type == null)
                    return new SPWorkflowAssociation[0];
                var associations = content_type.WorkflowAssociations;
                client_context.Load(associations);
                client_context.ExecuteQuery();
                return associations.Where(a => a.Enabled && a.AllowManual).Select(a => new SPWorkflowAssociation(a)).ToArray();
            }
        }

        public SPNode GetNode(string node_id)
        {
            using (var client_context = GetClientContext(node_id, out var weburl))
            {
                var web = client_context.Web;
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                    return new SPNode(node_id, web.Title, web.ServerRelativeUrl, web.Id.ToString(), SPNodeType.Site);
                var server_relative_url = ServerRelativeUrl(client_context, weburl);
                var folder = web.GetFolderByServerRelativeUrl(server_relative_url);
                client_context.Load(folder);
                try
                {
                    client_context.ExecuteQuery();
                    var type = string.IsNullOrEmpty(weburl.FileUrl.Trim('/').Replace(weburl.ListRootFolder.Trim('/'), "")) ? SPNodeType.Library : SPNodeType.Folder;
                    return new SPNode(node_id, folder.Name, folder.ServerRelativeUrl, folder.ServerRelativeUrl, type);
                }
                catch (ServerException)
                {
                    var file = web.GetFileByServerRelativeUrl(server_relative_url);
                    client_context.Load(file);
                    client_context.ExecuteQuery();
                    return new SPNode(node_id, file.Name, file.ServerRelativeUrl, file.ServerRelativeUrl, SPNodeType.File);
                }
            }
        }

        /// <summary>Adds the sites, libraries, folders and files under node_id whose type node_types holds to children.</summary>
        public void GetSubNodes(string node_id, IEnumerable<SPNodeType> node_types, SPObservableCollection<SPNode> children)
        {
            GetSubNodesAsync(node_id, node_types, children, CancellationToken.None).GetAwaiter().GetResult();
        }

        public Task GetSubNodesAsync(string node_id, IEnumerable<SPNodeType> node_types, SPObservableCollection<SPNode> children, CancellationToken cancellation_token)
        {
            var types = node_types?.ToList() ?? new List<SPNodeType>();
            foreach (var node in ReadSubNodes(node_id).Where(n => types.Count == 0 || types.Contains(n.Type)))
            {
                cancellation_token.ThrowIfCancellationRequested();
                children.Add(node);
            }
            return Task.CompletedTask;
        }

        /// <summary>The files and folders under parent_id (at any depth) of the given types that filter matches, at most max_results.</summary>
        public IEnumerable<SPNode> SearchForNodes(string parent_id, IEnumerable<SPNodeType> node_types, ISearchFilter filter, int max_results)
        {
            var results = new List<SPNode>();
            var pending = new Queue<string>();
            pending.Enqueue(parent_id);
            while (pending.Count > 0 && (max_results <= 0 || results.Count < max_results))
            {
                foreach (var node in ReadSubNodes(pending.Dequeue()))
                {
                    if (node.Type != SPNodeType.File)
                        pending.Enqueue(node.URL);
                    if (node_types.Contains(node.Type) && filter.IsMatch(field => field == "FileLeafRef" || field == "Title" ? node.Name : null))
                        results.Add(node);
                    if (max_results > 0 && results.Count >= max_results)
                        break;
                }
            }
            return results;
        }

        private IEnumerable<SPNode> ReadSubNodes(string node_id)
        {
            var nodes = new List<SPNode>();
            using (var client_context = GetClientContext(node_id, out var weburl))
            {
                var web = client_context.Web;
                var host = new Uri(node_id).GetLeftPart(UriPartial.Authority);
                if (string.IsNullOrEmpty(weburl.ListRootFolder))
                {
                    var webs = web.Webs;
                    var lists = web.Lists;
                    client_context.Load(webs);
                    client_context.Load(lists);
                    client_context.ExecuteQuery();
                    nodes.AddRange(webs.Select(w => new SPNode(host + w.ServerRelativeUrl, w.Title, w.ServerRelativeUrl, w.Id.ToString(), SPNodeType.Site)));
                    foreach (var list in lists.Where(l => l.BaseType == BaseType.DocumentLibrary && !l.Hidden))
                    {
                        client_context.Load(list.RootFolder);
                        client_context.ExecuteQuery();
                        nodes.Add(new SPNode(host + list.RootFolder.ServerRelativeUrl, list.Title, list.RootFolder.ServerRelativeUrl, list.Id.ToString(), SPNodeType.Library));
                    }
                }
                else
                {
                    var folder = web.GetFolderByServerRelativeUrl(ServerRelativeUrl(client_context, weburl));
                    var folders = folder.Folders;
                    var files = folder.Files;
                    client_context.Load(folders);
                    client_context.Load(files);
                    client_context.ExecuteQuery();
                    nodes.AddRange(folders.Where(f => f.Name != "Forms").Select(f => new SPNode(host + f.ServerRelativeUrl, f.Name, f.ServerRelativeUrl, f.ServerRelativeUrl, SPNodeType.Folder)));
                    nodes.AddRange(files.Select(f => new SPNode(host + f.ServerRelativeUrl, f.Name, f.ServerRelativeUrl, f.ServerRelativeUrl, SPNodeType.File)));
                }
            }
            return nodes;
        }

        private static string ServerRelativeUrl(ClientContext client_context, WebUrl weburl)
        {
            return '/' + SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/');
        }

        void PriraTor.Interfaces.ILogging.LogPluginMessage(string log_message, PriraTor.Interfaces.PluginDebugLevel log_level)
        {
            _context?.LogDebugMessage(LogLevel.Debug, log_message);
        }

        void PriraTor.Interfaces.ILogging.LogUserErrorMessage(string error_message)
        {
            _context?.LogDebugMessage(LogLevel.Error, error_message);
        }

        public void Dispose()
        {
        }
    }
}
