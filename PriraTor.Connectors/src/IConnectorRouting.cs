using System.Linq;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Mirrors IConnectorJob import and output, but for routing locations; the host calls it when
    /// SupportsRoutingImport or SupportsRoutingOutput is set.
    /// </summary>
    public interface IConnectorRouting
    {
        /// <summary>
        /// Gets a new document from a given location and fills the target folder
        /// </summary>
        ActionResult ImportDocument(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings import_document_settings,             // import single document settings block
            IProgressMeter progress_status,                 // progress reporting helper
            string target_folder,                           // working folder for this job
            out string returned_document_Path,              // file path to a single document in the target folder
            IDocumentReferences document_references);       // contains document data returned from previous task/s

        /// <summary>
        /// Outputs a document for routing resulting from an Prirator job/workflow to a given location
        /// </summary>
        ActionResult OutputDocument(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings output_settings,                      // routing document settings block
            IProgressMeter progress_status,                 // progress reporting helper
            string document_path,                           // location of PriraTor import document file 
            IDocumentReferences document_references,        // contains document data returned from previous task/s
            IDocumentInfo document_info);                   // information about the document such as properties, keywords and OCR text

        /// <summary>
        /// Routing settings blocks are separate from job settings, even though the method names
        /// match IConnectorJob.
        /// </summary>
        bool ImportDocumentSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings import_document_settings);            // import routing settings block

        /// <summary>
        /// Output routing settings block, passed as output_settings to OutputDocument here.
        /// </summary>
        bool OutputDocumentSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings output_settings);                     // output routing settings block
        
    }
}
