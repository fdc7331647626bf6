using System.Linq;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Import and output steps of a workflow job; each step receives the connection settings block
    /// plus its own step settings block.
    /// </summary>
    public interface IConnectorJob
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
            out string returned_document_path,              // file path to a single document in the target folder
            IDocumentReferences document_references);       // contains document references passed back to tasks

        /// <summary>
        /// Gets new document(s) from a given location and fills the target folder
        /// </summary>
        ActionResult ImportDocuments(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings import_documents_settings,            // import multiple document(s) settings block
            IProgressMeter progress_status,                 // progress reporting helper
            string target_folder,                           // working folder for this job
            out string returned_document_path,              // file deatls to pass back to next task in the workflow
            IDocumentReferences document_references);       // contains document references passed back to tasks

        /// <summary>
        /// Outputs a document resulting from an Prirator job/workflow to a given location
        /// </summary>
        ActionResult OutputDocument(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings output_settings,                      // output document settings block
            IProgressMeter progress_status,                 // progress reporting helper
            string document_path,                           // location of PriraTor import document file 
            IDocumentReferences document_references,        // contains data passed from previous task in workflow
            IDocumentInfo document_info);                   // information about the document such as properties, keywords and OCR text

        /// <summary>
        /// The three Settings methods edit the step settings blocks; true means the user accepted
        /// the changes.
        /// </summary>
        bool ImportDocumentSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings import_document_settings);            // import document settings block

        /// <summary>
        /// Settings block for importing several documents, kept apart from the single-document
        /// import block.
        /// </summary>
        bool ImportDocumentsSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings import_documents_settings);           // import documents settings block

        /// <summary>
        /// Output step settings block, passed as output_settings to OutputDocument.
        /// </summary>
        bool OutputDocumentSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings output_settings);                     // output document settings block
        
    }
}
