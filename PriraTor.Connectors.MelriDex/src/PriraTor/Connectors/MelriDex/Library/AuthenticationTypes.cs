/*
 * Two authentication modes a session can report: explicit credentials or Windows.
 */
namespace PriraTor.Connectors.MelriDex.Library
{
    public enum AuthenticationTypes
    {
        Credentials,
        Windows
    }
}
