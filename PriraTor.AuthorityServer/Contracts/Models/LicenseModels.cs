namespace PriraTor.AuthorityServer.Contracts.Models
{
    /// <summary>
    /// A licence file handed out by the licence server, and the server's name.
    /// </summary>
    public class LicenseKey
    {
        public string Text { get; set; }

        public string ServerName { get; set; }
    }

    public class LicenseServerInfo
    {
        public string ServerName { get; set; }

        public string ServerDataPath { get; set; }

        public string PoolDataPath { get; set; }

        public string LogFile { get; set; }

        public int LicenseServerPort { get; set; }

        public string WebServerScheme { get; set; }

        public int? WebServerPort { get; set; }
    }

    /// <summary>
    /// What the server says about itself.
    /// </summary>
    public class ServerInfo
    {
        public string ServerName { get; set; }

        public string ProductName { get; set; }

        public string ProductVersion { get; set; }
    }
}
