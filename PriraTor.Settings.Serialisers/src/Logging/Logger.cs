using System;

namespace PriraTor.Settings.Serialisers.Logging
{
    /// <summary>
    /// Logger delegate
    /// </summary>
    /// <param name="logLevel"></param>
    /// <param name="messageFunc"></param>
    /// <param name="exception"></param>
    /// <param name="formatParameters"></param>
    /// <returns></returns>
    public delegate bool Logger(LogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters);
}
