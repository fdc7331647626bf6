// The rest of ServicesProxy_Class (the parts of the partial class that the folder lacks), written from
// ISharePointProxy and its callers: the client-context helper, folders and document sets, check-in/out,
// delete, columns, content types, document and library look-ups, list and user values, folder search, node
// browsing, file upload, metadata and permissions, all over the SharePoint 2010 client object model. Where
// SharePoint_Library (089), the newer version of this proxy, does the same work, its way is followed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Web;
using System.Xml.Linq;
using Microsoft.SharePoint.Client;
using PriraTor.Plugins.Common;
using SharePoint.Interfaces;

namespace SharePoint.Connectors.SP2010
{
    public partial class ServicesProxy_Class
    {
        /// <summary>
        /// A context on the web that holds the page, with that web loaded (callers read
        /// Web.ServerRelativeUrl straight away).
        /// </summary>
        private ClientContext GetClientContext(string page_url, out WebUrl weburl)
        {
            // Resolves the page against the connection's host first, then opens a second context
            // on the resolved web's SiteUrl; the returned context is owned and disposed by the
            // caller.
            try
            {
                // The host context is only needed to work out weburl and is disposed before the
                // real context is made.
                using (ClientContext host_context = CreateClientContext(new Uri(_connectionOptions.Host).ToString()))
                {
                    weburl = WebUrlFromPageUrl(host_context, new Uri(page_url));
                }
                ClientContext ctx = CreateClientContext(weburl.SiteUrl);
                // Loading Web and running the query now makes Web.ServerRelativeUrl readable;
                // reading it unloaded would throw in the client object model.
                ctx.Load(ctx.Web);
                ctx.ExecuteQuery();
                return ctx;
            }
            catch (SharePointProxyException)
            {
                // A SharePointProxyException passes through unchanged so it is not wrapped twice;
                // any other failure is wrapped with page_url.
                throw;
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Error getting ClientContext", page_url, ex);
            }
        }

