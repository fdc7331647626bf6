namespace PriraTor.Settings.Serialisers.Logging
{
    /// <summary>
    /// Defines the verbosity of the given loggin operation
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Log everything
        /// </summary>
        Trace,

        /// <summary>
        /// Log debugging information
        /// </summary>
        Debug,

        /// <summary>
        /// Log normal operation messages (info, warnings and errors)
        /// </summary>
        Info,

        /// <summary>
        /// Log warnings only
        /// </summary>
        Warn,

        /// <summary>
        /// Log errors only
        /// </summary>
        Error,

        /// <summary>
        /// Log irrecoverable exceptions or errors only
        /// </summary>
        Fatal,
    }
}
