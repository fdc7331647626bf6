/*
 * Builds a content type from an XML element by reading its ID, Name and Group attributes by local
 * name, then turning each child of its Fields element into an SPColumn. Lookups by ID or by name
 * then search only the columns that GetVisibleColumns returns.
 */
using System;
using System.Xml.Linq;

namespace SharePoint_Library
{
    public class SPContentType
    {
        public SPContentType(XElement content_type)
        {
            // Fields is looked up in the element's default namespace, so a Fields child in another
            // namespace is not found.
            string ns = content_type.GetDefaultNamespace().NamespaceName;
            this.Columns = new SPColumnCollection();

            // Other attributes are ignored, and a missing attribute leaves its property null.
            foreach (XAttribute a in content_type.Attributes())
            {
                switch (a.Name.LocalName)
                {
                    case "ID":
                        this.ID = a.Value;
                        break;
                    case "Name":
                        this.Name = a.Value;
                        break;
                    case "Group":
                        this.Group = a.Value;
                        break;
                }
            }

            XName N = XName.Get("Fields", ns);
            XElement E = content_type.Element(N);
            // With no Fields element, Columns stays empty.
            if (E != null)
                foreach (XElement c in E.Elements())
                {
                    Columns.Add(new SPColumn(c));
                }
        }

        public string Name { get; private set; }
        public string Group { get; private set; }
        public string ID { get; private set; }
        public SPColumnCollection Columns { get; private set; }

        public bool IsHidden
        {
            get
            {
                return (Group == "_Hidden");
            }
        }

        public SPColumn GetColumnById(System.Guid id)
        {
            // Returns the first match, or null if no column matches.
            foreach (SPColumn col in Columns.GetVisibleColumns())
            {
                if (col.ID == id) return col;
            }

            return null;
        }
        public SPColumn GetColumnByName(string name)
        {
            foreach (SPColumn col in Columns.GetVisibleColumns())
            {
                // The comparison ignores case, so "title" matches a column named "Title".
                if (String.Compare(col.Name, name, true) == 0)
                    return col;
            }

            return null;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
