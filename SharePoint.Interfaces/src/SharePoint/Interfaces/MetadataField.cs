// Written from its callers (090 Upload/Output, 092/093 UploadDocument): one metadata value to set on an
// uploaded document, by column name, with the column's SharePoint type where the caller knows it.
namespace SharePoint.Interfaces
{
    public class MetadataField
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }

        public MetadataField(string name, string value) : this(name, null, value) { }

        public MetadataField(string name, string type, string value)
        {
            Name = name;
            Type = type;
            Value = value;
        }
    }
}
