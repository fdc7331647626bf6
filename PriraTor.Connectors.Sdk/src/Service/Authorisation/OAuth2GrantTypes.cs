namespace PriraTor.Connectors.Sdk.Service.Authorisation
{
    /// <summary>
    /// OAuth2 Grant Types
    /// https://tools.ietf.org/html/rfc6749
    /// </summary>
    public enum OAuth2GrantTypes
    {
        /// <summary>
        /// Implicit is first, so it is the zero and default value.
        /// </summary>
        Implicit,
        AuthorizationCode
    }
}
