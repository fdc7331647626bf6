/*
 * Registers a factory that produces a class provider implementing the action interface TAction.
 */
using System;

namespace PriraTor.Connectors.Sdk.Service
{
    public interface IConnectorActions
    {
        void RegsiterType<TAction, TProvider>(Func<TProvider> factory)
            where TAction : IActionProvider
            where TProvider : class, TAction;
    }
}
