/*
 * Where Authority Server settings come from: none, a settings file, or a concurrent license.
 */
namespace GalmeVik.AuthorityServer
{
    public enum AuthorityServerSettingsSource
    {
        None,
        SettingsFile,
        ConcurrentLicense
    }
}
