// The rest of SharePointClient (the parts of the partial class that the folder lacks), written from
// ISharePointProxy and its callers in the SharePoint 2013 plug-in: folder browsing and search, the term
// look-ups below a term and by label, and starting a SharePoint 2010 workflow; in the same way as the
// members that SharePointClient.cs holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PriraTor.Plugins.Common;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Taxonomy;
using Microsoft.SharePoint.Client.WorkflowServices;

namespace SharePoint_Library
{
    public partial class SharePointClient
    {
        /// <summary>The folders (and, when asked, the files) directly inside the URL's folder; the library's Forms folder is left out.</summary>
        private SPNode[] GetSubFolders(ClientContext client_context, WebUrl weburl, bool include_files)
        {
            // Trimming and then prefixing '/' gives a path with exactly one leading slash and no
            // trailing one, whatever slashes the join leaves at either end.
            var server_relative_url = '/' + SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/');
            var folder = client_context.Web.GetFolderByServerRelativeUrl(server_relative_url);
            // Folders, and Files only when asked, are queued and fetched in one ExecuteQuery round
            // trip; a missing folder throws there, and GetSubNodes then returns null.
            client_context.Load(folder.Folders);
            if (include_files) client_context.Load(folder.Files);
            client_context.ExecuteQuery();

            var nodes = new List<SPNode>();
            // The name test is exact and case-sensitive, and it is applied to the folders of
            // whatever folder is browsed.
            foreach (var sub_folder in folder.Folders.Where(f => f.Name != "Forms"))
            {
                nodes.Add(Node(client_context, sub_folder.Name, sub_folder.ServerRelativeUrl, SPNodeType.FOLDER));
            }
            if (include_files)
            {
                foreach (var file in folder.Files)
                {
                    nodes.Add(Node(client_context, file.Name, file.ServerRelativeUrl, SPNodeType.FILE));
                }
            }
            return nodes.ToArray();
        }

        private SPNode Node(ClientContext client_context, string name, string server_relative_url, SPNodeType type)
        {
            // The URL is GetNodeURL's join of the server-relative path onto the configured host,
            // normally its scheme and authority only, and ServerRelativeURL keeps the path as
            // well.
            var node = SPNode.Create(name, GetNodeURL(client_context, server_relative_url), type);
            node.ServerRelativeURL = server_relative_url;
            return node;
        }

        /// <summary>
        /// The folders below the URL whose field compares (a CAML operator: Eq, Neq, Contains, BeginsWith,
        /// Gt, Lt, Geq, Leq) with the text, at most row_limit of them (0: all); null on failure.
        /// </summary>
        SPNode[] ISharePointProxy.SearchForFolders(string url, string field_name, string comparison, string search_text, int row_limit)
        {
            // Scope RecursiveAll searches every depth below FolderServerRelativeUrl, and the Eq on
            // FSObjType 1 keeps folders only. The comparison text becomes the element name itself,
            // so BeginsWith with text Inv yields a BeginsWith element holding the encoded FieldRef
            // and a Text value Inv. An operator the server rejects fails on ExecuteQuery, and the
            // method returns null.
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(url, out weburl))
                {
                    var list = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                    var query = new CamlQuery
                    {
                        ViewXml = new XElement("View", new XAttribute("Scope", "RecursiveAll"),
                            new XElement("Query", new XElement("Where", new XElement("And",
                                new XElement("Eq", new XElement("FieldRef", new XAttribute("Name", "FSObjType")), new XElement("Value", new XAttribute("Type", "Integer"), "1")),
                                new XElement(comparison, new XElement("FieldRef", new XAttribute("Name", SPHelper.EncodeColumnName(field_name))), new XElement("Value", new XAttribute("Type", "Text"), search_text))))),
                            new XElement("RowLimit", row_limit)).ToString(SaveOptions.DisableFormatting),
                        FolderServerRelativeUrl = '/' + SPHelper.UrlJoin(client_context.Web.ServerRelativeUrl, weburl.FileUrl).Trim('/')
                    };
                    var items = list.GetItems(query);
                    client_context.Load(items);
                    client_context.ExecuteQuery();
                    // FileLeafRef is the folder's name and FileRef its server-relative URL, so
                    // each hit becomes a folder node like those GetSubFolders builds.
                    return items.Select(item => Node(client_context, Convert.ToString(item.FieldValues["FileLeafRef"]), Convert.ToString(item.FieldValues["FileRef"]), SPNodeType.FOLDER)).ToArray();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        SPTerm[] ISharePointProxy.GetChildTermsInTerm(string site_url, Guid term_store_id, Guid term_set_id, Guid term_id)
        {
            // Lists only the direct children of the given term; an unknown term id fails in the
            // ExecuteQuery of LoadTerms and gives an empty array.
            return LoadTerms(site_url, term_store_id, term_set_id, term_set => term_set.GetTerm(term_id).Terms);
        }

        /// <summary>The terms that have a label starting with the text.</summary>
        SPTerm[] ISharePointProxy.SearchForTermsByLabel(string site_url, Guid term_store_id, Guid term_set_id, string label_starts_with)
        {
            return LoadTerms(site_url, term_store_id, term_set_id, term_set =>
            {
                // Matches any label, not just the default, that starts with the text;
                // TrimUnavailable leaves out terms not available for tagging, and LoadTerms
                // further drops deprecated ones.
                var query = new LabelMatchInformation(term_set.Context);
                query.TermLabel = label_starts_with;
                query.DefaultLabelOnly = false;
                query.StringMatchOption = StringMatchOption.StartsWith;
                query.TrimUnavailable = true;
                return term_set.GetTerms(query);
            });
        }

        /// <summary>
        /// GetTermSetById loads the term set in its own round trip. terms_of then turns that set
        /// into a term collection, which is filtered on the server to non-deprecated terms and
        /// fetched in a second round trip. Any failure is logged and gives an empty array, never
        /// null.
        /// </summary>
        private SPTerm[] LoadTerms(string site_url, Guid term_store_id, Guid term_set_id, Func<TermSet, TermCollection> terms_of)
        {
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(site_url, out weburl))
                {
                    var term_set = GetTermSetById(TaxonomySession.GetTaxonomySession(client_context), term_store_id, term_set_id);
                    var terms = client_context.LoadQuery(terms_of(term_set).Where(term => term.IsDeprecated == false));
                    client_context.ExecuteQuery();
                    // Each SPTerm records the term_set_id passed in rather than one read from the
                    // term.
                    return terms.Select(term => new SPTerm(term, term_set_id)).ToArray();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return new SPTerm[0];
            }
        }

