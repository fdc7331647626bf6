namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// OAuth 2 grant used to sign the user in (RFC 6749): the code flow exchanges a code at the token
    /// endpoint, the implicit flow takes the token from the redirect, and client credentials needs
    /// no user at all.
    /// </summary>
    public enum GrantTypes
    {
        Implicit,
        AuthorizationCode,
        ClientCredentials
    }
}
