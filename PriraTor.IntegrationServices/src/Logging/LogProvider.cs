using System;
using System.Diagnostics;

namespace PriraTor.IntegrationServices.Logging
{
    /// <summary>
    /// LibLog's entry point: hands out loggers named after their class that write to the provider
    /// set with SetCurrentLogProvider, and to nothing while none is set.
    /// </summary>
    internal static class LogProvider
    {
        private static ILogProvider _currentLogProvider;

        public static void SetCurrentLogProvider(ILogProvider log_provider)
        {
            _currentLogProvider = log_provider;
        }

        public static ILog GetCurrentClassLogger()
        {
            var frame = new StackFrame(1, false);
            return GetLogger(frame.GetMethod().DeclaringType);
        }

        public static ILog GetLogger(Type type)
        {
            return GetLogger(type.FullName);
        }

        public static ILog GetLogger(string name)
        {
            return new LoggerExecutionWrapper(name);
        }

        /// <summary>
        /// Looks the provider up on every call, so a provider set after the logger was made is
        /// still used. Failures while logging are swallowed.
        /// </summary>
        private sealed class LoggerExecutionWrapper : ILog
        {
            private readonly string _name;

            public LoggerExecutionWrapper(string name)
            {
                _name = name;
            }

            public bool Log(LogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters)
            {
                var provider = _currentLogProvider;
                if (provider == null)
                    return false;

                try
                {
                    return provider.GetLogger(_name)(logLevel, messageFunc, exception, formatParameters);
                }
                catch
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// LibLog's level helpers on ILog.
    /// </summary>
    internal static class LogExtensions
    {
        public static void Warn(this ILog logger, string message)
        {
            logger.Log(LogLevel.Warn, () => message);
        }
    }
}
