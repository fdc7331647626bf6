/*
 * Plain data holders for the metadata given when a document is created: standard text fields plus
 * an array of named custom properties, each carrying its value as a string tagged with a
 * PropertyTypes value.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public class CreateDocumentOptions
    {
        public string Title { get; set; }

        public string Author { get; set; }

        public string Comment { get; set; }

        public string Description { get; set; }

        public string Keywords { get; set; }

        public string Summary { get; set; }

        public CustomPropertyValue[] CustomProperties { get; set; }
    }

    public class CustomPropertyValue
    {
        public string PropertyName { get; set; }

        public PropertyTypes PropertyType { get; set; }

        public string PropertyValue { get; set; }
    }
}
