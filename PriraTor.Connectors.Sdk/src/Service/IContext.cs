/*
 * The context given to connectors: the base context plus logging, with document tools added.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Tools;

namespace PriraTor.Connectors.Sdk.Service
{
    public interface IContext : IContextBase, ILogger
    {
        IDocumentTools DocumentTools { get; }
    }
}
