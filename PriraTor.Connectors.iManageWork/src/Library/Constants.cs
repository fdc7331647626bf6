namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// The hosted (Cloud) service's fixed addresses: its API root and its OAuth endpoints.
    /// </summary>
    internal static class Constants
    {
        internal const string CLOUD_ROOT_URL = "https://cloudimanage.com/";
        internal const string CLOUD_AUTHORISATION_ENDPOINT = CLOUD_ROOT_URL + "auth/oauth2/authorize";
        internal const string CLOUD_TOKEN_ENDPOINT = CLOUD_ROOT_URL + "auth/oauth2/token";
    }
}
