/*
 * Holds a view's name and description as two plain settable strings.
 */
namespace Sage300Library.Types
{
    public class ViewInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
