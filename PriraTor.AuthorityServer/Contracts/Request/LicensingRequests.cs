using System;

namespace PriraTor.AuthorityServer.Contracts.Request
{
    /// <summary>
    /// Who asks the licence server: the workstation, its domain and user, and since when.
    /// </summary>
    public abstract class LicensingRequest
    {
        public string ComputerName { get; set; }

        public string DomainName { get; set; }

        public string UserName { get; set; }

        public DateTime ConnectedSince { get; set; }

        public DateTime LastCheck { get; set; }
    }

    public class LicensingGetFileRequest : LicensingRequest
    {
    }

    public class LicensingGrabRequest : LicensingRequest
    {
        public string NetworkKey { get; set; }
    }

    public class LicensingReleaseRequest : LicensingRequest
    {
    }

    public class LicensingHeartbeatRequest : LicensingRequest
    {
    }
}
