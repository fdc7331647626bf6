namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
  /// <summary>
  /// The One Drive Connector Constants.
  /// </summary>
  public class OneDriveConstants
  {
    /// <summary>
    /// The OAuth Client ID.
    /// </summary>
    public static readonly string CLIENT_ID = "<CLIENT_ID>";

    /// <summary>
    /// The OAuth Client Secret.
    /// </summary>
    public static readonly string CLIENT_SECRET = "<CLIENT_SECRET>";

    /// <summary>
    /// The OAuth Redirect URL.
    /// </summary>
    public static readonly string REDIRECT_URL = "http://localhost";

    /// <summary>
    /// The OAuth Authorisation endpoint.
    /// </summary>
    public static readonly string AUTHORISATION_ENDPOINT = "https://login.microsoftonline.com/common/oauth2/v2.0/authorize";

    /// <summary>
    /// The OAuth Token endpoint.
    /// </summary>
    public static readonly string TOKEN_ENDPOINT = "https://login.microsoftonline.com/common/oauth2/v2.0/token";

    /// <summary>
    /// The OAuth scopes.
    /// </summary>
    public static readonly string[] SCOPES = { "files.readwrite.all", "sites.readwrite.all", "offline_access" };
  }
}
