/*
 * Holds a field's name, description and type as plain strings.
 */
namespace Sage300Library.Types
{
    public class FieldInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
    }
}
