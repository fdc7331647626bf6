using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// Imports one document into a job: the connector fetches it into target_folder and returns its
    /// path; files_to_import and files_to_delete are the files the job already holds.
    /// </summary>
    public interface IJobImportDocument : IActionProvider
    {
        ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import,
                                    IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references);
    }

    /// <summary>
    /// Imports many documents into a job (bulk import).
    /// </summary>
    public interface IJobImportDocuments : IActionProvider
    {
        ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import,
                                     IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references);
    }

    /// <summary>
    /// Outputs a job's document to the connector's store; the connector adds references to what it
    /// made to document_references.
    /// </summary>
    public interface IJobOutputDocument : IActionProvider
    {
        ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path,
                                    IDocumentReferenceCollection document_references, IDocumentInfo document_info);
    }

    public interface IRoutingImportDocuments : IActionProvider
    {
        ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import,
                                     IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references);
    }

    public interface IRoutingOutputDocument : IActionProvider
    {
        ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path,
                                    IDocumentReferenceCollection document_references, IDocumentInfo document_info);
    }
}
