namespace WorkSitePlugin
{
    /// <summary>
    /// The connection settings Connection_Class.Connect gathers for WorkSite_Class.Connect; a setting
    /// left blank stays null.
    /// </summary>
    internal class ConnectParameters
    {
        internal string Server { get; set; }
        internal string Username { get; set; }
        internal string Password { get; set; }
        internal string Database { get; set; }

        /// <summary>
        /// A blank user ID means trusted login, as the connection's user prompt says.
        /// </summary>
        internal bool UseTrustedLogin()
        {
            return string.IsNullOrWhiteSpace(this.Username);
        }
    }
}
