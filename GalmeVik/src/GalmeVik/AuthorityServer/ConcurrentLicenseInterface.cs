using System;
using System.Runtime.InteropServices;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// COM view of the concurrent licence held by the application context: its state and its
    /// release. Acquiring, checking and re-acquiring stay with the .NET start-up code.
    /// </summary>
    [ComVisible(true)]
    [Guid("6E0D54B2-4E29-4C1A-9F6B-8A3C0D7E5B14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ConcurrentLicenseInterface
    {
        bool HasLicense { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        DateTime LastCheck { get; }
        DateTime LastHeartbeat { get; }
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool TrySetLicenseServerUri(string server_uri, string tenant_id);
        void ReleaseLicense();
    }
}
