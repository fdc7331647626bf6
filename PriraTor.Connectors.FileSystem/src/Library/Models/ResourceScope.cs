/*
 * Names resource scopes with explicit values from 1 through 5.
 */
namespace PriraTor.Connectors.FileSystem.Library.Models
{
    public enum ResourceScope
    {
        Connected = 0x00000001,
        GlobalNetwork = 0x00000002,
        Remembered = 0x00000003,
        Recent = 0x00000004,
        Context = 0x00000005
    }
}
