/*
 * Holds a category's name, version and id together with its attribute values.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class CategoryValue
    {
        public string Name { get; set; }

        public int Version { get; set; }

        public long Id { get; set; }

        public AttributeValue[] Attributes { get; set; }
    }
}
