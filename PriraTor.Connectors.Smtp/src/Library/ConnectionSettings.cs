/*
 * Holds a connection's server, port, authentication and security choices and credentials as plain
 * settable properties, with no validation.
 */
namespace PriraTor.Connectors.Smtp.Library
{
    internal class ConnectionSettings
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public AuthenticationMethods AuthMethod { get; set; }
        public SecurityTypes SecurityType { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
