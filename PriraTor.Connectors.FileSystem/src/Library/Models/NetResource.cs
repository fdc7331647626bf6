using System.Runtime.InteropServices;

namespace PriraTor.Connectors.FileSystem.Library.Models
{
    /// <summary>
    /// The Win32 NETRESOURCE structure passed to WNetAddConnection2; field order is the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class NetResource
    {
        public ResourceScope Scope;
        public ResourceType ResourceType;
        public ResourceDisplaytype DisplayType;
        public int Usage;
        public string LocalName;
        public string RemoteName;
        public string Comment;
        public string Provider;
    }
}
