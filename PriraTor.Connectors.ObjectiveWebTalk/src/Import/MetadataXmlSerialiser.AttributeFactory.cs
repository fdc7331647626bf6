/*
 * Writes a document's metadata to a caller-supplied stream. A serialiser built from the document
 * info by ObjectAttributeFactory does the writing. The import action calls this once per
 * downloaded document, after setting the version's file type.
 */
using System;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    internal class MetadataXmlSerialiser
    {
        private readonly ILogger _logger;

        /// <summary>
        /// A null logger is rejected at construction.
        /// </summary>
        public MetadataXmlSerialiser(ILogger logger) => _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        public void Serialise(ObjectInfo document_info, Stream output_stream)
        {
            var ser = ObjectAttributeFactory.CreateMetaDataSerialiser(document_info);

            // The caller owns the stream; the import action disposes it, or marks it for deletion
            // if this call throws.
            ser.Serialise(output_stream);
        }
    }
}
