// Part of the SharePoint server stand-in (see SharePointServer.cs): the SharePoint 2007 web services that the
// SharePoint plug-in's "Standard" connector (092) calls, answered from the same site: FrontPage Server Extensions RPC
// (shtml.dll "url to web url"; author.dll getDocsMetaInfo, create url-directories, put document, checkin document,
// uncheckout document) and the Lists service (lists.asmx GetListCollection, GetList, GetListContentTypes,
// GetListContentType, GetListItems, UpdateListItems, CheckOutFile). Unknown webs, lists, items and methods are refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace SharePointStandIn
{
    public partial class SharePointServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace ListsNs = "http://schemas.microsoft.com/sharepoint/soap/";
        private static readonly XNamespace Rowset = "urn:schemas-microsoft-com:rowset";
        private static readonly XNamespace Row = "#RowsetSchema";

        /// <summary>A FrontPage RPC call: the method's form on the body's first line and, for "put document", the file after it.</summary>
        private string FrontPageRpc(string web_path, byte[] body, SPUser user)
        {
            int newline = Array.IndexOf(body, (byte)'\n');
            var form = Encoding.UTF8.GetString(body, 0, newline < 0 ? body.Length : newline).Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? HttpUtility.UrlDecode(p[1]) : "");
            string method = form["method"].Split(':')[0];
            try
            {
                if (method == "url to web url")
                {
                    string page = Uri.UnescapeDataString(form["url"]);
                    var at = WebAt(page) ?? throw new ArgumentException("There is no Web named \"" + page + "\".");
                    return Rpc(method, "<p>webUrl=" + at.ServerRelativeUrl + "\n<p>fileUrl=" + page.Substring(at.ServerRelativeUrl.TrimEnd('/').Length).TrimStart('/') + "\n");
                }
                var web = WebAt(web_path) ?? throw new ArgumentException("There is no Web named \"" + web_path + "\".");
                string Full(string name) => web.ServerRelativeUrl.TrimEnd('/') + "/" + name.Trim('/');
                switch (method)
                {
                    case "getDocsMetaInfo":
                        string name = form["url_list"].Trim('[', ']'), full = Full(name);
                        var item = FindItem(full);
                        bool folder = item == null ? ListAt(full) is SPList list && Same(list.RootFolder, full) : item.IsFolder;
                        // Each name comes back without the meta_info list of vti_ properties that
                        // the real server sends after every document_name and url entry.
                        return Rpc(method, "<p>document_list=\n<ul>\n" + (item != null && !item.IsFolder ? "<li>document_name=" + name + "\n" : "")
                            + "</ul>\n<p>urldirs=\n<ul>\n" + (folder ? "<li>url=" + name + "\n" : "") + "</ul>\n");
                    case "create url-directories":
                        foreach (Match m in Regex.Matches(form["urldirs"], @"url=([^;\]]+)"))
                        {
                            string dir = Full(m.Groups[1].Value);
                            var holder = ListAt(dir) ?? throw new ArgumentException("No document library holds " + dir);
                            var existing = FindItem(dir);
                            if (existing != null && !existing.IsFolder) throw new ArgumentException("A file named " + dir + " already exists.");
                            if (existing == null && !Same(holder.RootFolder, dir)) holder.AddFolder(dir.Substring(holder.RootFolder.Length));
                        }
                        return Rpc(method, "<p>message=successfully created directories\n");
                    case "put document":
                        string document = Full(Unescape(Regex.Match(form["document"], @"document_name=((?:\\.|[^;\]\\])+)").Groups[1].Value));
                        var meta = Regex.Matches(form["document"], @"(vti_\w+);SW\|((?:\\.|[^;\]\\])*)").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => Unescape(m.Groups[2].Value));
                        var library = ListAt(document) ?? throw new ArgumentException("No document library holds " + document);
                        string type = meta.TryGetValue("vti_contenttype", out string type_name)
                            ? (library.ContentTypes.FirstOrDefault(c => c.Name == type_name) ?? throw new ArgumentException("The content type " + type_name + " does not exist.")).Id : null;
                        // Any document property other than vti_title and vti_contenttype is
                        // refused, whereas the real server also stores further properties in the
                        // library's matching columns.
                        if (meta.Keys.Any(k => k != "vti_title" && k != "vti_contenttype")) throw new ArgumentException("Unknown document property " + meta.Keys.First(k => k != "vti_title" && k != "vti_contenttype"));
                        PutFile(document, body.Skip(newline + 1).ToArray(), form["put_option"].Contains("overwrite"), user);
                        var stored = FindItem(document);
                        if (type != null) stored.ContentTypeId = type;
                        if (meta.TryGetValue("vti_title", out string title)) stored.Values["Title"] = title;
                        return Rpc(method, "<p>message=successfully put document '" + WebUtility.HtmlEncode(document) + "'\n");
                    case "checkin document":
                    case "uncheckout document":
                        string checked_in = Full(form["document_name"]);
                        var file = FindItem(checked_in);
                        if (file == null || file.IsFolder) throw new ArgumentException("The file " + checked_in + " does not exist.");
                        if (file.CheckedOutBy != user) throw new ArgumentException("The file " + checked_in + " is not checked out.");
                        file.CheckedOutBy = null;
                        if (method == "checkin document") file.CheckInComments.Add(form["comment"]);
                        return Rpc(method, "<p>message=successfully " + method.Split(' ')[0] + " '" + WebUtility.HtmlEncode(checked_in) + "'\n");
                }
                throw new ArgumentException("Unknown method " + method);
            }
            catch (ArgumentException ex)
            {
                // Every refusal carries the same status number, while the real server reports a
                // different status for each kind of error.
                return Rpc(method, "<p>status=\n<ul>\n<li>status=589826\n<li>osstatus=0\n<li>msg=" + WebUtility.HtmlEncode(ex.Message) + "\n<li>osmsg=\n</ul>\n");
            }
        }

        private static string Unescape(string value) { return Regex.Replace(value, @"\\(.)", "$1"); }

        private static string Rpc(string method, string rest)
        {
            return "<html><head><title>vermeer RPC packet</title></head>\n<body>\n<p>method=" + method + ":12.0.0.4518\n" + rest + "</body>\n</html>\n";
        }

        /// <summary>A Lists service call on a web; a refusal is a SOAP fault (and sets fault for a 500 answer).</summary>
        private string ListsService(SPWeb web, XDocument envelope, SPUser user, out bool fault)
        {
            var call = envelope.Root.Element(Soap + "Body").Elements().First();
            XElement Arg(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            SPList List() => web.Lists.FirstOrDefault(l => string.Equals(l.Title, (string)Arg("listName"), StringComparison.OrdinalIgnoreCase)
                || Guid.TryParse((string)Arg("listName"), out Guid id) && id == l.Id) ?? throw new ArgumentException("List does not exist. The page you selected contains a list that does not exist.");
            object result;
            fault = false;
            try
            {
                switch (call.Name.LocalName)
                {
                    case "GetListCollection":
                        result = new XElement(ListsNs + "Lists", web.Lists.Select(l => ListSchema(l)));
                        break;
                    case "GetList":
                        var list = List();
                        result = ListSchema(list, new XElement(ListsNs + "Fields", list.Fields.Select(f => f.Schema())));
                        break;
                    case "GetListContentTypes":
                        result = new XElement(ListsNs + "ContentTypes", List().ContentTypes.Select(c => new XElement(ListsNs + "ContentType",
                            new XAttribute("Name", c.Name), new XAttribute("ID", c.Id), new XAttribute("Group", c.Hidden ? "_Hidden" : c.Group))));
                        break;
                    case "GetListContentType":
                        result = (List().ContentTypes.FirstOrDefault(c => c.Id == (string)Arg("contentTypeId"))
                            ?? throw new ArgumentException("The content type " + (string)Arg("contentTypeId") + " does not exist.")).Schema();
                        break;
                    case "GetListItems":
                        result = ListItems(List(), Arg("query"), Arg("queryOptions"), (int?)Arg("rowLimit") ?? 0);
                        break;
                    case "UpdateListItems":
                        result = UpdateListItems(List(), Arg("updates").Descendants().First(e => e.Name.LocalName == "Batch"), user);
                        break;
                    // The checkoutToLocal and lastmodified arguments of the real CheckOutFile are
                    // ignored here, and the file is always checked out to the calling user.
                    case "CheckOutFile":
                        string page = Uri.UnescapeDataString(new Uri((string)Arg("pageUrl")).AbsolutePath);
                        var item = FindItem(page);
                        if (item == null || item.IsFolder) throw new ArgumentException("The file " + page + " does not exist.");
                        if (item.CheckedOutBy != null) throw new ArgumentException("The file " + page + " is checked out for editing by " + item.CheckedOutBy.Login + ".");
                        item.CheckedOutBy = user;
                        result = "true";
                        break;
                    default:
                        throw new ArgumentException("Unknown method " + call.Name.LocalName);
                }
            }
            catch (ArgumentException ex)
            {
                fault = true;
                // The faultstring holds the error message itself, whereas the real service puts a
                // generic SoapServerException text there and gives the message only in
                // detail/errorstring.
                return new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message),
                    new XElement("detail", new XElement(ListsNs + "errorstring", ex.Message)))))).ToString(SaveOptions.DisableFormatting);
            }
            return new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(ListsNs + (call.Name.LocalName + "Response"),
                new XElement(ListsNs + (call.Name.LocalName + "Result"), result))))).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement ListSchema(SPList list, params object[] content)
        {
            return new XElement(ListsNs + "List", new XAttribute("ID", list.Id.ToString("B").ToUpperInvariant()), new XAttribute("Title", list.Title),
                new XAttribute("Description", list.Description), new XAttribute("DefaultViewUrl", list.RootFolder + "/Forms/AllItems.aspx"),
                new XAttribute("ServerTemplate", list.BaseType == 1 ? "101" : "100"), new XAttribute("Hidden", list.Hidden ? "True" : "False"), content);
        }

        /// <summary>The items a CAML query names (one Eq in its Where), in the folder that the query options name or in the whole list.</summary>
        private XElement ListItems(SPList list, XElement query, XElement options, int row_limit)
        {
            // Only the first Eq in the query is honoured, so other CAML operators, And/Or
            // combinations and OrderBy have no effect, unlike the real service, which evaluates
            // the whole query.
            var eq = query == null ? null : query.Descendants().FirstOrDefault(e => e.Name.LocalName == "Eq");
            string field = eq == null ? null : (string)eq.Descendants().First(e => e.Name.LocalName == "FieldRef").Attribute("Name");
            string value = eq == null ? null : eq.Descendants().First(e => e.Name.LocalName == "Value").Value;
            var folder = options == null ? null : options.Descendants().FirstOrDefault(e => e.Name.LocalName == "Folder");
            string in_folder = folder == null ? null : Uri.UnescapeDataString(Uri.TryCreate(folder.Value, UriKind.Absolute, out Uri absolute) ? absolute.AbsolutePath : "/" + folder.Value.TrimStart('/'));
            var rows = list.Items.Where(i => (in_folder == null || Same(i.Url.Substring(0, i.Url.LastIndexOf('/')), in_folder))
                && (field == null || (field == "FileRef" ? Same(i.Url.TrimStart('/'), Uri.UnescapeDataString(value).TrimStart('/')) : i.Values.TryGetValue(field, out string v) && v == value)));
            if (row_limit > 0) rows = rows.Take(row_limit);
            return new XElement("listitems", new XAttribute(XNamespace.Xmlns + "rs", Rowset), new XAttribute(XNamespace.Xmlns + "z", Row),
                new XElement(Rowset + "data", new XAttribute("ItemCount", rows.Count()), rows.Select(ItemRow)));
        }

        private static XElement ItemRow(SPItem item)
        {
            var row = new XElement(Row + "row", new XAttribute("ows_ID", item.Id), new XAttribute("ows_FileRef", item.Id + ";#" + item.Url.TrimStart('/')),
                new XAttribute("ows_FileLeafRef", item.Id + ";#" + item.Name), new XAttribute("ows_LinkFilename", item.Name), new XAttribute("ows_FSObjType", item.Id + ";#" + (item.IsFolder ? 1 : 0)),
                new XAttribute("ows_ContentTypeId", item.ContentTypeId));
            if (item.CheckedOutBy != null) row.Add(new XAttribute("ows_CheckoutUser", item.CheckedOutBy.Id + ";#" + item.CheckedOutBy.Title));
            foreach (var value in item.Values) row.SetAttributeValue("ows_" + XmlConvert.EncodeName(value.Key), value.Value);
            return row;
        }

        /// <summary>A CAML batch of Update and Delete methods, each naming its item by ID or FileRef; each method answers its own error code.</summary>
        private XElement UpdateListItems(SPList list, XElement batch, SPUser user)
        {
            var results = new XElement(ListsNs + "Results");
            foreach (var method in batch.Elements().Where(e => e.Name.LocalName == "Method"))
            {
                var fields = method.Elements().Where(e => e.Name.LocalName == "Field").ToDictionary(e => (string)e.Attribute("Name"), e => e.Value);
                string cmd = (string)method.Attribute("Cmd");
                var result = new XElement(ListsNs + "Result", new XAttribute("ID", (string)method.Attribute("ID") + "," + cmd));
                results.Add(result);
                var item = fields.TryGetValue("ID", out string id) && id != "" ? list.Items.FirstOrDefault(i => i.Id.ToString() == id)
                    : fields.TryGetValue("FileRef", out string file_ref) ? list.Items.FirstOrDefault(i => Same(i.Url.TrimStart('/'), file_ref.TrimStart('/'))) : null;
                // Only Update and Delete are accepted, while the real service also runs New and
                // Moderate methods in a batch.
                string error = item == null ? "0x81020016|Item does not exist. It may have been deleted by another user."
                    : item.CheckedOutBy != null && item.CheckedOutBy != user ? "0x80070005|The file " + item.Url + " is checked out for editing by " + item.CheckedOutBy.Login + "."
                    : cmd != "Update" && cmd != "Delete" ? "0x80070057|Unknown command " + cmd + "."
                    : fields.Keys.Where(k => k != "ID" && k != "FileRef").Where(k => !list.Fields.Any(f => f.Name == XmlConvert.DecodeName(k))).Select(k => "0x80070057|Column '" + k + "' does not exist.").FirstOrDefault();
                if (error != null)
                {
                    result.Add(new XElement(ListsNs + "ErrorCode", error.Split('|')[0]), new XElement(ListsNs + "ErrorText", error.Split('|')[1]));
                    continue;
                }
                if (cmd == "Delete")
                    list.Items.RemoveAll(i => i == item || i.Url.StartsWith(item.Url + "/", StringComparison.OrdinalIgnoreCase));
                else
                    foreach (var field in fields.Where(f => f.Key != "ID" && f.Key != "FileRef")) item.Values[XmlConvert.DecodeName(field.Key)] = field.Value;
                result.Add(new XElement(ListsNs + "ErrorCode", "0x00000000"), ItemRow(item));
            }
            return results;
        }
    }
}
