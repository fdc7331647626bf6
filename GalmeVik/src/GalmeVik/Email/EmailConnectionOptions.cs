using PriraTor.Models;

namespace GalmeVik.Email
{
    /// <summary>
    /// How to reach a mail server. A value type: the mail readers compare the options of the
    /// last good connection with Equals to decide whether they may reuse it.
    /// </summary>
    public struct EmailConnectionOptions
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public EmailSecurityTypes SecurityType { get; set; }
        public EmailAuthMethods AuthMethod { get; set; }
    }
}
