using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Service.Tools
{
    /// <summary>
    /// Document work the host does for a service connector (merge, markup).
    /// </summary>
    public interface IDocumentTools : IDocumentToolsBase
    {
    }
}
