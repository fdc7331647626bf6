namespace FtpPlugin
{
    /// <summary>
    /// The security types offered in the connection settings, in the order of Connection's
    /// SECURITY_TYPES lookup list.
    /// </summary>
    internal enum SecurityTypes
    {
        NoSecurity,
        ExplicitSSLTLS,
        ImplicitSSLTLS
    }

    /// <summary>
    /// The data connection types offered in the connection settings, in the order of Connection's
    /// CONNECTION_TYPES lookup list.
    /// </summary>
    internal enum ConnectionTypes
    {
        Active,
        Passive
    }
}
