// Stands in for the TCP client of the Authority Server's licence protocol, which is outside code not held here. This
// stand-in always refuses: Initialise reports the server refused the connection, and no command succeeds, so the
// concurrent licence check stays in force.
using System;

namespace PriraTor.AuthorityServer.Client.Tcp
{
    public class NetLicense : IDisposable
    {
        public const string REFUSED_MESSAGE = "The license server refused the connection";

        public string Host { get; private set; }

        public int Port { get; private set; }

        /// <summary>
        /// The parameters of the last command's answer; none, since every command is refused.
        /// </summary>
        public string[] CommandParameters { get; private set; } = new string[0];

        public string ErrorDescription { get; private set; } = "";

        public string ReceivedText { get; private set; } = "";

        public bool Initialise(string host, int port)
        {
            Host = host;
            Port = port;
            return Refuse();
        }

        public bool GetServerInfo() => Refuse();

        public bool GetFile() => Refuse();

        public bool GrabLicense(string network_key) => Refuse();

        public bool HeartBeat() => Refuse();

        public bool ReleaseLicense() => Refuse();

        private bool Refuse()
        {
            CommandParameters = new string[0];
            ErrorDescription = REFUSED_MESSAGE;
            return false;
        }

        public void Dispose()
        {
        }
    }
}
