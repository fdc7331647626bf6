/*
 * The same mutable Id and Name shape, also implementing ICacheItem.
 */
namespace BelbeRio.RalroTro
{
    public class Workgroup : ICacheItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
