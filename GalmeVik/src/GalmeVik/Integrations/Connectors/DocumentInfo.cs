using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

using System.Collections.Generic;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// Implements the document information, as defined in the connector SDK.
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.Sdk.Client.IDocumentInfo" />
    class DocumentInfo : IDocumentInfo
    {
        /// <summary>
        /// Gets the list of document properties that are displayed in the document properties dialog in the modern UI.
        /// You should create a new ExtendedParameter with a unique property name for each property to display
        /// to the user, and add the parameter to this collection. The user can edit the value
        /// if needed, and the edited value is returned.
        /// </summary>
        public IExtendedParameters DocumentProperties { get; } = new ExtendedParameters();

        /// <summary>
        /// Gets the list of document index keywords.
        /// </summary>
        public List<string> Keywords { get; } = new List<string>();

        /// <summary>
        /// Gets the list of text extracted from the document by the current OCR engine.
        /// </summary>
        public List<string> OcrText { get; } = new List<string>();
    }
}
