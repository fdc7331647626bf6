/*
 * Base for property-set models that keeps the elements a derived type does not map. Properties
 * lists, by reflection, the element names the derived type declares, and CustomElements receives
 * unmapped elements through XmlAnyElement. Customs turns those not in Properties into a
 * name-to-text dictionary. Both are built on first access and cached in the public fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    public abstract class CustomBase
    {
        [XmlIgnore]
        public List<string> _Properties;

        [XmlIgnore]
        public List<string> Properties
        {
            get
            {
                return _Properties ?? (_Properties = MakeProperties());
            }
        }

        public List<string> MakeProperties()
        {
            var attributes = new List<string>();
            // GetType() returns the runtime derived class, so the properties of Collection or User
            // are scanned, not only those of this base.
            var props = GetType().GetProperties();
            foreach (var prop in props)
            {
                var attrs = prop.GetCustomAttributes(false);
                foreach (var attr in attrs)
                {
                    // For an array member the wrapper name, such as "acl", is recorded, but never
                    // its item name, such as "ace".
                    var arrayAttribute = attr as XmlArrayAttribute;
                    if (arrayAttribute != null)
                    {
                        var elementAttribute = arrayAttribute;
                        attributes.Add(elementAttribute.ElementName);
                        continue;
                    }
                    var serializeAttribute = attr as XmlElementAttribute;
                    if (serializeAttribute != null)
                    {
                        var elementAttribute = serializeAttribute;
                        attributes.Add(elementAttribute.ElementName);
                    }
                }
            }
            return attributes;
        }

        [XmlIgnore]
        public Dictionary<string, string> _Customs;

        [XmlAnyElement]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public XmlElement[] CustomElements { get; set; }

        [XmlIgnore]
        public Dictionary<string, string> Customs
        {
            get
            {
                // Only a non-null result stays cached: with no unmapped elements MakeCustoms
                // returns null and runs again on the next access.
                return _Customs ?? (_Customs = MakeCustoms());
            }
        }

        public Dictionary<string, string> MakeCustoms()
        {
            var attributes = CustomElements;
            // Maps each element name to its InnerText; two unmapped elements with the same name
            // make ToDictionary throw ArgumentException.
            return attributes?.Where(x => !Properties.Contains(x.Name)).ToDictionary(x => x.Name, x => x.InnerText);
        }
    }
}
