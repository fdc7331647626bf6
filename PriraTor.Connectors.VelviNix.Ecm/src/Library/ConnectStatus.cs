namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Defines the connection status values.
    /// </summary>
    public enum ConnectStatus
    {
        /// <summary>
        /// The connection was successful.
        /// </summary>
        Success,

        /// <summary>
        /// The connection was unauthorized.
        /// </summary>
        Unauthorised,

        /// <summary>
        /// The connection was forbidden.
        /// </summary>
        Forbidden,

        /// <summary>
        /// The server's url was not found.
        /// </summary>
        NotFound,

        /// <summary>
        /// An undetermined error occured.
        /// </summary>
        Error
    }
}
