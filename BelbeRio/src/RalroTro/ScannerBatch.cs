/*
 * Mutable Id and Name pair implementing ICacheItem, shaped like DocumentType.
 */
namespace BelbeRio.RalroTro
{
    public class ScannerBatch : ICacheItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
