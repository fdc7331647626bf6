/*
 * Exposes a document's properties as name/value parameters, plus keyword and OCR text lists.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    public interface IDocumentInfo
    {
        IExtendedParameters DocumentProperties { get; }
        List<string> Keywords { get; }
        List<string> OcrText { get; }
    }
}
