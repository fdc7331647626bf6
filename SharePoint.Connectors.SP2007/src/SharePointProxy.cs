/*
 * Wraps SharePoint's SOAP web services (lists, webs, usergroup, workflow) and a FrontPageRPC
 * helper behind ISharePointProxy, so callers can browse sites, libraries and folders, read list
 * items and metadata, check documents in and out, upload and delete documents and start workflows.
 * Initialise must run first, because it sets the logger, the credentials, the optional claims
 * cookies and the FrontPageRPC instance that the other methods rely on. Each SOAP call builds a
 * new service proxy that carries those shared credentials and cookies and points at a site URL
 * plus a /_vti_bin endpoint. UploadDocument drives the main flow: it reads any existing document,
 * can delete it for a replacement, then uploads either a new version or a new document with
 * metadata. Most methods log failures and return false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using PriraTor.PluginUtils.Common;
using SharePoint.Connectors.SP2007.Lists;
using SharePoint.Connectors.SP2007.UserGroup;
using SharePoint.Connectors.SP2007.Webs;
using SharePoint.Connectors.SP2007.Workflow;
using SharePoint.Interfaces;
using DocumentProperty = SharePoint.Interfaces.DocumentProperty;
using System.Web;

namespace SharePoint.Connectors.SP2007
{
	/// <summary>
	/// Holds one connection's settings after Initialise and exposes SharePoint operations built on
	/// the Lists, Webs, UserGroup and Workflow SOAP proxies and on FrontPageRPC.
	/// </summary>
	public class SharePointProxy : ISharePointProxy
	{
        

        /// <summary>
        /// Endpoint paths are appended to a site URL, so the site URL passed in must not already
        /// end with a slash, or the request URL will contain a double slash.
        /// </summary>
        private const string DOCUMENT_WORKSPACE_WEB_SERVICE = "/_vti_bin/dws.asmx";
        private const string LISTS_WEB_SERVICE = "/_vti_bin/lists.asmx";
        private const string WEBS_WEB_SERVICE = "/_vti_bin/webs.asmx";
        private const string USERGROUP_WEB_SERVICE = "/_vti_bin/usergroup.asmx";
        private const string DWS_SUCCESS = "<Result/>";
        private const string DWS_ERR_ALREADY_EXISTS = @"<Error ID=""13"">AlreadyExists</Error>";
        private const string DWS_ERR_NO_ACCESS = @"<Error ID=""3"">NoAccess</Error>";
        /// <summary>
        /// UpdateListItems batch template: OnError='Continue' lets the server go on past a failing
        /// method, and the empty ID field is filled in only for updates on servers newer than 2007;
        /// the FileRef field added later is what identifies the item.
        /// </summary>
        private const string CAML_BATCH_COMMAND = "<Batch OnError='Continue' ViewName='' PreCalc='TRUE' ListVersion='0'><Method ID='1' Cmd='[COMMAND]'><Field Name='ID'/></Method></Batch>";
        /// <summary>
        /// The Cmd attribute value is replaced with DELETE_COMMAND or UPDATE_COMMAND before the
        /// template is parsed as XML.
        /// </summary>
        private const string COMMAND_PLACEHOLDER = "[COMMAND]";
        private const string DELETE_COMMAND = "Delete";
        private const string UPDATE_COMMAND = "Update";

		#region Private Members

		/// <summary>
		/// Built in Initialise from the host settings and kept for the lifetime of the proxy.
		/// </summary>
		private PluginSettings _settings;
	    /// <summary>
	    /// Created at the start of Initialise; every other method logs through it, so none of them
	    /// should be called before Initialise.
	    /// </summary>
	    private PluginLogger _logger;
        /// <summary>
        /// Chosen in Initialise from the connection options and attached to every SOAP proxy and to
        /// FrontPageRPC; it stays null when the user name, password and domain fit none of the
        /// recognised combinations.
        /// </summary>
        private ICredentials _credentials;
        /// <summary>
        /// Claims authentication cookies, set only when the connection uses claims authentication
        /// and otherwise null; shared by every proxy so that all requests carry the same session.
        /// </summary>
        private CookieContainer _msoCookies;
        /// <summary>
        /// Created last in Initialise with the same credentials and cookies; URL parsing, check
        /// in/out, downloads, uploads and library queries all go through it.
        /// </summary>
        private FrontPageRPC _rpc;
		/// <summary>
		/// Connection host; it prefixes the server-relative paths of libraries and folders to build
		/// their absolute URLs.
		/// </summary>
		private string _serverUrl;
        
		#endregion

		
		#region ISharePointProxy Members

        #region Internal SharePoint Methods

        /// <summary>
        /// Returns the list ID of the document library named doclib_name under site_url, or an
        /// empty string when no document library's default view lies under that path.
        /// </summary>
        public string GetDocumentLibraryID(string site_url, string doclib_name)
        {
            // Only the LocalPath of this Uri is used; it is compared with each list's
            // DefaultViewUrl, which is a server-relative path.
            Uri doclib_url = new Uri(site_url.TrimEnd('/') + "/" + doclib_name);
            Lists.Lists lists = new Lists.Lists();
            lists.PreAuthenticate = true;
            lists.Credentials = _credentials;
            lists.CookieContainer = _msoCookies;
            lists.Url = site_url + LISTS_WEB_SERVICE;

            // GetListCollection returns one child element per list on the site, with attributes
            // such as ServerTemplate, DefaultViewUrl and ID.
            XmlNode szResult = lists.GetListCollection();

            // Each available list will be a child node of szResult
            foreach (XmlNode node in szResult.ChildNodes)
            {
                // See if the list is a document library
                if (Convert.ToInt32(node.Attributes["ServerTemplate"].Value) == 101)
                {
                    // The list is a document library, see if it is the one we are after
                    string listurl = node.Attributes["DefaultViewUrl"].Value;
                    // The character after the prefix must be '/', so a library path of
                    // "/sites/a/Docs" matches "/sites/a/Docs/Forms/AllItems.aspx" but not
                    // "/sites/a/Docs2/Forms/AllItems.aspx"; the prefix test ignores case.
                    if (listurl.StartsWith(doclib_url.LocalPath, true, null) && listurl.Substring(doclib_url.LocalPath.Length, 1) == "/")
                    {
                        // The list is the one we are after, return it's list id
                        return node.Attributes["ID"].Value;
                    }
                }
            }

            // An empty string, not null, tells callers that no matching library was found.
            return "";


        }

        /// <summary>
        /// Detects the SharePoint version from the MicrosoftSharePointTeamServices response header
        /// of a HEAD request to site_url, mapping the major version number to an SPHelper constant.
        /// </summary>
        public int SharePointVersion(string site_url)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(site_url);
            HttpWebResponse objResponse;
            try
            {
                // A HEAD request only fetches headers, so no page body is downloaded just to read
                // the version.
                webRequest.Method = "HEAD";
                objResponse = (HttpWebResponse)webRequest.GetResponse();
            }
            catch (WebException ex)
            {
                // An error status such as 401 still comes with a response whose headers can carry
                // the version, so that response is used; when there is no response at all (for
                // example a DNS or connection failure) the exception is rethrown.
                objResponse = (HttpWebResponse)ex.Response;
                if (objResponse == null)
                {
                    throw;
                }
            }

            string sph = objResponse.Headers["MicrosoftSharePointTeamServices"];
            objResponse.Close();
            if (string.IsNullOrEmpty(sph))
            {
                // A server that does not send the header is reported as having no SharePoint,
                // rather than an unknown version.
                return SPHelper.SHAREPOINT_VERSION_NONE;
            }
            var version_numbers = sph.Split('.');
            try
            {
                switch (version_numbers[0])
                {
                    case "12":
                        return SPHelper.SHAREPOINT_VERSION_2007;
                    case "14":
                        return SPHelper.SHAREPOINT_VERSION_2010;
                    default:
                        return SPHelper.SHAREPOINT_VERSION_UNKNOWN;
                }
            }
            catch (Exception)
            {
                return SPHelper.SHAREPOINT_VERSION_UNKNOWN;
            }

        }

        /// <summary>
        /// Splits a page or document URL into its site part and file part through FrontPageRPC;
        /// many methods below depend on its SiteUrl and FileUrl.
        /// </summary>
        public WebUrl WebUrlFromPageUrl(string url)
        {
            return _rpc.WebUrlFromPageUrl(url);
        }

        #endregion


        /// <summary>
        /// Downloads through FrontPageRPC into destination_folder and passes the local path back
        /// through downloaded_path; only SharePointProxyException is turned into a false return,
        /// while any other exception reaches the caller.
        /// </summary>
        public bool DownloadDocument(string document_url, string destination_folder, ref string downloaded_path)
        {
            try
            {
                downloaded_path = _rpc.DownloadDocument(document_url, destination_folder);
                return true;
            }
            catch (SharePointProxyException ex)
            {
                _logger.LogWarnNormal("DownloadDocument: " + string.Format("Import of '{0}' failed. {1}", document_url, ex.Message));

                return false;
            }
        }

        /// <summary>
        /// Checks a document out through the Lists web service of the site that contains it,
        /// returning false and logging instead of throwing on any failure.
        /// </summary>
        public bool CheckOutDocument(string document_url)
        {
            _logger.LogInfoNormal(string.Format("Checking out '{0}", document_url));

            var result = false;

            Lists.Lists lists = new Lists.Lists();
            lists.PreAuthenticate = true;
            lists.Credentials = _credentials;
            lists.CookieContainer = _msoCookies;

            // The site URL comes from FrontPageRPC, so a document in a subsite is checked out
            // through that subsite's lists.asmx rather than the root one.
            lists.Url = WebUrlFromPageUrl(document_url).SiteUrl + LISTS_WEB_SERVICE;

            try
            {

                // Lists.CheckOutFile takes the page URL, a "checkoutToLocal" flag passed as the
                // string "false", and an empty last-modified value, so no timestamp check is made.
                result = lists.CheckOutFile(document_url, "false", "");

                _logger.LogInfoNormal(String.Format("Checkout result was '{0}", result.ToString()));
                if (!result)
                {
                    _logger.LogWarnSevere(string.Format("CheckOutDocument: Checking out '{0}' failed. Unknown reason", document_url));
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere(string.Format("CheckOutDocument: Checking out '{0}' failed. {1}", document_url, ex.Message));
            }

            return result;
        }

        /// <summary>
        /// Reverses a checkout through FrontPageRPC; a false return and a SharePointProxyException
        /// are both logged and give false, while other exception types are not caught here.
        /// </summary>
        public bool UnCheckOutDocument(string document_url)
        {
            var result = false;
            try
            {
                result = _rpc.UnCheckOutDocument(document_url);
                if (!result)
                {
                    _logger.LogWarnSevere(string.Format("UnCheckOutDocument: Checkout rollback of '{0}' failed. Unknown reason", document_url));
                }
            }
            catch (SharePointProxyException ex)
            {
                _logger.LogWarnSevere(string.Format("UnCheckOutDocument: Checkout rollback of '{0}' failed. {1}", document_url, ex.Message));
            }

            return result;
        }

        /// <summary>
        /// Checks a document in with the given comment; on a SharePointProxyException,
        /// error_message holds the innermost exception's message so the caller can show the root
        /// cause, and on a plain false return it stays empty.
        /// </summary>
        public bool CheckInDocument(string document_url, string comment, out string error_message)
        {
            var result = false;
            error_message = "";
            try
            {
                result = _rpc.CheckInDocument(document_url, comment);
                if (!result)
                {
                    _logger.LogWarnSevere(string.Format("CheckInDocument: Checkin of '{0}' failed. Unknown reason", document_url));
                }
            }
            catch (SharePointProxyException ex)
            {
                _logger.LogWarnSevere(string.Format("CheckInDocument: Checkin of '{0}' failed. {1}", document_url, ex.Message));
                error_message = ex.GetBaseException().Message;
            }

            return result;
        }

        /// <summary>
        /// Deletes the item at document_url from the list doclib_id by sending a one-method
        /// UpdateListItems batch that identifies the item by its FileRef, returning true only on a
        /// zero error code.
        /// </summary>
        public bool DeleteDocument(string doclib_id, string document_url)
        {
            var result = false;

            Lists.Lists lists = new Lists.Lists();
            lists.PreAuthenticate = true;
            lists.Credentials = _credentials;
            lists.CookieContainer = _msoCookies;

            lists.Url = WebUrlFromPageUrl(document_url).SiteUrl + LISTS_WEB_SERVICE;
            // The template is filled in as a string first so the parsed batch already has
            // Cmd='Delete' before the FileRef field is added.
            var command_xml = CAML_BATCH_COMMAND.Replace(COMMAND_PLACEHOLDER, DELETE_COMMAND);
           
            //We need to construct the required DOM structure. A simple xml string isn't sufficient as the namespaces don't match
            var doc = new XmlDocument();
            doc.LoadXml(command_xml);
            // The FileRef field goes under the single Method element beside the empty ID field, so
            // the server finds the item by path instead of by ID.
            var delete_target_element = (XmlElement)doc.SelectSingleNode("/Batch/Method").AppendChild(doc.CreateElement("Field"));
            delete_target_element.SetAttribute("Name", "FileRef");
            // A text node escapes characters such as '&' in the path, which joining strings would
            // not do.
            delete_target_element.AppendChild(doc.CreateTextNode(GetFileRefFromURL(document_url)));


            var ciNode = doc.DocumentElement;

            var get_result = lists.UpdateListItems(doclib_id, ciNode);
            // InnerText joins every text node of the result, so this check passes only when the
            // result's only text is the zero error code; any error text or a different code sends
            // it to the error log.
            if (get_result.InnerText == "0x00000000")
            {
                result = true;
            }
            else
            {
                LogUpdateListItemsError(get_result);
            }

            return result;
        }

        public string GetFileRefFromURL(string url)
        {
            // The path is decoded after parsing, so escaped and plain URLs give the same path and
            // a '+' stays a '+'. A path of /Docs/a%20b.pdf gives "/Docs/a b.pdf".
            var page_url = new Uri(url);
            return Uri.UnescapeDataString(page_url.AbsolutePath);
        }

        /// <summary>
        /// Pulls ErrorCode and ErrorText out of an UpdateListItems result and logs them; any
        /// failure while doing so, such as a missing node, is swallowed so that logging an error
        /// never throws.
        /// </summary>
        private void LogUpdateListItemsError(XmlNode result_node)
        {
            try
            {
                XmlDocument resultdoc = new XmlDocument();
                // The node is copied into a new document so that XPath can run with a namespace
                // manager bound to that document's name table.
                resultdoc.LoadXml(result_node.OuterXml);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(resultdoc.NameTable);
                // Result elements are in the SharePoint SOAP namespace, so the XPath below needs
                // the "sp" prefix to match them.
                nsmgr.AddNamespace("sp", "http://schemas.microsoft.com/sharepoint/soap/");
                var ecn = resultdoc.SelectSingleNode("/sp:Results/sp:Result/sp:ErrorCode", nsmgr);
                string errorcode = ecn.InnerText;
                var etn = resultdoc.SelectSingleNode("/sp:Results/sp:Result/sp:ErrorText", nsmgr);
                string errortext = etn.InnerText;
                _logger.LogWarnNormal(string.Format("UpdateListItems result {0}: {1}", errorcode, errortext));
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Out-parameter wrapper over FrontPageRPC.GetContentTypes: content_types is null and the
        /// result false when a SharePointProxyException occurs; other exceptions still reach the
        /// caller.
        /// </summary>
        public bool GetContentTypes(string folder_url, out SPContentTypes content_types)
        {
            bool get_content_types_ok = false;


            content_types = null;

            try
            {
                content_types = _rpc.GetContentTypes(folder_url);

                get_content_types_ok = true;
            }
            catch (SharePointProxyException ex)
            {
                _logger.LogWarnSevere("GetContentTypes: Could not get content types for '{0}'. {1}", folder_url, ex.Message);
            }

            return get_content_types_ok;
        }

        /// <summary>
        /// Reads every item of list list_id on site_url into list_items using an empty query; any
        /// exception is logged and gives false, leaving list_items unchanged.
        /// </summary>
        public bool GetListItems(string site_url, string list_id, ref XmlNode list_items)
        {
            bool get_list_items_ok = false;

            try
            {
                Lists.Lists lists = new Lists.Lists();
                lists.PreAuthenticate = true;
                lists.Credentials = _credentials;
                lists.CookieContainer = _msoCookies;
                lists.Url = site_url + LISTS_WEB_SERVICE;

                XmlDocument xmldoc = new XmlDocument();

                XmlNode query = xmldoc.CreateNode(XmlNodeType.Element, "Query", "");
                XmlNode queryOptions = xmldoc.CreateNode(XmlNodeType.Element, "QueryOptions", "");
                
                // Recursive scope returns items from all subfolders, not only the library root.
                queryOptions.InnerXml = "<ViewAttributes Scope='Recursive' /><OptimizeFor>FolderUrls</OptimizeFor>";

                string rowLimit = "0";

                // The null arguments leave the view name, view fields and web ID to the server's
                // defaults; only the query, row limit and options are set.
                list_items = lists.GetListItems(list_id, null, query, null, rowLimit, queryOptions, null);

                get_list_items_ok = true;
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere(string.Format("GetListItems: Could not get list items for '{0}'. {1}", list_id, ex.Message));
            }

            return get_list_items_ok;
        }

        /// <summary>
        /// Looks up a single document by its FileRef in list list_id and builds an SPFile from the
        /// first row returned; it returns null when the service returns no row or when anything
        /// throws.
        /// </summary>
        public SPFileBase GetDocumentInfo(string list_id, string document_url)
        {
            SPFile file_info = null;
            try
            {
                Lists.Lists lists = new Lists.Lists();
                lists.PreAuthenticate = true;
                lists.Credentials = _credentials;
                lists.CookieContainer = _msoCookies;
                lists.Url = WebUrlFromPageUrl(document_url).SiteUrl + LISTS_WEB_SERVICE;

                XmlDocument xmldoc = new XmlDocument();

                XmlNode query = xmldoc.CreateNode(XmlNodeType.Element, "Query", "");
                XmlNode queryOptions = xmldoc.CreateNode(XmlNodeType.Element, "QueryOptions", "");
                // Unescaping and then escaping again normalises the URL, so "a%20b.docx" and "a
                // b.docx" both become "a%20b.docx" and an already escaped URL is not escaped
                // twice.
                document_url = Uri.UnescapeDataString(document_url);
                document_url = Uri.EscapeUriString(document_url);
                // The CAML filter compares FileRef with the path from SPHelper.FileRefFromURL, so
                // the lookup depends on that helper producing the same form the server stores.
                query.InnerXml = String.Format("<Where><Eq><FieldRef Name='FileRef' /><Value Type='Text'>{0}</Value></Eq></Where>", SPHelper.FileRefFromURL(document_url));
                queryOptions.InnerXml = "<ViewAttributes Scope='Recursive' /><OptimizeFor>FolderUrls</OptimizeFor>";
                // A row limit of one is enough because a FileRef identifies at most one item.
                string rowLimit = "1";

                XmlNode list_item = lists.GetListItems(list_id, null, query, null, rowLimit, queryOptions, null);
                _logger.LogInfoDetail("ListItemXml="+list_item.InnerXml);
                if (list_item == null)
                {
                    _logger.LogWarnNormal("GetDocumentInfo returned no results!");
                    return null;
                }

                // The result holds a "data" element whose "row" children are the items; only the
                // first row of the first data element is used, and both loops stop there.
                foreach (XmlNode node in list_item.ChildNodes)
                {
                    if (node.LocalName == "data")
                    {
                        foreach (XmlNode child_node in node.ChildNodes)
                        {
                            if (child_node.LocalName == "row")
                            {
                                // SPFile receives the re-escaped URL, not the caller's original
                                // string.
                                file_info = new SPFile(document_url, list_id, child_node);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere(string.Format("GetFileInfo: Could not get file info for '{0}'. {1}", document_url, ex.Message));
            }

            return file_info;
        }

        /// <summary>
        /// Fills item_names and item_ids with one entry per list item, in step, so the same index
        /// in both lists refers to the same item; it returns false only when the list items could
        /// not be read.
        /// </summary>
        public bool GetFieldValuesFromList(string site_url, string list_id, string field_name, ref List<string> item_names, ref List<string> item_ids)
        {
            XmlNode list_items = null;

            if (GetListItems(site_url, list_id, ref list_items))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.PreserveWhitespace = false;
                // Reloading without whitespace keeps FirstChild.FirstChild on the data element and
                // its children on the row elements, with no whitespace text nodes in between.
                xmldoc.LoadXml(list_items.OuterXml);

                // Fields will have the "ows_" prefix
                field_name = "ows_" + field_name;

                // Define the names of the fields we want to check for values both in the pre-specified order and in the got list order
                string[] field_names = { field_name, "ows_Title", "ows_LinkTitle", "ows_FileLeafRef", "NOT_FOUND" };




                // Each row's attributes are named "ows_" plus the field's internal name, which is
                // why the prefix is added to field_name above.
                foreach (XmlNode node in xmldoc.FirstChild.FirstChild.ChildNodes)
                {
                    foreach (string fieldname in field_names)
                    {
                        // The sentinel is only reached when every earlier name failed, because a
                        // found name breaks out of the loop first.
                        if (fieldname == "NOT_FOUND")
                        {
                            // We got to the end of the field names without finding any on the XmlElement
                            item_names.Add("(none)");
                            _logger.LogInfoDetail("IKFI.GetItemsFromLookupColumn: using (none) as item name");
                        }
                        else
                        {
                            try
                            {
                                _logger.LogInfoDetail(string.Format("IKFI.BrowseField: Trying fieldname {0}", fieldname));

                                // A missing attribute makes the indexer return null and .Value
                                // throw NullReferenceException, which the empty catch below turns
                                // into "try the next name".
                                string item_name = node.Attributes[fieldname].Value;
                                if (fieldname == "ows_FileLeafRef")
                                {
                                    // FileLeafRef values have the form "id;#name", so
                                    // "12;#report.docx" yields "report.docx".
                                    item_name = item_name.Split(new string[] { ";#" }, StringSplitOptions.None)[1];
                                }
                                item_names.Add(item_name);
                                _logger.LogInfoDetail(string.Format("IKFI.BrowseField: Found fieldname {0}", fieldname));
                                // We have found the first available field so break out of the field names loop
                                break;
                            }
                            catch (NullReferenceException) { }
                        }
                    }



                    // The ID is added for every row, whichever name was found, so item_ids stays
                    // the same length as item_names.
                    item_ids.Add(node.Attributes["ows_ID"].Value);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Fills item_names and item_ids from the UserGroup service, choosing site groups and
        /// users, groups only, the users of one group, or all site users from the two flags and
        /// user_group; any exception is logged and gives false.
        /// </summary>
        public bool GetFieldValuesFromUserInfoList(string site_url, bool get_users, bool get_groups, string user_group, ref List<string> item_names, ref List<string> item_ids)
        {
            bool get_field_values_ok = false;

            try
            {
                UserGroup.UserGroup ugsvc = new UserGroup.UserGroup();

                ugsvc.PreAuthenticate = true;
                ugsvc.Credentials = _credentials;
                ugsvc.CookieContainer = _msoCookies;
                ugsvc.Url = site_url + USERGROUP_WEB_SERVICE;

                
                // Both flags set: groups are added first and then users, and an entry whose ID is
                // already in item_ids (including entries present before the call) is skipped.
                if (get_users & get_groups)
                {
                    XmlNode node = ugsvc.GetGroupCollectionFromSite();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.PreserveWhitespace = false;
                    xmldoc.LoadXml(node.OuterXml);

                    foreach (XmlNode xmlnode in xmldoc.FirstChild.FirstChild.ChildNodes)
                    {
                        // The duplicate test uses item_ids alone, so names and IDs are always
                        // added as a pair or not at all.
                        if (!item_ids.Contains(xmlnode.Attributes["ID"].Value))
                        {
                            item_names.Add(xmlnode.Attributes["Name"].Value);
                            item_ids.Add(xmlnode.Attributes["ID"].Value);
                        }
                    }

                    node = ugsvc.GetUserCollectionFromSite();
                    xmldoc = new XmlDocument();
                    xmldoc.PreserveWhitespace = false;
                    xmldoc.LoadXml(node.OuterXml);

                    foreach (XmlNode xmlnode in xmldoc.FirstChild.FirstChild.ChildNodes)
                    {
                        if (!item_ids.Contains(xmlnode.Attributes["ID"].Value))
                        {
                            item_names.Add(xmlnode.Attributes["Name"].Value);
                            item_ids.Add(xmlnode.Attributes["ID"].Value);
                        }
                    }
                }
                else if (get_groups)
                {
                    XmlNode node = ugsvc.GetGroupCollectionFromSite();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.PreserveWhitespace = false;
                    xmldoc.LoadXml(node.OuterXml);

                    foreach (XmlNode xmlnode in xmldoc.FirstChild.FirstChild.ChildNodes)
                    {
                        if (!item_ids.Contains(xmlnode.Attributes["ID"].Value))
                        {
                            item_names.Add(xmlnode.Attributes["Name"].Value);
                            item_ids.Add(xmlnode.Attributes["ID"].Value);
                        }
                    }
                }
                else if (get_users && !string.IsNullOrEmpty(user_group))
                {
                    XmlNode node = ugsvc.GetUserCollectionFromGroup(user_group);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.PreserveWhitespace = false;
                    xmldoc.LoadXml(node.OuterXml);

                    foreach (XmlNode xmlnode in xmldoc.FirstChild.FirstChild.ChildNodes)
                    {
                        if (!item_ids.Contains(xmlnode.Attributes["ID"].Value))
                        {
                            item_names.Add(xmlnode.Attributes["Name"].Value);
                            item_ids.Add(xmlnode.Attributes["ID"].Value);
                        }
                    }
                }
                else
                {
                    // Reached when get_users and get_groups are both false, or when only get_users
                    // is set without a group name; this branch adds all site users without
                    // checking for duplicates.
                    XmlNode node = ugsvc.GetUserCollectionFromSite();
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.PreserveWhitespace = false;
                    xmldoc.LoadXml(node.OuterXml);

                    foreach (XmlNode xmlnode in xmldoc.FirstChild.FirstChild.ChildNodes)
                    {
                        item_names.Add(xmlnode.Attributes["Name"].Value);
                        item_ids.Add(xmlnode.Attributes["ID"].Value);
                    }
                }

                get_field_values_ok = true;
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere(string.Format("GetFieldValuesFromUserInfoList: Could not get user list items. {0}", ex.Message));
            }

            return get_field_values_ok;
        }

        #region Document Library

        /// <summary>
        /// The document library region delegates entirely to FrontPageRPC, so its exceptions and
        /// return values are whatever that class produces.
        /// </summary>
        public SPListBase DocumentLibraryFromURL(string url)
        {
            return _rpc.DocumentLibraryFromURL(url);
        }

        public bool DocumentFolderExists(string url)
        {
            return _rpc.DocumentFolderExists(url);
        }

        public bool DocumentLibraryExists(string url)
        {
            return _rpc.DocumentLibraryExists(url);
        }

		public bool CreateFolders(string folder_url)
		{
		    return _rpc.CreateFolders(folder_url);
		}

        /// <summary>
        /// Unlike the out-parameter overload above, this one lets FrontPageRPC exceptions reach the
        /// caller.
        /// </summary>
        public SPContentTypes GetContentTypes(string url)
        {
            // Query the URL to see which content types are available
            return _rpc.GetContentTypes(url);
        }

        public SPColumns GetColumns(string url)
        {
            return _rpc.GetColumns(url);
        }

        public SPColumnBase GetColumnById(string url, Guid column_id)
        {
            return _rpc.GetColumnById(url, column_id);
        }

        public SPContentTypeBase GetContentType(string url, string content_type_id)
        {
            return _rpc.GetContentType(url, content_type_id);
        }


        #endregion

        /// <summary>
        /// Passes the site's list collection back through the ref parameter by way of FrontPageRPC.
        /// </summary>
        public bool GetLists(string site_url, ref XmlNode lists)
        {
            return _rpc.GetLists(site_url, ref lists);
        }

        public DocumentInfo GetDocumentMetaInfo(string documentUrl)
        {
            return _rpc.GetDocumentMetaInfo(documentUrl);
        }

        /// <summary>
        /// Sets up logging, settings, credentials, optional claims cookies and the FrontPageRPC
        /// instance; it must be called before any other member, because they all use these fields.
        /// </summary>
        public bool Initialise(ConnectionOptions connection_options, PriraTor.Interfaces.ISystemSettings settings, PriraTor.Interfaces.ILogging logger)
        {
            try
            {
                _logger = new PluginLogger(logger);
                _settings = new PluginSettings(settings, _logger);
                _serverUrl = connection_options.Host;
                // Cookies are reset so that a repeated Initialise without claims authentication
                // does not keep cookies from an earlier connection.
                _msoCookies = null;

                #region Calculate which NetworkCredentials to use

                // All three values empty means the process identity is used through the default
                // network credentials.
                if (connection_options.UserName + connection_options.Password + connection_options.Domain == "")
                {
                    _credentials = CredentialCache.DefaultNetworkCredentials;
                    _logger.LogInfoDetail("Using default credentials");
                }
                else if (string.Compare(connection_options.UserName, "") != 0 && string.Compare(connection_options.Password, "") != 0 &&
                         string.Compare(connection_options.Domain, "") == 0)
                {
                    _credentials = new NetworkCredential(connection_options.UserName, connection_options.Password);
                    _logger.LogInfoDetail("Creating credentials from username & password");
                }
                else if (string.Compare(connection_options.UserName, "") != 0 && string.Compare(connection_options.Password, "") != 0 &&
                         string.Compare(connection_options.Domain, "") != 0)
                {
                    _credentials = new NetworkCredential(connection_options.UserName, connection_options.Password, connection_options.Domain);
                    _logger.LogInfoDetail("Creating credentials from username, password & domain");
                }

                if (connection_options.UseClaimsAuthentication)
                {
                    // Claims cookies are used together with any credentials chosen above; both are
                    // passed to every proxy.
                    _msoCookies = connection_options.ClaimsAuthenticationCookies;
                }

                #endregion

                _logger.LogInfoDetail("Initialising FrontPageRPC");
                // Created last so that it receives the final credentials and cookies; a later
                // change to either field is not seen by this instance.
                _rpc = new FrontPageRPC(_credentials, _msoCookies, _logger);

                return true;
            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere("Initialise: " + ex.Message);
                return false;
            }
        }

		/// <summary>
		/// Document sets are not supported by this connector: the method logs a user error and
		/// always throws, so it never returns.
		/// </summary>
		public bool CreateDocumentSet(string document_set_url, string content_type)
		{

            _logger.LogUserErrorMessage("Create DocumentSets functionality is not supported!");
            throw new SharePointProxyException("Create DocumentSets functionality is not supported!");

		}



        /// <summary>
        /// Writes metadata to an existing document with a one-method Update batch that names the
        /// item by FileRef and adds one Field per dictionary entry; it returns true only on a zero
        /// error code.
        /// </summary>
        public bool UpdateDocumentMetadata(SPFileBase file_info, Dictionary<string, string> metadata)
	    {
            var result = false;

            Lists.Lists lists = new Lists.Lists();
            lists.PreAuthenticate = true;
            lists.Credentials = _credentials;
            lists.CookieContainer = _msoCookies;
            // The site is derived from the document URL, while the list comes from
            // file_info.ListID, so both must refer to the same library.
            lists.Url = WebUrlFromPageUrl(file_info.URL).SiteUrl + LISTS_WEB_SERVICE;
            
            var command_xml = CAML_BATCH_COMMAND.Replace(COMMAND_PLACEHOLDER, UPDATE_COMMAND);
            var doc = new XmlDocument();
            doc.LoadXml(command_xml);
            //if the document has the value we need to add that here
            if (file_info.ServerVersion > SPHelper.SHAREPOINT_VERSION_2007)
            {
                // The ID field is filled in only when the file's ServerVersion constant is greater
                // than the 2007 one; on 2007 it stays empty and the item is found by FileRef
                // alone.
                doc.SelectSingleNode("/Batch/Method/Field[@Name='ID']").InnerText = file_info.ID;
            }
            var method_node = doc.SelectSingleNode("/Batch/Method");
            var update_target_element = (XmlElement)method_node.AppendChild(doc.CreateElement("Field"));
            update_target_element.SetAttribute("Name", "FileRef");
            update_target_element.AppendChild(doc.CreateTextNode(GetFileRefFromURL(file_info.URL)));
            foreach (var metadataKey in metadata.Keys)
            {
                XmlElement new_element = (XmlElement) method_node.AppendChild(doc.CreateElement("Field"));
                // Keys are passed through SPHelper.EncodeColumnName before use as field names, so
                // callers supply plain column names.
                new_element.SetAttribute("Name",SPHelper.EncodeColumnName(metadataKey));
                // Values are added as text nodes, so XML special characters in them are escaped
                // rather than parsed.
                new_element.AppendChild(doc.CreateTextNode(metadata[metadataKey]));
            }

            var ciNode = doc.DocumentElement;
            var get_result = lists.UpdateListItems(file_info.ListID, ciNode);
		    if (get_result.InnerText == "0x00000000")
		    {
		        result = true;
		    }
		    else
		    {
                LogUpdateListItemsError(get_result);
                // On failure the sent batch and the raw result are both logged at detail level, in
                // addition to the error code and text.
                _logger.LogInfoDetail(doc.OuterXml);
                _logger.LogInfoDetail(get_result.OuterXml);
		    }
            return result;
	    }

        /// <summary>
        /// Folder search is not available in this connector; the method always throws.
        /// </summary>
        public SPNode[] SearchForFolders(string url, string field_name, string condition, string search_text, int row_limit)
        {
            throw new Exception("The search for folders functionality is not supported with the Standard connector.");
        }

        /// <summary>
        /// Lists the children of a URL: a site URL (empty FileUrl) gives its document libraries
        /// and, when include_sites is set, its subsites; any other URL gives the subfolders of that
        /// folder, and also its files when include_files is set.
        /// </summary>
        public SPNode[] GetSubNodes(string url, bool include_sites, bool include_files)
		{
            try
            {

                var weburl = WebUrlFromPageUrl(url);
                // Append documents and folders to our node collection
                List<SPNode> sub_nodes = new List<SPNode>();

                // Detect the level of sharepoint the URL is for
                bool is_site_level = string.IsNullOrEmpty(weburl.FileUrl);
                // Libraries are listed before subsites, so callers see libraries first in the
                // array.
                if (is_site_level)
                {
                    SPNode[] libraries = GetLibraries(weburl);
                    // The helper methods return null on their own errors; AddRange then throws
                    // ArgumentNullException, which the catch below turns into a null result for
                    // the whole call.
                    sub_nodes.AddRange(libraries);
                }

                if (is_site_level && include_sites)
                {
                    // Get a collection of sites from the sharepoint site
                    SPNode[] sites = GetSubSites(weburl);
                    sub_nodes.AddRange(sites);
                }

                if (!is_site_level)
                {
                    SPNode[] folders = GetSubFolders(weburl, include_files);
                    sub_nodes.AddRange(folders);
                }

                return sub_nodes.ToArray();

            }
            catch (Exception ex)
            {
                _logger.LogWarnSevere("ISharePointProxy.GetSubFolders: " + ex.Message);
                // A null return, not an empty array, is how callers learn that listing failed.
                return null;
            }
		}

		/// <summary>
		/// Document upload method that handles the uploading of a new version of an existing document
		/// </summary>
		/// <param name="document_info">The SPFileBase object for the existing document</param>
		/// <param name="file_path">The local path of the document to upload</param>
		/// <param name="comments">Check in comments</param>
		/// <param name="abort_if_checkin_fails">Flag indicating whether to stop uploading if the document fails to check in</param>
		/// <returns>Boolean indicating whether the document was uploaded and checked in successfully</returns>
		private bool UploadNewVersion(SPFileBase document_info, string file_path, string comments, bool abort_if_checkin_fails)
		{
			// Starts as true so that an already checked-out document goes straight to the upload
			// step.
			bool result = true;

			// Check out the existing document
			if (!document_info.IsCheckedOut)
			{
				_logger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking out document");
				// A failed checkout sets result to false, but the upload below still runs; because
				// result stays false afterwards, check-in is then skipped.
				result = CheckOutDocument(document_info.URL);
				if (!result)
				{
					_logger.LogWarnNormal("Unable to checkout document: " + document_info.URL);
					_logger.LogUserErrorMessage("Unable to checkout document: " + document_info.URL);
				}
			}

			// Upload the new version of the document
			_logger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Uploading file");
            // No metadata to update here, just upload the file.
		    var extra_metadata = new DocumentPropertyCollection();
            // An empty property collection replaces the file content without changing its
            // metadata.
            if (!UploadFile(file_path, document_info.URL, extra_metadata))
			{
			    _logger.LogWarnNormal("Unable to upload file: " + document_info.URL);
                _logger.LogUserErrorMessage("Unable to upload file: " + document_info.URL);
                result = false;
			}

			// Checkin the document
			if (result)
			{
				_logger.LogInfoNormal("ISharePointProxy.UploadNewVersion: Checking in document");
                var error_message = "";
				// Both operands are evaluated, so CheckInDocument always runs; a failed check-in
				// lowers the result only when abort_if_checkin_fails is set, otherwise the upload
				// still counts as a success.
				if (!CheckInDocument(document_info.URL, comments, out error_message)&abort_if_checkin_fails)
				{
                    _logger.LogUserErrorMessage("Unable to checkin document - " + error_message);
					result = false;
				}
			}

			return result;
		}

		/// <summary>
		/// Document upload method that handles the uploading of a new document
		/// </summary>
		/// <param name="file_path">The local path of the document to upload</param>
		/// <param name="destination_uri">The destination Uri for the new document</param>
		/// <param name="content_type_name">The content type of the new document</param>
		/// <param name="document_fields">A list of metadata field values</param>
		/// <param name="abort_if_checkin_fails">Flag indicating whether to stop uploading if the document fails to check in</param>
		/// <returns>Boolean indicating whether the document was uploaded and checked in successfully</returns>
		private bool UploadNewDocument(string file_path, string destination_uri, string library_id, string content_type_name, List<MetadataField> document_fields, bool abort_if_checkin_fails)
		{
			// Tracks the outcome through the steps; each later step runs only while it is still
			// true, and delete_file_on_error decides whether a failure removes the uploaded file.
			bool result = true;

			// Upload the document - this sets the metadata for the filename and title only
			_logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Uploading file");
			DocumentPropertyCollection extra_metadata = new DocumentPropertyCollection();

            // Create a Dictionary to store all the fields. This will allow any hidden note values to be added
            // to the same collection, rather than having a key with mutliple values.
            Dictionary<string, string> fields_dict = new Dictionary<string, string>();
            SPColumns columns = null;
            // Set the values for all the document metadata fields
            foreach (MetadataField document_field in document_fields)
            {
                // Taxonomy fields need two entries: the hidden note column that holds the term
                // values and the visible field itself.
                if (document_field.Type == "TaxonomyFieldType" || document_field.Type == "TaxonomyFieldTypeMulti")
                {
                    // Taxonomy fields expect the value to be specially formatted, we need to look up the 
                    // term id and write this to a hidden note field before we can set this field.

                    // To get around this we need to query the content types to see which columns are available,
                    // then get the column details for the one we require
            
                    // This only needs to happen on a single taxonomy field, as opposed to multiple 
                    // instances of this field type
                    if (!string.IsNullOrEmpty(document_field.Value) && !string.IsNullOrEmpty(content_type_name))
                    {
                        // Column definitions are fetched once per upload, on the first taxonomy
                        // field that has a value, and reused for the rest.
                        if (columns == null)
                        {
                            _logger.LogInfoNormal("Getting site content types");
                            columns = _rpc.GetColumns(destination_uri);
                            
                        }

                        if (columns!=null)
                        {
                            _logger.LogInfoNormal("Searching for taxonomy field info");
                            // Search for the column and if found get the textfield id
                            var taxonomy_field = columns.GetColumnByName(document_field.Name);
                            if (taxonomy_field != null)
                            {
                                // Search for the textfield column and get it's name
                                _logger.LogInfoNormal("Searching for taxonomy hidden text field");
                                // The taxonomy column's TextField points to the hidden note column
                                // by ID, so the lookup goes from the visible name to that ID and
                                // then to the column.
                                var taxonomy_note_field = columns.GetColumnByID(taxonomy_field.TextField);
                                if (taxonomy_note_field != null)
                                {
                                    _logger.LogInfoNormal("Adding hidden text field: " + taxonomy_note_field.DisplayName);
                                    // The note value drops every "-1;", so "-1;#Red;-1;#Blue"
                                    // becomes "#Red;#Blue".
                                    fields_dict.Add(taxonomy_note_field.Name, document_field.Value.ToString().Replace("-1;", ""));
                                }
                            }
                        }
                    }

                    // Add the main taxonomy field, regardless of whether we have managed to
                    // find the hidden note text field
                    if (document_field.Type == "TaxonomyFieldTypeMulti")
                    {
                        _logger.LogInfoDetail("Adding TaxonomyTypeFieldMulti values");
                        
                        // Semicolons not followed by '#' separate terms and become line breaks, so
                        // "-1;#Red;-1;#Blue" becomes "-1;#Red", a newline, then "-1;#Blue"; the
                        // ";#" inside each term is kept.
                        fields_dict.Add(document_field.Name,
                            Regex.Replace(document_field.Value, @";(?!#)", Environment.NewLine));
                    }
                    else
                    {
                        _logger.LogInfoDetail("Adding TaxonomyTypeField value");
                        fields_dict.Add(document_field.Name, document_field.Value);
                    }
                }
                else
                {
                    fields_dict.Add(document_field.Name,document_field.Value);
                }

                
            }

            // A non-empty Title is sent as a document property with the upload itself, so the file
            // is created with its title already set.
            if (fields_dict.ContainsKey("Title") && fields_dict["Title"] != "")
            {
                // the title field has to be set on creation
                // This also works around issues with the installed version of Sharepoint (incorrect version numbering)
                _logger.LogInfoDetail("ISharePointProxy.UploadNewDocument: Detected Title '" + fields_dict["Title"] + "'");
                extra_metadata.Add(new DocumentProperty("Title", fields_dict["Title"]));
            }
            // The content type also goes with the upload, so the new document is created with that
            // type rather than the library default.
            if(!string.IsNullOrEmpty(content_type_name))
            {
                // add the content type to the metadata for the new document
                _logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Using ContentType " + content_type_name);
                extra_metadata.Add(new DocumentProperty("ContentType", content_type_name));
            }

			// The put carries only Title and ContentType; all other fields are written later by
			// UpdateDocumentMetadata.
			if (!UploadFile(file_path, destination_uri, extra_metadata))
			{
			    _logger.LogWarnNormal("Unable to upload file: " + destination_uri);
			    _logger.LogUserErrorMessage("Unable to upload file: " + destination_uri);
				result = false;
			}

			bool delete_file_on_error = false;
			SPFileBase document_info = null;
			bool is_checked_out = false;
			if (result)
			{
				// Get the SPFile for the document
				_logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Getting document info");
				// The document is read back after the upload to get its list item data, which
				// UpdateDocumentMetadata needs, and its current checkout state.
				document_info = GetDocumentInfo(library_id, destination_uri);

				if (document_info != null)
				{
				    is_checked_out = document_info.IsCheckedOut;
				    result = true;
				}
				else
				{
				    _logger.LogWarnNormal("Unable to get document info: " + destination_uri);
                    _logger.LogUserErrorMessage("Unable to get document info: " + destination_uri);
					// From here on the file exists on the server, so later failures mark it for
					// deletion to avoid leaving a half-created document behind.
					delete_file_on_error = true;
					result = false;
				}
			}

            bool skip_metadata_and_checkin = false;
            
            // When Title is the only field it was already set by the upload, so checkout and the
            // metadata update are skipped; an empty dictionary does not match this test and still
            // goes through checkout and an update with no fields.
            if (fields_dict.Count == 1 && fields_dict.ContainsKey("Title"))
            {
                _logger.LogInfoDetail("Only title field specified. Skipping checkout and update metadata functions");
                skip_metadata_and_checkin = true;
            }
			if (result && !is_checked_out && !skip_metadata_and_checkin)
			{
				// Check out the document
				_logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking out document");
				// is_checked_out follows the checkout result, so a failed checkout does not lead
				// to a check-in attempt below.
				result = CheckOutDocument(destination_uri);
                is_checked_out = result;
				if (!result)
				{
				    _logger.LogWarnNormal("Unable to checkout document: " + destination_uri);
                    _logger.LogUserErrorMessage("Unable to checkout document: " + destination_uri);
					delete_file_on_error = true;
				}
			}

            if (result && !skip_metadata_and_checkin)
			{
			    // Only update metadata if more than just the title is set - If title is set it is
			    // set on initial upload.
                _logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Updating document metadata");
                // The metadata update sends every entry in fields_dict, including Title and any
                // hidden taxonomy note fields.
                result = UpdateDocumentMetadata(document_info, fields_dict);
                
                if (!result)
				{
				    _logger.LogWarnNormal("Unable to update document metadata: " + destination_uri);
                    _logger.LogUserErrorMessage("Unable to update document metadata: " + destination_uri);
					delete_file_on_error = true;
				}
			}

            // Check-in also runs when the document came back already checked out, even if the
            // metadata steps were skipped.
            if (result && is_checked_out)
			{
				// Checkin the document
				_logger.LogInfoNormal("ISharePointProxy.UploadNewDocument: Checking in document");
			    string comment = "";
                string error_message="";
				// A failed check-in only fails the upload, and deletes the file, when
				// abort_if_checkin_fails is set.
				if (!CheckInDocument(destination_uri, comment, out error_message) && abort_if_checkin_fails)
				{
                    _logger.LogUserErrorMessage("Unable to checkin document - " + error_message);
                    delete_file_on_error = true;
					result = false;
				}
			}

			// Deletion happens only for failures after a successful upload; a failed upload has
			// nothing to delete and leaves delete_file_on_error false.
			if (!result && delete_file_on_error)
			{
				// If we have had an unexpected error then delete te uploaded document
				_logger.LogWarnSevere("Deleting uploaded document due to previous error.");
				// The delete result is not checked, so the method returns false whether or not the
				// cleanup worked.
				DeleteDocument(library_id, destination_uri);
			}

			return result;
		}

        /// <summary>
        /// Uploads a document to the specified destination_uri checking in the document with the 
        /// supplied comments. This function is also used to replace the document at the destination_uri.
        /// </summary>
        /// <param name="document_path">The path of the document to upload.</param>
        /// <param name="destination_uri">The destination uri to upload the document to.</param>
        /// <param name="content_type">The content type to use when uploading, this is required if not replacing a document.</param>
        /// <param name="comments">Comments for the check in once finished uploading.</param>
        /// <param name="document_fields">Metadata fields to apply to the uploaded document.</param>
        /// <param name="document_permissions">Permissions to apply to the uploaded document.</param>
        /// <param name="abort_if_checkin_fails">Whether to delete the document on a failed checkin.</param>
        /// <param name="upload_method">Wether to upload a document, or replace a document.</param>
        /// <returns>Whether the document was uploaded successfully.</returns>
        public bool UploadDocument(string document_path, string destination_uri, string library_id, string content_type, string comments, List<MetadataField> document_fields, DocumentPermission[] document_permissions, bool abort_if_checkin_fails, DocumentUploadMethods upload_method)
		{
			// result is returned as is when a replacement is aborted; otherwise it takes the
			// result of the chosen upload path.
			bool result = true;
            bool continue_upload = true;

            // Permissions are refused before anything is sent to the server, so nothing is
            // uploaded when they are given.
            if (document_permissions != null && document_permissions.Length != 0)
            {
                throw new NotSupportedException("Document permissions are not supported, use the Advanced connector instead");
            }
            // Detect whether a document exists at the uri
            SPFileBase document_info = GetDocumentInfo(library_id, destination_uri);
			bool document_exists_at_uri = document_info != null;

            // ReplaceDocument deletes the existing document first, so the upload that follows
            // creates a brand-new item with fresh metadata instead of a new version.
            if (document_exists_at_uri && upload_method == DocumentUploadMethods.ReplaceDocument)
            {
                if (DeleteDocument(library_id, destination_uri))
                {
                    _logger.LogInfoNormal("Original document removed successfully");
                    document_exists_at_uri = false;
                }
                else
                {
                    _logger.LogUserErrorMessage(
                        "Unable to delete original document at '{0}'. Aborting Replace Document.", destination_uri);
                    // If the delete fails, the upload is skipped entirely so that the original
                    // document is left untouched.
                    continue_upload = false;
                    result = false;
                }
            }

            if (continue_upload)
            {
                if (document_exists_at_uri)
                {
                    // We already have a document at this url, so we must be replacing an existing document
                    _logger.LogInfoDetail("Document detected at Uri. Using UploadNewVersion");
                    // The new-version path applies no document_fields or content type; only the
                    // file content and the check-in comment change.
                    result = UploadNewVersion(document_info, document_path, comments,
                        abort_if_checkin_fails);
                }
                else
                {
                    // We don't already have an existing document at this url, so we must be uploading a new
                    //document to a document library or a document set
                    _logger.LogInfoDetail("Folder detected at Uri. Using UploadNewDocument");
                    // comments are not passed on here, so a new document is checked in with an
                    // empty comment.
                    result = UploadNewDocument(document_path, destination_uri, library_id, content_type,
                        document_fields, abort_if_checkin_fails);
                }
            }

		    return result;
		}

		/// <summary>
		/// Parses a date/time string with the current culture and gives it back in the form
		/// yyyy-MM-ddTHH:mm:ssZ, returning false and a null value when parsing fails.
		/// </summary>
		public bool FormatDateTimeString(string date_time_string, out string formatted_value)
		{
			bool result = false;
			
            formatted_value = null;
			try
			{
				DateTime dt = DateTime.Parse(date_time_string);
				// 'T' and 'Z' are written literally and the value is not converted to UTC, so a
				// parsed time of 14:05:09 appears as "14:05:09Z" whatever its original offset.
				formatted_value = dt.ToString(@"yyyy-MM-ddTHH:mm:ssZ");
				result = true;
			}
			catch (Exception ex)
			{
				_logger.LogWarnSevere("FormatDateTimeValue Ex: " + ex.Message);
				result = false;
			}

			return result;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Streams a local file to destination_uri through FrontPageRPC with the given document
		/// properties, returning false on any exception, including a missing or unreadable file.
		/// </summary>
		private bool UploadFile(string file_path, string destination_uri, DocumentPropertyCollection properties)
		{
            try
            {
                _logger.LogInfoNormal("Opening file stream");
                // The using block closes the file handle when PutDocument returns or throws.
                using (Stream fs = System.IO.File.OpenRead(file_path))
                {
                    _logger.LogInfoNormal("Stream Length = " + fs.Length);
                    _rpc.PutDocument(destination_uri, fs, properties);
                    _logger.LogInfoNormal("Completed PutDocument");
                }
                
				return true;
			}
			catch (Exception ex)
			{
				_logger.LogWarnSevere("ISharePointProxy.CreateFile: " + ex.Message);
				return false;
			}
		}

        /// <summary>
		/// Function for retrieving an array of SubSites for the current site
		/// </summary>
		private SPNode[] GetSubSites(WebUrl weburl)
		{
			try
			{
				Webs.Webs webs = new Webs.Webs();
				webs.Credentials = _credentials;
				webs.CookieContainer = _msoCookies;
				webs.Url = weburl.SiteUrl + WEBS_WEB_SERVICE;
                webs.AllowAutoRedirect = true;

                // GetWebCollection returns one child element per subsite, carrying Title and Url
                // attributes.
                XmlNode nodes = webs.GetWebCollection();
				List<SPNode> sub_nodes = new List<SPNode>();
				if (nodes.HasChildNodes)
				{
					foreach (XmlNode node in nodes.ChildNodes)
					{
						var new_spnode = new SPNode();

						// Sites are given an empty ID, unlike libraries and folders, which take
						// their list or item ID.
						new_spnode.ID = string.Empty;
						new_spnode.Name = node.Attributes["Title"].Value;
						new_spnode.URL = node.Attributes["Url"].Value;
						// Derive the server relative url from the full url
                        new_spnode.ServerRelativeURL = new Uri(new_spnode.URL).PathAndQuery; 
						new_spnode.Type = SPNodeType.SITE;

						sub_nodes.Add(new_spnode);
					}
				}

                return sub_nodes.ToArray();
			}
			catch (Exception ex)
            {
			    _logger.LogWarnNormal("ISharePointProxy.GetSubSites: " + ex.Message);
				return null;
			}
		}

        /// <summary>
        /// Returns one LIBRARY node per visible document library on the site, an empty array when
        /// there are none, or null on any error, including a missing attribute.
        /// </summary>
        private SPNode[] GetLibraries(WebUrl weburl)
        {
            try
            {
                Lists.Lists lists = new Lists.Lists();

                lists.PreAuthenticate = true;
                lists.Credentials = _credentials;
                lists.CookieContainer = _msoCookies;
                lists.Url = weburl.SiteUrl + LISTS_WEB_SERVICE;

                XmlNode nodes = lists.GetListCollection();

                List<SPNode> sub_nodes = new List<SPNode>();

                if (nodes.HasChildNodes)
                {
                    foreach (XmlNode node in nodes.ChildNodes)
                    {
                        var attributes = node.Attributes;
                        
                        bool is_library = Convert.ToInt32(attributes["ServerTemplate"].Value) == 101;
                        // Hidden libraries are left out; only the exact string "True" counts as
                        // hidden.
                        bool hidden = (attributes["Hidden"].Value == "True");

                        var add_node = is_library && !hidden;
                        if (add_node)
                        {
                        
                            var new_spnode = new SPNode();

                            new_spnode.ID = attributes["ID"].Value;
                            new_spnode.Name = attributes["Title"].Value;
                            new_spnode.Type = SPNodeType.LIBRARY; 
                            var lib_path= attributes["DefaultViewUrl"].Value;

                            // The library path is its default view URL minus the standard view
                            // page, so "/sites/a/Docs/Forms/AllItems.aspx" becomes
                            // "/sites/a/Docs"; a library whose default view is another page keeps
                            // the page in its path.
                            lib_path = lib_path.Replace(@"/Forms/AllItems.aspx", "");
                            
                            new_spnode.ServerRelativeURL = lib_path;
                            // The absolute URL is built from the configured host, not from the
                            // site URL, because lib_path is already server-relative.
                            new_spnode.URL = SharePoint.Interfaces.SPHelper.UrlJoin(_serverUrl, lib_path);

                            sub_nodes.Add(new_spnode);
                        }
                    }
                }

                return sub_nodes.ToArray();
            }
            catch (Exception ex)
            {
                _logger.LogWarnNormal("ISharePointProxy.GetLibraries: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lists the folders, and optionally the files, directly inside the folder named by weburl,
        /// as SPNode entries; any error is logged and gives null.
        /// </summary>
        private SPNode[] GetSubFolders(WebUrl weburl, bool include_files)
		{
			try
			{
                // The library is found by the first segment of the URL's file part; an empty ID
                // from a failed lookup is passed on to GetListItems as is.
                var library_id = GetDocumentLibraryID(weburl.SiteUrl, weburl.ListRootFolder);
			    Lists.Lists lists = new Lists.Lists();

			    lists.PreAuthenticate = true;
			    lists.Credentials = _credentials;
			    lists.CookieContainer = _msoCookies;
			    lists.Url = SPHelper.UrlJoin(weburl.SiteUrl, LISTS_WEB_SERVICE);

			    XmlDocument xmldoc = new XmlDocument();

			    XmlNode query = xmldoc.CreateNode(XmlNodeType.Element, "Query", "");
			    XmlNode queryOptions = xmldoc.CreateNode(XmlNodeType.Element, "QueryOptions", "");

			    // The Folder query option restricts the results to items directly in that folder
			    // rather than the whole library.
			    queryOptions.InnerXml = string.Format("<Folder>{0}</Folder>",SPHelper.UrlJoin(weburl.SiteUrl,weburl.FileUrl));

                string rowLimit = "0";

			    XmlNode list_items = lists.GetListItems(library_id, null, query, null, rowLimit, queryOptions, null);
			    
                // Rows are in the rowset namespace and the z prefix, so the XPath needs both
                // prefixes bound.
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(new XmlDocument().NameTable);
                nsmgr.AddNamespace("rs", "urn:schemas-microsoft-com:rowset");
                nsmgr.AddNamespace("z", "#RowsetSchema");
			    
                XmlNodeList list_item_nodes = list_items.SelectNodes("/rs:data/z:row", nsmgr);
				
                List<SPNode> sub_nodes = new List<SPNode>();
				foreach (XmlNode list_item_node in list_item_nodes)
				{
				    XmlAttributeCollection AttributeCollection = list_item_node.Attributes;
				    // FSObjType values have an "id;#type" form, and the trailing digits give the
				    // type, so "12;#1" yields "1" (folder) and "12;#0" yields "0" (file).
				    string file_system_object_type = Regex.Match(AttributeCollection["ows_FSObjType"].Value, @"([0-9])+$").Value;

				    // Folders are always included; files only when include_files is set; any other
				    // type value is skipped.
				    if (file_system_object_type == "1" || (file_system_object_type == "0" && include_files))
				    {
				        var new_node = new SPNode();
				        if (AttributeCollection["ows_ID"] != null)
				        {
				            new_node.ID = AttributeCollection["ows_ID"].Value;
				        }
				        if (AttributeCollection["ows_LinkFilename"] != null)
				        {
				            new_node.Name = AttributeCollection["ows_LinkFilename"].Value;
				        }
				        // LinkFilenameNoMenu, when present, overrides LinkFilename because it is
				        // read second.
				        if (AttributeCollection["ows_LinkFilenameNoMenu"] != null)
				        {
				            new_node.Name = AttributeCollection["ows_LinkFilenameNoMenu"].Value;
				        }

				        switch (file_system_object_type)
				        {
				            case "0":
				                new_node.Type = SPNodeType.FILE;
				                break;
				            case "1":
				                new_node.Type = SPNodeType.FOLDER;
				                break;
				        }

				        if (AttributeCollection["ows_FileRef"] != null)
				        {
				            // FileRef also has an "id;#path" form; the last piece after splitting
				            // on '#' is taken as the server-relative path, so
				            // "12;#sites/a/Docs/Sub" gives "sites/a/Docs/Sub".
				            string[] fileref = AttributeCollection["ows_FileRef"].Value.Split('#');
				            new_node.ServerRelativeURL = fileref[fileref.GetUpperBound(0)];
				            new_node.URL = SPHelper.UrlJoin(_serverUrl, new_node.ServerRelativeURL);
				        }
				        sub_nodes.Add(new_node);
				    }
				}

				return sub_nodes.ToArray();
			}
			catch (Exception ex)
			{
                _logger.LogException(ex);
                return null;
			}
		}

		/// <summary>
		/// Helper function that creates the Workflow WebService
		/// </summary>
		private Workflow.Workflow CreateWorkflowService(WebUrl weburl)
		{
			Workflow.Workflow workflow = new Workflow.Workflow();
			workflow.PreAuthenticate = true;
			workflow.Credentials = _credentials;
			workflow.CookieContainer = _msoCookies;
			workflow.Url = weburl.SiteUrl + "/_vti_bin/workflow.asmx";
			return workflow;
		}

        /// <summary>
        /// Returns the workflow templates available to the library that contains url; on any
        /// exception it logs and returns the templates collected up to that point, which is an
        /// empty array when nothing was read.
        /// </summary>
        public WorkflowTemplate[] GetLibraryWorkflowTemplates(string url)
	    {
            WorkflowTemplate[] wtArray = new WorkflowTemplate[0];
	        try
	        {
	            WebUrl weburl = WebUrlFromPageUrl(url);

	            // Create the workflow service and associate it to the library or folder
	            var wfService = CreateWorkflowService(weburl);
	            // The first segment of the file part is taken as the library root, so a FileUrl of
	            // "Docs/Sub/a.docx" asks for templates of "site/Docs/".
	            var libraryRoot = weburl.FileUrl.Split('/')[0];
	            var itemUrl = SPHelper.UrlJoin(weburl.SiteUrl, libraryRoot);
	            // The trailing slash is forced so that the item URL names the library folder
	            // itself, whether or not UrlJoin already added one.
	            itemUrl = itemUrl.TrimEnd('/')+"/";
	            _logger.LogInfoNormal("Getting workflow templates for item: "+itemUrl);
	            var templateListNode = wfService.GetTemplatesForItem(itemUrl);

	            _logger.LogInfoDetail("Parsing template XmlNode to XElement");
                // The SOAP result is reparsed as an XElement so that LINQ to XML can query it by
                // namespace-qualified names.
                var templates = XElement.Parse(templateListNode.OuterXml);
                // The namespace is required to do queries on the result object
                XNamespace ns = templates.GetDefaultNamespace();
                // The web service return schema for WorkflowTemplates includes 
                // an additional node level that we need to include in our query
                XName xname = XName.Get("WorkflowTemplates", ns.NamespaceName);
                // Query through the results node.
	            foreach (XElement template in templates.Element(xname).Elements())
	            {
                    // Create the Workflow template object for this workflow instance
                    WorkflowTemplate wt = new WorkflowTemplate();

                    // Name, Description, TemplateId and BaseId are read without null checks, so a
                    // template that lacks any of them throws and ends the loop, keeping only the
                    // earlier templates.
                    wt.Name = template.Attribute("Name").Value;
                    wt.Description = template.Attribute("Description").Value;
                    xname = XName.Get("WorkflowTemplateIdSet", ns.NamespaceName);
                    var templateIdSet = template.Element(xname);
                    wt.TemplateId = new Guid(templateIdSet.Attribute("TemplateId").Value);
                    wt.BaseId = new Guid(templateIdSet.Attribute("BaseId").Value);

                    // The array grows by one slot per template, so every finished template is
                    // already stored if a later one throws.
                    Array.Resize(ref wtArray, wtArray.Length + 1);
                    wtArray[wtArray.GetUpperBound(0)] = wt;
	            }

	        }
	        catch (Exception ex)
	        {
	            _logger.LogException(ex);
	        }

	        return wtArray;
	    }

        /// <summary>
        /// Starts the workflow template whose name matches template_name, ignoring case, on the
        /// document; it returns false when no template matches or when any call throws.
        /// </summary>
        public bool StartWorkflow(string document_url, string template_name)
	    {
	        // Guid.Empty marks "no template found" until a name match fills it in.
	        Guid guid = Guid.Empty;
	        string sAssociationData = null;

	        try
	        {

                WebUrl weburl = WebUrlFromPageUrl(document_url);

                // Create the workflow service and associate it to the library or folder
                var wfService = CreateWorkflowService(weburl);

                _logger.LogInfoNormal("Getting workflow templates for item: " + document_url);
                // Templates are requested for the document URL itself, unlike
                // GetLibraryWorkflowTemplates, which asks for the library root.
                var templateListNode = wfService.GetTemplatesForItem(document_url);

                _logger.LogInfoDetail("Parsing template XmlNode to XElement");
                // We have to be carefull with the XName class as we are dealing with a string and NOT a node!                
                var templates = XElement.Parse(templateListNode.OuterXml);
                // The namespace is required to do queries on the result object
                XNamespace ns = templates.GetDefaultNamespace();
                // The web service return schema for WorkflowTemplates includes 
                // an additional node level that we need to include in our query
                XName xname = XName.Get("WorkflowTemplates",ns.NamespaceName);
                // Query through the results node.
                var templatesNode = templates.Element(xname);
                // Loop through each returned workflow template
                foreach (var template in templatesNode.Elements())
                {
                    // Search for the template that was requested by name
                    if (string.Compare(template.Attribute("Name").Value, template_name, true) == 0)
                    {
                        // In this case all the data we need is available in attributes, but
                        // we must remember to add the namespace to the xname.
                        xname = XName.Get("WorkflowTemplateIdSet",ns.NamespaceName);
                        var templateIdSet = template.Element(xname);
                        guid = new Guid(templateIdSet.Attribute("TemplateId").Value);
                        // The AssociationData child node is a string element!
                        xname = XName.Get("AssociationData", ns.NamespaceName);
                        // The association data is read as element text, which turns any XML markup
                        // it contains into a string, ready to be reparsed below.
                        sAssociationData = template.Element(xname).Value;

                    }
                }
                // Check that we found the correct workflow template id
	                if (guid == Guid.Empty)
	                {
	                    _logger.LogWarnSevere ("Unable to find specified template name");
	                    return false;
	                }

	                var xmldoc = new XmlDocument();
	                var AssociationData = xmldoc.CreateNode(XmlNodeType.Element, "AssociationData", "");

	                // Setting InnerXml parses the association data string back into XML children
	                // of a new AssociationData element, which is then sent with the start request.
	                AssociationData.InnerXml = sAssociationData;
	                _logger.LogInfoNormal(string.Format("Starting workflow '{0}' on document {1}", template_name, document_url));
                    wfService.StartWorkflow(document_url, guid, AssociationData);

	                return true;

	        }
	        catch (Exception ex)
	        {
	            _logger.LogException(ex);
                return false;
            }

	    }

		#endregion

    }
   
}
