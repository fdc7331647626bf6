namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// A token kept in memory for one client registration, shared by the sessions made for it.
    /// </summary>
    public class SessionData
    {
        public SessionData(OAuthClient client, Token token = null)
        {
            Client = client;
            Token = token;
        }

        public OAuthClient Client { get; }
        public Token Token { get; set; }
    }
}
