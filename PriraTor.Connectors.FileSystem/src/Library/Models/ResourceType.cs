/*
 * Names resource types with explicit values, where Reserved jumps to 8.
 */
namespace PriraTor.Connectors.FileSystem.Library.Models
{
    public enum ResourceType
    {
        Any = 0x00000000,
        Disk = 0x00000001,
        Print = 0x00000002,
        Reserved = 0x00000008,
    }
}
