/*
 * Carries one category's attribute values, passed when creating documents, folders and versions.
 */
namespace LivelinkECM.Interfaces
{

    public class CategoryValue
    {
        public string Name { get; set; }
        public int Version { get; set; }
        public int ID { get; set; }
        public AttributeValue[] Attributes { get; set; }
    }
}
