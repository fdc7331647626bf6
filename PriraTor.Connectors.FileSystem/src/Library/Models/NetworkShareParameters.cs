using System.Net;

namespace PriraTor.Connectors.FileSystem.Library.Models
{
    /// <summary>
    /// The network share to log on to and the credential to log on with (none: the current user's).
    /// </summary>
    public class NetworkShareParameters
    {
        public string Share { get; set; }
        public NetworkCredential Credential { get; set; }
    }
}
