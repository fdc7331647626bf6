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
    }
}
