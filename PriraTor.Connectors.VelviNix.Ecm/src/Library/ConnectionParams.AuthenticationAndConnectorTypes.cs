namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Used to specify the different Authentication Methods that can be used to connect to the server.
    /// </summary>
    public enum AuthenticationMethods
    {
        /// <summary>
        /// The default authentication method. This uses the built in login screen to provide the username and password which are hashed and send to the ECM
        /// for authentication.
        /// </summary>
        Default = 0,
        /// <summary>
        /// This authentication method uses claims based ID (e.g. Active directory, OpenID etc) and is typically used for cloud based ECM's.
        /// </summary>
        ClaimsBased = 1
    }

    /// <summary>
    /// Specifies the available connector types.
    /// </summary>
    public enum ConnectorType
    {
        /// <summary>
        /// Content Management Interoperability Services
        /// </summary>
        CMIS,
        /// <summary>
        /// Data Access Services
        /// </summary>
        DAS
    }
}