        private static string ServerRelativeUrl(ClientContext ctx, WebUrl weburl)
        {
            // Trimming and the single added slash give a path with one leading slash and none at
            // the end, the form every GetFileByServerRelativeUrl and GetFolderByServerRelativeUrl
            // call here expects.
            return "/" + SPHelper.UrlJoin(ctx.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/');
        }

        /// <summary>
        /// The visible document library whose root folder is root_folder_url under the context's web;
        /// throws when there is none.
        /// </summary>
        private Microsoft.SharePoint.Client.List GetListByRootFolder(ClientContext ctx, string root_folder_url)
        {
            // TrimEnd keeps a root web from doubling the slash: web "/" with "Docs/" gives
            // "/Docs", web "/sites/a" gives "/sites/a/Docs".
            string list_url = ctx.Web.ServerRelativeUrl.TrimEnd('/') + "/" + root_folder_url.Trim('/');
            // Hidden lists and non-library lists are filtered on the server; RootFolder is
            // included so its URL can be compared below without another round trip.
            var lists = ctx.LoadQuery(ctx.Web.Lists.Where(l => l.BaseType == BaseType.DocumentLibrary && l.Hidden == false).IncludeWithDefaultProperties(l => l.RootFolder));
            ctx.ExecuteQuery();
            // The match runs on the client, ignoring case; the first matching library is taken.
            var list = lists.FirstOrDefault(l => l.RootFolder.ServerRelativeUrl.Equals(list_url, StringComparison.CurrentCultureIgnoreCase));
            if (list == null) throw new SharePointProxyException("Unable to find list with root folder", root_folder_url);
            return list;
        }

        private void CreateFolderItem(ClientContext ctx, Microsoft.SharePoint.Client.List library, string folder_path, ContentType content_type)
        {
            // The path is URL-decoded before use, so "Docs/A%20B/C" becomes "Docs/A B/C"; it needs
            // at least one "/", since the parent is everything before the last one.
            folder_path = HttpUtility.UrlDecode(folder_path).Trim('/');
            string parent_path = "/" + SPHelper.UrlJoin(ctx.Web.ServerRelativeUrl, folder_path.Substring(0, folder_path.LastIndexOf('/'))).Trim('/');
            // Loading the parent gives its exact ServerRelativeUrl for FolderUrl; a missing parent
            // makes this query throw, and the caller's catch turns that into false.
            Folder parent = ctx.Web.GetFolderByServerRelativeUrl(parent_path);
            ctx.Load(parent);
            ctx.ExecuteQuery();

            // A list item of folder type creates the folder itself, named by the last path
            // segment, inside the parent.
            ListItem item = library.AddItem(new ListItemCreationInformation
            {
                UnderlyingObjectType = FileSystemObjectType.Folder,
                FolderUrl = parent.ServerRelativeUrl,
                LeafName = ExtractFileName(folder_path)
            });
            item["Title"] = ExtractFileName(folder_path);
            if (content_type != null)
            {
                // Setting ContentTypeId makes the folder a document set or other folder-based
                // type; without it the library's default folder type is used.
                item["ContentTypeId"] = content_type.Id;
            }
            item.Update();
            // Update only queues the change; this query sends it.
            ctx.ExecuteQuery();
        }

        bool ISharePointProxy.CreateFolders(string folder_url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(folder_url, out weburl))
                {
                    // The first segment is the library's root folder; "Docs/A/B" checks "Docs/A"
                    // and then "Docs/A/B", making each one that is missing, in that order so
                    // parents exist first.
                    string[] segments = weburl.FileUrl.Trim('/').Split('/');
                    var library = GetListByRootFolder(ctx, weburl.ListRootFolder);
                    string folder_path = segments[0];
                    // The first segment is the library itself; each deeper folder is made when missing.
                    for (int i = 1; i < segments.Length; i++)
                    {
                        folder_path = folder_path + "/" + segments[i];
                        // Each check is its own server round trip.
                        if (!FolderExists(ctx, "/" + SPHelper.UrlJoin(ctx.Web.ServerRelativeUrl, folder_path).Trim('/')))
                        {
                            CreateFolderItem(ctx, library, folder_path, null);
                        }
                    }
                }
                // True also when every folder already existed.
                return true;
            }
            catch (Exception ex)
            {
                // Folders made before a failure stay on the server.
                PluginLogger.LogWarnSevere("ISharePointProxy.CreateFolders: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only a ServerException, the server's reply for a bad or missing path, means false; other
        /// exceptions such as network failures propagate to the caller.
        /// </summary>
        private static bool FolderExists(ClientContext ctx, string server_relative_url)
        {
            try
            {
                Folder folder = ctx.Web.GetFolderByServerRelativeUrl(server_relative_url);
                ctx.Load(folder);
                ctx.ExecuteQuery();
                return true;
            }
            catch (ServerException)
            {
                return false;
            }
        }

        bool ISharePointProxy.CreateDocumentSet(string document_set_url, string content_type)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(document_set_url, out weburl))
                {
                    var library = GetListByRootFolder(ctx, weburl.ListRootFolder);
                    // The name filter runs on the server and needs an exact match.
                    var content_types = ctx.LoadQuery(library.ContentTypes.Where(c => c.Name == content_type));
                    ctx.ExecuteQuery();
                    ContentType set_type = content_types.FirstOrDefault();
                    if (set_type == null)
                    {
                        PluginLogger.LogUserErrorMessage("Content type '{0}' could not be found", content_type);
                        // When the type is not found, nothing is created and the user is told.
                        return false;
                    }
                    // The document set is made as a folder item of the found type at the URL's
                    // path below the web.
                    CreateFolderItem(ctx, library, weburl.FileUrl, set_type);
                }
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.CreateDocumentSet: " + ex.Message);
                return false;
            }
        }

