namespace GalmeVik.Common
{
    /// <summary>
    /// The user signed in to the application (Admin or an LDAP account); its password serves the
    /// secure placeholders, LDAP look-ups and SMTP sign-in.
    /// </summary>
    internal class UserIdentity
    {
        internal string Name { get; set; }

        internal string Password { get; set; }

        internal string Email { get; set; }
    }
}
