using System;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.Sdk.Client
{
    public interface IConnectorActions
    {
        /// <summary>
        /// Registers a provider of the action TAction; TProvider carries an ActionDescriptorAttribute
        /// and the factory makes a new provider for each use (the spelling is the host's).
        /// </summary>
        void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory)
            where TAction : IActionProvider
            where TProvider : class, TAction;
    }
}
