/*
 * Holds the attribute values that fill one row.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class RowValue
    {
        public AttributeValue[] Attributes { get; set; }
    }
}
