// Written from their callers (SharePointProxy, FrontPageRPC): the web-services connector's model classes,
// read from the CAML XML that the Lists service returns (list collection <List>, list item <z:row>,
// <Field> and <ContentType> elements). 088 holds the base classes and their protected fields.
using System;
using System.Collections.Generic;
using System.Xml;
using SharePoint.Interfaces;

namespace SharePoint.Connectors.SP2007
{
    /// <summary>
    /// Reads one attribute of a server XML node as text; an absent attribute and a node with no
    /// attribute collection at all both give "", so callers never see null.
    /// </summary>
    internal static class XmlAttr
    {
        public static string Get(XmlNode node, string name)
        {
            XmlAttribute a = node.Attributes == null ? null : node.Attributes[name];
            return a == null ? "" : a.Value;
        }

        // List item values come as "id;#value"; the value part is returned.
        public static string LookupValue(string value)
        {
            // Only the first ";#" splits the value, so "12;#Report.docx" gives "Report.docx",
            // "1;#a;#b" gives "a;#b", and a value without the marker comes back unchanged.
            int i = value.IndexOf(";#", StringComparison.Ordinal);
            return i < 0 ? value : value.Substring(i + 2);
        }
    }

    internal class SPFile : SPFileBase
    {
        /// <summary>
        /// Every field is read from the z:row attributes; one that is absent becomes "", and the
        /// three lookup-style fields are stripped of their "id;#" prefix.
        /// </summary>
        public SPFile(string file_url, string list_id, XmlNode row)
        {
            fileUrl = file_url;
            listId = list_id;
            id = XmlAttr.Get(row, "ows_ID");
            title = XmlAttr.Get(row, "ows_Title");
            fileRef = XmlAttr.LookupValue(XmlAttr.Get(row, "ows_FileRef"));
            fileName = XmlAttr.LookupValue(XmlAttr.Get(row, "ows_FileLeafRef"));
            checkoutUser = XmlAttr.LookupValue(XmlAttr.Get(row, "ows_CheckoutUser"));
            // The version is fixed here and not read from the row.
            sharepointVersion = SPHelper.SHAREPOINT_VERSION_2007;
        }
    }

    internal class SPList : SPListBase
    {
        public SPList(XmlNode list_node)
        {
            _id = XmlAttr.Get(list_node, "ID");
            _title = XmlAttr.Get(list_node, "Title");
            _description = XmlAttr.Get(list_node, "Description");
            int version;
            // A missing or non-numeric Version fails TryParse, which leaves 0.
            int.TryParse(XmlAttr.Get(list_node, "Version"), out version);
            _version = version;
            _rootFolder = RootFolderName(list_node);
        }

        // The list's root folder name, from its RootFolder attribute where the server gives one, else from
        // its default view URL (".../<root folder>/Forms/AllItems.aspx").
        public static string RootFolderName(XmlNode list_node)
        {
            // TrimEnd drops a trailing slash so the last-segment step below still finds the name;
            // "/sites/a/Docs/" gives "Docs".
            string root = XmlAttr.Get(list_node, "RootFolder").TrimEnd('/');
            if (root == "")
            {
                string view = XmlAttr.Get(list_node, "DefaultViewUrl");
                // Only a "/Forms/" past index 0 is cut at;
                // "/sites/a/Shared%20Documents/Forms/AllItems.aspx" keeps
                // "/sites/a/Shared%20Documents".
                int forms = view.IndexOf("/Forms/", StringComparison.OrdinalIgnoreCase);
                root = forms > 0 ? view.Substring(0, forms) : view;
            }
            // The last path segment is unescaped, so the example above ends as "Shared Documents";
            // a value with no slash is taken whole.
            return Uri.UnescapeDataString(root.Substring(root.LastIndexOf('/') + 1));
        }
    }

    internal class SPColumn : SPColumnBase
    {
        public SPColumn(XmlNode field)
        {
            type = XmlAttr.Get(field, "Type");
            name = XmlAttr.Get(field, "Name");
            staticName = XmlAttr.Get(field, "StaticName");
            displayName = XmlAttr.Get(field, "DisplayName");
            description = XmlAttr.Get(field, "Description");
            group = XmlAttr.Get(field, "Group");
            // Only the text TRUE in any letter case sets the flag; "1" or an absent attribute
            // gives false.
            hidden = string.Equals(XmlAttr.Get(field, "Hidden"), "TRUE", StringComparison.OrdinalIgnoreCase);
            required = string.Equals(XmlAttr.Get(field, "Required"), "TRUE", StringComparison.OrdinalIgnoreCase);
            format = XmlAttr.Get(field, "Format");
            int max_length;
            // An absent or non-numeric MaxLength leaves 0.
            int.TryParse(XmlAttr.Get(field, "MaxLength"), out max_length);
            maxLength = max_length;
            Guid guid;
            // An unparsable ID becomes Guid.Empty instead of throwing.
            id = Guid.TryParse(XmlAttr.Get(field, "ID"), out guid) ? guid : Guid.Empty;
            lookupListId = XmlAttr.Get(field, "List");
            lookupListName = XmlAttr.Get(field, "ShowField");
            // choices is always a list, empty when the field has no CHOICES element.
            choices = new List<string>();
            foreach (XmlNode child in field.ChildNodes)
            {
                // Child elements are told apart by local name, so namespace prefixes do not
                // matter; with several Default children the last one wins.
                if (child.LocalName == "Default")
                    defaultValue = child.InnerText;
                else if (child.LocalName == "CHOICES")
                    foreach (XmlNode choice in child.ChildNodes)
                        choices.Add(choice.InnerText);
                else if (child.LocalName == "Customization")
                    ReadTaxonomyProperties(child);
            }
            // Read after the loop, so a valid TextField attribute overrides a TextField found in
            // the Customization properties.
            if (Guid.TryParse(XmlAttr.Get(field, "TextField"), out guid)) TextField = guid;
        }

        // Managed-metadata columns carry SspId, TermSetId and TextField as <Property><Name/><Value/></Property>.
        private void ReadTaxonomyProperties(XmlNode customization)
        {
            // The local-name() tests match Property, Name and Value elements whatever namespace
            // they are in, at any depth below Customization.
            foreach (XmlNode property in customization.SelectNodes(".//*[local-name()='Property']"))
            {
                XmlNode n = property.SelectSingleNode("*[local-name()='Name']");
                XmlNode v = property.SelectSingleNode("*[local-name()='Value']");
                Guid guid;
                // Properties missing a Name or Value, or whose Value is not a GUID, are skipped;
                // names other than the three below are ignored.
                if (n == null || v == null || !Guid.TryParse(v.InnerText, out guid)) continue;
                if (n.InnerText == "SspId") SspId = guid;
                else if (n.InnerText == "TermSetId") TermSetId = guid;
                else if (n.InnerText == "TextField") TextField = guid;
            }
        }
    }

    internal class SPContentType : SPContentTypeBase
    {
        public SPContentType(XmlNode content_type)
        {
            name = XmlAttr.Get(content_type, "Name");
            group = XmlAttr.Get(content_type, "Group");
            id = XmlAttr.Get(content_type, "ID");
            columns = new List<SPColumnBase>();
            // The descendant axis takes every Field under the content type at any depth, in
            // document order, each becoming one column.
            foreach (XmlNode field in content_type.SelectNodes(".//*[local-name()='Field']"))
                columns.Add(new SPColumn(field));
        }
    }
}
