using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// What the host knows about the document being output or uploaded (023's DocumentInfo).
    /// </summary>
    public interface IDocumentInfo
    {
        IExtendedParameters DocumentProperties { get; }
        List<string> Keywords { get; }
        List<string> OcrText { get; }
    }
}
