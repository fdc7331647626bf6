using ZenviVia;

namespace GalmeVik.FTP
{
    /// <summary>
    /// How to reach an FTP server; FTP_Class compares the fields of the last connection to decide
    /// whether it must connect again.
    /// </summary>
    public struct FTPConnectParameters
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public FtpSecurityTypes SecurityType { get; set; }
        public FtpConnectionTypes ConnectionType { get; set; }

        /// <summary>
        /// Seconds to wait for the connection.
        /// </summary>
        public int ConnectTimeout { get; set; }
    }
}
