/*
 * Builds a content type from its XML definition, copying the ID, Name and Group attributes and
 * turning each child of its Fields element into an SPColumn.
 */
using Microsoft.SharePoint.Client;
using SharePoint.Interfaces;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Xml.Linq;

namespace SharePoint.Connectors.SP2010
{
    internal class SPContentType :  SPContentTypeBase
    {
        internal SPContentType(XElement content_type)
        {
            var ns = content_type.GetDefaultNamespace().NamespaceName;
            columns = new List<SPColumnBase>();
            // Attributes are matched by local name; any others are ignored.
            foreach (var attr in content_type.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "ID":
                        id = attr.Value;
                        break;
                    case "Name":
                        name = attr.Value;
                        break;
                    case "Group":
                        group = attr.Value;
                        break;
                }
            }
            // Fields is looked up in the element's default namespace; when it is absent the column
            // list stays empty.
            var fields_name = XName.Get("Fields", ns);
            var fields = content_type.Element(fields_name);
            if( fields != null)
            {
                foreach (var fld in fields.Elements())
                {
                    var column = new SPColumn(fld);
                    columns.Add(column);
                }
            }

        }
    }
}
