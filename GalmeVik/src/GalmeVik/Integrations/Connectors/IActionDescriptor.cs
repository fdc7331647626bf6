using System;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// A connector action as registered: its descriptor and the action interface it was
    /// registered under; CreateInstance makes a new provider for each call.
    /// </summary>
    internal interface IActionDescriptor
    {
        string Id { get; }

        string Name { get; }

        string Description { get; }

        Type Type { get; }

        T CreateInstance<T>() where T : class, IActionProvider;
    }
}
