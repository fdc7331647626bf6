using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Direction used by IDocumentTools.MergeDocuments.
    /// </summary>
    public enum MergeActions
    {
        AppendToDocument,
        PrependToDocument
    }

    /// <summary>
    /// Struct, so copies are independent; markup_text is null unless assigned.
    /// </summary>
    public struct MarkupOptions
    {
        public String markup_text;
    }

    /// <summary>
    /// Miscellaneous functions designed to manage a document file
    /// </summary>
    public interface IDocumentTools
    {
        /// <summary>
        /// Merges the pages of an existing document with this primary document file, as either Append (after) or Prepend (before)
        /// </summary>
        /// <param name="primary_document_path">main document that will have secondary document merged</param>
        /// <param name="secondary_document_path">referenced temporary document being used to merge with the main document</param>
        /// <param name="merge_action">either MergeActions.AppendToDocument or MergeActions.PrependToDocument</param>
        ActionResult MergeDocuments(String primary_document_path, String secondary_document_path, MergeActions merge_action);

        /// <summary>
        /// Applies markup to a document page image, where the object is to stamp the page with markup information, such as a text bar across the page, 
        /// or in barcode imaging situations a stroke to mark one barcode operation's boundaries in relation to the next
        /// </summary>
        /// <param name="document_path">document to apply the markup to</param>
        /// <param name="page_number">the document's page number to apply the markup to</param>
        /// <param name="markup_options">an object structure containing markup text and/or barcode page break data</param>
        ActionResult ApplyMarkup(String document_path, int page_number, MarkupOptions markup_options);

        /// <summary>
        /// Converts a document mime type into a file extension
        /// </summary>
        /// <param name="mime_type">the document mime_type to convert into an extension</param>
        /// <returns>file exension, ending in a ., such as .tif or .pdf</returns>
        String MimeTypeToExtension(String mime_type);

        /// <summary>
        /// Function to let the connector know what types of supported documents it may be able to read, optionally allowing reading and writing of a target type
        /// </summary>
        /// <param name="target_context">context for the list of file types being asked, either everything we can read, just documents we can read or just writing of documents</param>
        /// <returns>list of file types, with * being a wildcard for the filename and . also being a requisite character</returns>
        List<String> GetSupportedFileTypes(FileTypesContext target_context);

        /// <summary>
        /// Function designed to assist connectors with creating temporary files that can be used in PriraTor workflows
        /// </summary>
        /// <param name="file_extension">the file extension to use on the generated temporary file path: use period in front i.e. .tif </param>
        /// <returns>returns a fully qualified path to a new file just created that can be treated as a temporary file</returns>
        String GenerateTempFileName(String file_extension);
        
    }
}
