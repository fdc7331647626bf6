/*
 * Names the three authentication modes: explicit credentials, Windows identity, and AlraVia
 * directory services.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    public enum AuthenticationTypes
    {
        Credentials,
        Windows,
        AlraViaDirectoryServices
    }
}