        /// <summary>
        /// Starts the library's SharePoint 2010 workflow association of that name on the document, with
        /// the initiation parameters; for a content-type association the content type must be one of the
        /// library's.
        /// </summary>
        public bool StartSP2010Workflow(SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, out string error_message)
        {
            // error_message stays empty on success and gets the exception's message on failure,
            // including the not-found messages thrown below.
            error_message = "";
            try
            {
                WebUrl weburl;
                using (var client_context = GetClientContext(document_info.Url, out weburl))
                {
                    var document_library = GetListFromWebByRootFolder(client_context, weburl.ListRootFolder);
                    // For a content-type association this only confirms that a visible content
                    // type with that name exists; the workflow itself is still looked up among the
                    // library's associations below.
                    if (association_type == WorkflowAssociationTypes.ContentType)
                    {
                        var content_types = client_context.LoadQuery(document_library.ContentTypes.Where(type => type.Hidden == false));
                        client_context.ExecuteQuery();
                        if (!content_types.Any(type => string.Equals(type.Name, content_type_name, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            throw new Exception(string.Format("Content type '{0}' does not exist", content_type_name));
                        }
                    }
                    var workflows = client_context.LoadQuery(document_library.WorkflowAssociations.Where(workflow => workflow.Enabled && workflow.AllowManual));
                    client_context.ExecuteQuery();
                    // Only enabled, manually startable associations are considered, and the name
                    // match ignores case; with duplicates the first is used.
                    var association = workflows.FirstOrDefault(workflow => string.Equals(workflow.Name, association_name, StringComparison.CurrentCultureIgnoreCase));
                    if (association == null) { throw new Exception("Unable to find workflow association - " + association_name); }

                    PluginLogger.LogInfoNormal("Starting SharePoint 2010 Workflow: {0}", association.Name);
                    var interop_service = new WorkflowServicesManager(client_context, client_context.Web).GetWorkflowInteropService();
                    // The interop service starts the 2010 workflow through the 2013 workflow
                    // services API, with a fresh Guid on every call, the library's id and the
                    // document's UniqueId, which SPFile read from the item's GUID field.
                    interop_service.StartWorkflow(association.Name, Guid.NewGuid(), document_library.Id, document_info.UniqueId, initiation_parameters);
                    // Nothing reaches the server until this ExecuteQuery, so a refusal to start
                    // surfaces here and the method returns false.
                    client_context.ExecuteQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }
    }
}
