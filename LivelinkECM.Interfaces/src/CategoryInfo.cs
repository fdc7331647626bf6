/*
 * Describes a category by name, id and version, with its attribute definitions.
 */
namespace LivelinkECM.Interfaces
{

    public class CategoryInfo
    {
        public string Name { get; set; }
        public int Version { get; set; }
        public int ID { get; set; }
        public AttributeInfo[] Attributes { get; set; }
    }

}
