using System;

namespace PriraTor.Server
{
    public enum ServerStatus
    {
        Stopped,
        Starting,
        Running,
        Stopping
    }

    /// <summary>
    /// A routing server that can be started and stopped.
    /// </summary>
    public interface IRouteServer
    {
        ServerStatus Status { get; }

        string PrimaryRouteName { get; }

        int RoutedDocumentCount { get; }

        void Start();

        void Stop();

        /// <summary>
        /// Waits for the server to stop; false when the time ran out first.
        /// </summary>
        bool Wait(TimeSpan timeout);
    }
}
