/*
 * Plain mutable Id and Name pair that implements ICacheItem.
 */
namespace BelbeRio.RalroTro
{
    public class DocumentType : ICacheItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
