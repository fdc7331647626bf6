using System;

namespace PriraTor.IntegrationServices.Logging
{
    public interface ILogProvider
    {
        /// <summary>
        ///     Get a logger for the specified name
        /// </summary>
        Logger GetLogger(string name);

        /// <summary>
        /// Disposing the returned object ends the context.
        /// </summary>
        IDisposable OpenNestedContext(string message);

        /// <summary>
        /// Disposing the returned object removes the key from the context.
        /// </summary>
        IDisposable OpenMappedContext(string key, object value, bool destructure = false);
    }
}
