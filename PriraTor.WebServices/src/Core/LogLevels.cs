namespace PriraTor.WebServices.Core
{
    public enum LogLevels
    {
        /// <summary>
        /// Negative and outside the power-of-two pattern that the other values use.
        /// </summary>
        DevDebug = -1,

        ErrorSevere = 1,

        WarnSevere = 2,

        WarnNormal = 4,

        InfoNormal = 8,

        InfoDetail = 16,

        // The names the hosts and the integration services log with, one for each level above.
        Trace = DevDebug,
        Fatal = ErrorSevere,
        Error = WarnSevere,
        Warn = WarnNormal,
        Info = InfoNormal,
        Debug = InfoDetail,
    }
}
