namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    /// <summary>
    /// The domain, user name and password a session signs in with (SessionManager builds it from
    /// the connection settings; HttpUtil hands it to the WCF client credentials).
    /// </summary>
    internal class Credentials
    {
        public Credentials(string domain, string user_name, string password)
        {
            Domain = domain;
            UserName = user_name;
            Password = password;
        }

        public string Domain { get; }

        public string UserName { get; }

        public string Password { get; }
    }
}