        /// <summary>Loads the document and runs one action on it; false (logged) on any failure.</summary>
        private bool FileAction(string name, string document_url, Action<Microsoft.SharePoint.Client.File> action, out string error_message)
        {
            // Empty on success; set to the exception text on failure so check-in can report it.
            error_message = "";
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(document_url, out weburl))
                {
                    // The file is loaded before the action, so a missing file fails here and the
                    // action never runs.
                    var file = ctx.Web.GetFileByServerRelativeUrl(ServerRelativeUrl(ctx, weburl));
                    ctx.Load(file);
                    ctx.ExecuteQuery();
                    // The action only queues its operation; the second query sends it.
                    action(file);
                    ctx.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                PluginLogger.LogWarnSevere("ISharePointProxy." + name + ": " + ex.Message);
                return false;
            }
        }

        bool ISharePointProxy.CheckOutDocument(string document_url)
        {
            string error_message;
            return FileAction("CheckOutDocument", document_url, f => f.CheckOut(), out error_message);
        }

        bool ISharePointProxy.UnCheckOutDocument(string document_url)
        {
            string error_message;
            return FileAction("UnCheckOutDocument", document_url, f => f.UndoCheckOut(), out error_message);
        }

        bool ISharePointProxy.CheckInDocument(string document_url, string comment, out string error_message)
        {
            // Always a major check-in; the comment is passed as given.
            return FileAction("CheckInDocument", document_url, f => f.CheckIn(comment, CheckinType.MajorCheckIn), out error_message);
        }

        bool ISharePointProxy.DeleteDocument(string doclib_id, string document_url)
        {
            string error_message;
            // DeleteObject is queued and then sent by FileAction's second query.
            return FileAction("DeleteDocument", document_url, f => f.DeleteObject(), out error_message);
        }

        /// <summary>The web's fields when the URL names no library, else the library's.</summary>
        private FieldCollection FieldsOf(ClientContext ctx, WebUrl weburl)
        {
            // An empty ListRootFolder means the URL names the web itself; otherwise the library is
            // looked up, and its absence throws.
            return string.IsNullOrEmpty(weburl.ListRootFolder) ? ctx.Web.AvailableFields : GetListByRootFolder(ctx, weburl.ListRootFolder).Fields;
        }

        SPColumns ISharePointProxy.GetColumns(string url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    // Hidden fields are filtered on the server, and only SchemaXml is loaded,
                    // since each column is built from that XML alone.
                    var fields = ctx.LoadQuery(FieldsOf(ctx, weburl).Where(f => f.Hidden == false).Include(f => f.SchemaXml));
                    ctx.ExecuteQuery();
                    return new SPColumns(fields.Select(f => (SPColumnBase)new SPColumn(XElement.Parse(f.SchemaXml))).ToArray());
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                // Any failure, a missing library included, is logged and gives null.
                return null;
            }
        }

        SPColumnBase ISharePointProxy.GetColumnById(string url, Guid column_id)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    // An unknown id is only detected when the query runs, and then gives null.
                    Field field = FieldsOf(ctx, weburl).GetById(column_id);
                    ctx.Load(field);
                    ctx.ExecuteQuery();
                    return new SPColumn(XElement.Parse(field.SchemaXml));
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>Null when no document is at the URL; the upload takes that as "new document".</summary>
        SPFileBase ISharePointProxy.GetDocumentInfo(string list_id, string document_url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(document_url, out weburl))
                {
                    // A missing file throws at this query, and the outer catch returns null,
                    // logged only at detail level.
                    var file = ctx.Web.GetFileByServerRelativeUrl(ServerRelativeUrl(ctx, weburl));
                    ctx.Load(file);
                    ctx.ExecuteQuery();
                    try
                    {
                        // The checked-out user is loaded in its own query so that a
                        // ServerException here leaves the already loaded file usable.
                        ctx.Load(file.CheckedOutByUser);
                        ctx.ExecuteQuery();
                    }
                    catch (ServerException)
                    {
                        // Nobody has it checked out.
                    }
                    return new SPFile(document_url, list_id, file);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogInfoDetail("ISharePointProxy.GetDocumentInfo: " + ex.Message);
                return null;
            }
        }

        bool ISharePointProxy.GetFieldValuesFromList(string site_url, string list_id, string field_name, ref List<string> item_names, ref List<string> item_ids)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(site_url, out weburl))
                {
                    // list_id must be a GUID string or the Guid constructor throws; the all-items
                    // query returns every item, including those in subfolders.
                    var items = ctx.Web.Lists.GetById(new Guid(list_id)).GetItems(CamlQuery.CreateAllItemsQuery());
                    ctx.Load(items);
                    ctx.ExecuteQuery();
                    foreach (ListItem item in items)
                    {
                        // An empty field_name reads Title; a field the item does not carry throws
                        // KeyNotFoundException, which ends in false with earlier items already
                        // added; null values become "".
                        item_names.Add(Convert.ToString(item.FieldValues[string.IsNullOrEmpty(field_name) ? "Title" : field_name]));
                        item_ids.Add(Convert.ToString(item.FieldValues["ID"]));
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
        /// Groups and/or users of the site, or the users of user_group; an id already in item_ids is
        /// not added again.
        /// </summary>
        bool ISharePointProxy.GetFieldValuesFromUserInfoList(string site_url, bool include_users, bool include_groups, string user_group, ref List<string> item_names, ref List<string> item_ids)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(site_url, out weburl))
                {
                    // With groups only, only groups are added; with both flags, groups then all
                    // site users; with neither flag, or users only, users are read, from
                    // user_group when one is named, else the whole site.
                    var principals = new List<Principal>();
                    if (include_groups)
                    {
                        var groups = ctx.LoadQuery(ctx.Web.SiteGroups);
                        ctx.ExecuteQuery();
                        principals.AddRange(groups);
                    }
                    if (include_users || !include_groups)
                    {
                        // user_group is ignored whenever groups are included.
                        bool from_group = !include_groups && !string.IsNullOrEmpty(user_group);
                        var users = ctx.LoadQuery(from_group ? ctx.Web.SiteGroups.GetByName(user_group).Users : ctx.Web.SiteUsers);
                        ctx.ExecuteQuery();
                        principals.AddRange(users);
                    }
                    foreach (Principal principal in principals)
                    {
                        string id = principal.Id.ToString();
                        // An id already in item_ids, whether passed in by the caller or added
                        // earlier here, is skipped, so the two lists stay paired position by
                        // position.
                        if (!item_ids.Contains(id))
                        {
                            item_names.Add(principal.Title);
                            item_ids.Add(id);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere(string.Format("GetFieldValuesFromUserInfoList: Could not get user list items. {0}", ex.Message));
                return false;
            }
        }

        string ISharePointProxy.GetDocumentLibraryID(string site_url, string doclib_name)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(site_url, out weburl))
                {
                    // doclib_name is matched against the library's root-folder URL, not its title;
                    // on any failure "" is returned.
                    return GetListByRootFolder(ctx, doclib_name).Id.ToString();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("ISharePointProxy.GetDocumentLibraryID: " + ex.Message);
                return "";
            }
        }

        bool ISharePointProxy.DocumentFolderExists(string url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    // The full server-relative path is checked, so this works for any folder below
                    // the web.
                    return FolderExists(ctx, ServerRelativeUrl(ctx, weburl));
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        bool ISharePointProxy.DocumentLibraryExists(string url)
        {
            // True exactly when DocumentLibraryFromURL gives a list, so any failure there counts
            // as no library.
            return Interface.DocumentLibraryFromURL(url) != null;
        }

        SPListBase ISharePointProxy.DocumentLibraryFromURL(string url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    // A URL that names no library gives null instead of throwing.
                    if (!string.IsNullOrEmpty(weburl.ListRootFolder))
                    {
                        return new SPList(GetListByRootFolder(ctx, weburl.ListRootFolder));
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            return null;
        }

        private ContentTypeCollection ContentTypesOf(ClientContext ctx, WebUrl weburl)
        {
            // Same choice as for fields: the web's available content types when no library is
            // named, else the library's.
            return string.IsNullOrEmpty(weburl.ListRootFolder) ? ctx.Web.AvailableContentTypes : GetListByRootFolder(ctx, weburl.ListRootFolder).ContentTypes;
        }

        SPContentTypeBase ISharePointProxy.GetContentType(string url, string content_type_id)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    // Unlike the column look-ups, this and the next method throw a
                    // SharePointProxyException on failure instead of returning null.
                    ContentType content_type = ContentTypesOf(ctx, weburl).GetById(content_type_id);
                    ctx.Load(content_type);
                    ctx.ExecuteQuery();
                    return new SPContentType(XElement.Parse(content_type.SchemaXml));
                }
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get content type", url, ex);
            }
        }

        SPContentTypes ISharePointProxy.GetContentTypes(string url)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    var content_types = ctx.LoadQuery(ContentTypesOf(ctx, weburl).Include(c => c.SchemaXml));
                    ctx.ExecuteQuery();
                    return new SPContentTypes(content_types.Select(c => (SPContentTypeBase)new SPContentType(XElement.Parse(c.SchemaXml))).ToArray());
                }
            }
            catch (Exception ex)
            {
                throw new SharePointProxyException("Could not get content types", url, ex);
            }
        }

        /// <summary>
        /// The folders below the URL whose field_name compares (a CAML operator: Eq, Neq, Contains,
        /// BeginsWith, Gt, Lt, Geq, Leq) with search_text, at most row_limit of them (0: all).
        /// </summary>
        SPNode[] ISharePointProxy.SearchForFolders(string url, string field_name, string comparison, string search_text, int row_limit)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(url, out weburl))
                {
                    var library = GetListByRootFolder(ctx, weburl.ListRootFolder);
                    // For field Title, BeginsWith, "Pro" and limit 10, the view is a RecursiveAll
                    // View whose Where ANDs FSObjType Eq 1 (folders only) with BeginsWith on the
                    // encoded field name and Text value "Pro", plus RowLimit 10; comparison
                    // becomes an element name, so an invalid XML name throws and gives null.
                    var query = new CamlQuery
                    {
                        ViewXml = new XElement("View", new XAttribute("Scope", "RecursiveAll"),
                            new XElement("Query", new XElement("Where", new XElement("And",
                                new XElement("Eq", new XElement("FieldRef", new XAttribute("Name", "FSObjType")), new XElement("Value", new XAttribute("Type", "Integer"), "1")),
                                new XElement(comparison, new XElement("FieldRef", new XAttribute("Name", SPHelper.EncodeColumnName(field_name))), new XElement("Value", new XAttribute("Type", "Text"), search_text))))),
                            new XElement("RowLimit", row_limit)).ToString(SaveOptions.DisableFormatting),
                        FolderServerRelativeUrl = ServerRelativeUrl(ctx, weburl)
                    };
                    var items = library.GetItems(query);
                    ctx.Load(items);
                    ctx.ExecuteQuery();
                    // Each matching item becomes a FOLDER node.
                    return items.Select(i => NodeFromItem(i, SPNodeType.FOLDER)).ToArray();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        private SPNode NodeFromItem(ListItem item, SPNodeType type)
        {
            var node = new SPNode();
            node.ID = item.Id.ToString();
            // FileLeafRef gives the node's name and FileRef its server-relative path; the absolute
            // URL joins the service host with that path.
            node.Name = Convert.ToString(item.FieldValues["FileLeafRef"]);
            node.Type = type;
            node.ServerRelativeURL = Convert.ToString(item.FieldValues["FileRef"]);
            node.URL = SPHelper.UrlJoin(GetServiceHostUri(), node.ServerRelativeURL);
            return node;
        }

        private SPNode[] GetLibraries(ClientContext ctx)
        {
            // Same filter as GetListByRootFolder, so this lists exactly the libraries that can be
            // found by root folder.
            var libraries = ctx.LoadQuery(ctx.Web.Lists.Where(l => l.BaseType == BaseType.DocumentLibrary && l.Hidden == false).IncludeWithDefaultProperties(l => l.RootFolder));
            ctx.ExecuteQuery();
            return libraries.Select(l =>
            {
                var node = new SPNode();
                node.ID = l.Id.ToString();
                node.Name = l.Title;
                node.Type = SPNodeType.LIBRARY;
                node.ServerRelativeURL = l.RootFolder.ServerRelativeUrl;
                node.URL = GetNodeURL(ctx, node.ServerRelativeURL);
                return node;
            }).ToArray();
        }

        private SPNode[] GetSubSites(ClientContext ctx)
        {
            // Only subsites the current user can reach are returned.
            var webs = ctx.Web.GetSubwebsForCurrentUser(new SubwebQuery());
            ctx.Load(webs);
            ctx.ExecuteQuery();
            return webs.Select(w =>
            {
                var node = new SPNode();
                node.ID = w.Id.ToString();
                node.Name = w.Title;
                node.Type = SPNodeType.SITE;
                node.ServerRelativeURL = w.ServerRelativeUrl;
                node.URL = GetNodeURL(ctx, node.ServerRelativeURL);
                return node;
            }).ToArray();
        }

        /// <summary>The folders (and, when asked, the files) directly inside the URL's folder.</summary>
        private SPNode[] GetSubFolders(ClientContext ctx, WebUrl weburl, bool include_files)
        {
            Folder folder = ctx.Web.GetFolderByServerRelativeUrl(ServerRelativeUrl(ctx, weburl));
            // Folders and, when asked, files are loaded in one round trip.
            ctx.Load(folder.Folders);
            if (include_files) ctx.Load(folder.Files);
            ctx.ExecuteQuery();
            // The library's Forms folder is left out, matched by exact name; folders come before
            // files.
            var nodes = folder.Folders.Where(f => f.Name != "Forms").Select(f => SPNode.Create(f.Name, GetNodeURL(ctx, f.ServerRelativeUrl), SPNodeType.FOLDER)).ToList();
            if (include_files) nodes.AddRange(folder.Files.Select(f => SPNode.Create(f.Name, GetNodeURL(ctx, f.ServerRelativeUrl), SPNodeType.FILE)));
            // ServerRelativeURL is rebuilt as the path of the absolute URL, so it comes out
            // percent-escaped.
            foreach (var node in nodes) node.ServerRelativeURL = new Uri(node.URL).AbsolutePath;
            return nodes.ToArray();
        }

        private bool UploadFile(string file_path, string destination_uri, string library_id)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(destination_uri, out weburl))
                using (Stream stream = System.IO.File.OpenRead(file_path))
                {
                    // SaveBinaryDirect sends the file straight over HTTP without ExecuteQuery, and
                    // true overwrites an existing file at that path; a missing local file throws
                    // from OpenRead and gives false.
                    Microsoft.SharePoint.Client.File.SaveBinaryDirect(ctx, ServerRelativeUrl(ctx, weburl), stream, true);
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ISharePointProxy.UploadFile: " + ex.Message);
                return false;
            }
        }

        /// <summary>Sets the content type (by name, from the library) and the column values on the uploaded document.</summary>
        private bool UpdateDocumentMetadata(SPFileBase document_info, string content_type, List<MetadataField> document_fields)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(document_info.URL, out weburl))
                {
                    // The file's list item carries the columns and content type to set.
                    ListItem item = ctx.Web.GetFileByServerRelativeUrl(ServerRelativeUrl(ctx, weburl)).ListItemAllFields;
                    ctx.Load(item);
                    ctx.ExecuteQuery();
                    if (!string.IsNullOrEmpty(content_type))
                    {
                        // The content type is looked up by exact name in the document's library;
                        // when it is missing the exception is thrown before Update, so no value is
                        // written.
                        var types = ctx.LoadQuery(GetListByRootFolder(ctx, weburl.ListRootFolder).ContentTypes.Where(c => c.Name == content_type));
                        ctx.ExecuteQuery();
                        ContentType type = types.FirstOrDefault();
                        if (type == null) throw new SharePointProxyException("Content type could not be found: " + content_type, document_info.URL);
                        item["ContentTypeId"] = type.Id;
                    }
                    // A null field list counts as empty, leaving only the content type change.
                    foreach (MetadataField field in document_fields ?? new List<MetadataField>())
                    {
                        // Column names are encoded before use as item keys; every value is queued
                        // and sent together by the single Update and query below.
                        item[SPHelper.EncodeColumnName(field.Name)] = field.Value;
                    }
                    item.Update();
                    ctx.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>Breaks inheritance on the document and grants each member (a site group or a user) its roles.</summary>
        private bool UpdateDocumentSecurity(SPFileBase document_info, DocumentPermission[] document_permissions)
        {
            try
            {
                WebUrl weburl;
                using (ClientContext ctx = GetClientContext(document_info.URL, out weburl))
                {
                    ListItem item = ctx.Web.GetFileByServerRelativeUrl(ServerRelativeUrl(ctx, weburl)).ListItemAllFields;
                    ctx.Load(item);
                    ctx.ExecuteQuery();
                    // Arguments false, false: the parent's assignments are not copied and child
                    // scopes are not cleared, so the item ends up with only the assignments added
                    // below.
                    item.BreakRoleInheritance(false, false);
                    var groups = ctx.LoadQuery(ctx.Web.SiteGroups);
                    var roles = ctx.LoadQuery(ctx.Web.RoleDefinitions);
                    // This query also sends the queued break of inheritance, so it is in effect
                    // before any role is added.
                    ctx.ExecuteQuery();
                    foreach (DocumentPermission permission in document_permissions)
                    {
                        // A group is used only when GroupName is set and UserName is empty,
                        // matched ignoring case among the site groups; any other entry resolves
                        // MemberName through EnsureUser.
                        Principal principal = !string.IsNullOrEmpty(permission.GroupName) && string.IsNullOrEmpty(permission.UserName)
                            ? groups.FirstOrDefault(g => string.Equals(g.Title, permission.GroupName, StringComparison.CurrentCultureIgnoreCase))
                            : ctx.Web.EnsureUser(permission.MemberName);
                        if (principal == null) throw new SharePointProxyException("Group does not exist: " + permission.GroupName, document_info.URL);
                        var bindings = new RoleDefinitionBindingCollection(ctx);
                        foreach (string role_name in permission.RoleNames)
                        {
                            // Roles are matched by name ignoring case; an unknown role throws, so
                            // none of this call's assignments are sent.
                            RoleDefinition role = roles.FirstOrDefault(r => string.Equals(r.Name, role_name, StringComparison.CurrentCultureIgnoreCase));
                            if (role == null) throw new SharePointProxyException("Role definition does not exist: " + role_name, document_info.URL);
                            bindings.Add(role);
                        }
                        item.RoleAssignments.Add(principal, bindings);
                    }
                    item.Update();
                    // All role assignments go to the server in this one query.
                    ctx.ExecuteQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }
    }
}
