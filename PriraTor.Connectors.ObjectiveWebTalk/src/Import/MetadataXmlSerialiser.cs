/*
 * Turns a document's metadata into a fixed XML layout and writes it as UTF-8 to a caller's stream.
 * Serialise wraps the stream in a writer and hands the building to BuildXmlDocument.
 * BuildXmlDocument fills a root "document" element with scalar fields and then three container
 * elements, passing each catalogue, keyword and link to its own Append helper. Each helper only
 * appends child elements to the node it is given, so the element order in the output follows the
 * call order in BuildXmlDocument.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Data;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    public class MetadataXmlSerialiser
    {
        private readonly ILogger _logger;

        public MetadataXmlSerialiser(ILogger logger)
        {
            _logger = logger;
        }

        public void Serialise(ObjectInfo metadata, Stream stream)
        {
            // The final true leaves the caller's stream open when the writer is disposed, so the
            // caller can still rewind or read it. Disposing the writer still flushes buffered text
            // into the stream.
            using (var writer = new StreamWriter(stream, Encoding.UTF8, 4096, true))
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Building XML document from document metadata");
                var doc = BuildXmlDocument(metadata);
                _logger.LogDebugMessage(LogLevel.Trace, "Writing XML document to stream");
                doc.Save(writer, true);
            }
        }

        private SimpleXmlDocument BuildXmlDocument(ObjectInfo metadata )
        {
            var doc = new SimpleXmlDocument(_logger);
            var root = doc.CreateDefaultDocumentNode("document");
            root.AppendChildNodeWithText("id", metadata.Id);
            root.AppendChildNodeWithText("name", metadata.Name);
            // metadata.Version is dereferenced here and in the lines below, so both metadata and
            // its Version must be non-null.
            root.AppendChildNodeWithText("version", metadata.Version.Number);
            root.AppendChildNodeWithText("versionId", metadata.Version.Id);
            root.AppendChildNodeWithText("versionLabel", metadata.Version.Label);
            root.AppendChildNodeWithText("status", metadata.Version.Status);
            root.AppendChildNodeWithText("fileType", metadata.Version.FileType);
            root.AppendChildNodeWithText("fileSize", metadata.Version.FileSize.ToString());
            // The catalogues, keywords and links containers are emitted even when their collection
            // is null or empty, so readers see an empty element rather than a missing one.
            var cataloguesNode = root.AppendChildNode("catalogues");
            if (metadata.Catalogues?.Any() == true)
            {
                foreach (var catalogue in metadata.Catalogues)
                {
                    AppendCatalogue(catalogue, cataloguesNode);
                }
            }

            var keywordsNode = root.AppendChildNode("keywords");
            if (metadata.Keywords?.Any() == true)
            {
                foreach (var keyword in metadata.Keywords)
                {
                    AppendKeyword(keyword, keywordsNode);
                }
            }

            var linksNode = root.AppendChildNode("links");
            if (metadata.Links?.Any() == true)
            {
                foreach (var link in metadata.Links)
                {
                    AppendLink(link, linksNode);
                }
            }
            return doc;
        }

        /// <summary>
        /// Writes one catalogue element holding its id and a fields element. Each field becomes a
        /// field element with id, name and value, and fields stays empty when the catalogue has
        /// none.
        /// </summary>
        private void AppendCatalogue(CatalogueInfo catalogue, SimpleXmlNode parent_node)
        {
            var catalogueNode = parent_node.AppendChildNode("catalogue");
            catalogueNode.AppendChildNodeWithText("id", catalogue.Id);
            var fieldsNode = catalogueNode.AppendChildNode("fields");
            if (catalogue.Fields?.Any() == true)
            {
                foreach (var field in catalogue.Fields)
                {
                    var node = fieldsNode.AppendChildNode("field");
                    node.AppendChildNodeWithText("id", field.Id);
                    node.AppendChildNodeWithText("name", field.Name);
                    node.AppendChildNodeWithText("value", field.Value);
                }
            }
        }

        private void AppendKeyword(KeywordInfo keyword, SimpleXmlNode parent_node)
        {
            var node = parent_node.AppendChildNode("keyword");
            node.AppendChildNodeWithText("id", keyword.Id);
            node.AppendChildNodeWithText("name", keyword.Name);
        }

        private void AppendLink(LinkInfo link, SimpleXmlNode parent_node)
        {
            var node = parent_node.AppendChildNode("link");
            node.AppendChildNodeWithText("name", link.Name);
            node.AppendChildNodeWithText("targetId", link.TargetId);
            node.AppendChildNodeWithText("linkType", link.LinkType);
            node.AppendChildNodeWithText("comments", link.Comments);
        }
    }
}
