// Written from its callers (DocumentPropertyCollection, 092's upload): one named property sent with a
// document put (Title, ContentType, column values).
using System;

namespace SharePoint.Interfaces
{
    public class DocumentProperty : ICloneable
    {
        public string PropertyName { get; set; }
        public string Value { get; set; }

        public DocumentProperty(string property_name, string value)
        {
            PropertyName = property_name;
            Value = value;
        }

        public object Clone()
        {
            return new DocumentProperty(PropertyName, Value);
        }
    }
}
