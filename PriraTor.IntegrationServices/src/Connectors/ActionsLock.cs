using System;

namespace PriraTor.IntegrationServices.Connectors
{
    /// <summary>
    /// A connector's actions together with the shared read lock that guards them; disposing it
    /// releases the lock.
    /// </summary>
    internal sealed class ActionsLock : IDisposable
    {
        private readonly IDisposable _readLock;

        public ActionsLock(ConnectorActions actions, IDisposable read_lock)
        {
            Actions = actions;
            _readLock = read_lock;
        }

        public ConnectorActions Actions { get; }

        public void Dispose()
        {
            _readLock.Dispose();
        }
    }
}
