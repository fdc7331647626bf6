/*
 * Imports one document from the server. The method gets a session from the connector, shows a
 * search dialog, inspects the chosen document's current version, downloads it into the target
 * folder while reporting progress, and writes its metadata to an XML file beside it. The
 * downloaded path and document references go back to the caller. A hidden setting registered in
 * SettingDefinitions carries the search form's position, which ImportDocument reads by the same
 * key. If a later step throws, any file already written is marked for deletion and the caller gets
 * Failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Connectors.ObjectiveWebTalk.Forms;
using PriraTor.Connectors.ObjectiveWebTalk.Import;
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.ObjectiveWebTalk.Client.Actions
{
    [ActionDescriptor("", "")]
    internal class JobImportDocumentProvider : IJobImportDocument
    {
        /// <summary>
        /// Settings key for the hidden text setting that is handed to the search dialog.
        /// </summary>
        private const string SEARCH_FORM_POSITION = "SearchFormPosition";

        /// <summary>
        /// Supplies or reuses the server session for each import; the constructor rejects null.
        /// </summary>
        private readonly Connector _connector;

        public JobImportDocumentProvider(Connector connector)
              => _connector = connector ?? throw new ArgumentNullException(nameof(connector));

        /// <summary>
        /// Returns Success with returned_document_path set, Cancel if the dialog is not confirmed,
        /// Failure on any error, or the session call's own non-success result unchanged.
        /// </summary>
        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            // The out parameter must be set before any return; an empty string means no document
            // was produced.
            returned_document_path = "";
            
            try{
                ActionResult res= _connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession active_session, out string reason);

                if (res != ActionResult.Success)
                {
                    // Only Failure is logged here; any other non-success result is returned
                    // without a message.
                    if (res == ActionResult.Failure)
                    {
                        context.LogDebugMessage(LogLevel.Info, $"Get or create session failed");
                        context.LogUserErrorMessage($"Get or create session failed - {reason}");
                    }

                    return res;
                }

                using (Search_Form search_form = new Search_Form())
                {
                    ObjectiveClient objectiveClient = new ObjectiveClient(active_session, context);
                    // Exposed UI custom view for Open Search/ Advanced Search setting ID "dotdA9" is for Document Object
                    List<string> required_attrs = new List<string>
                    {
                        ObjectAttributes.Name,
                        ObjectAttributes.ObjectId,
                    };
                    
                    List<ObjectBehaviour> required_behaviours = new List<ObjectBehaviour>
                    {
                        ObjectiveWebTalk.Library.ObjectBehaviours.ClassName,
                        ObjectiveWebTalk.Library.ObjectBehaviours.IdObject
                    };
                    
                    // Looks up the document base type so that its name can label the dialog and
                    // limit the search to that single type.
                    var query = objectiveClient.InspectObject(BaseObjectTypeIds.DOCUMENT, required_attrs, required_attrs, required_behaviours, sections: null, depth: 0);
                    string[] objectTypeNames = { query.Name };
                    ISetting search_form_position_setting = import_document_settings[SEARCH_FORM_POSITION];
                    // Any result other than OK, such as closing the dialog, ends the import with
                    // Cancel.
                    if (search_form.ShowDialog(context, search_form_position_setting, objectTypeNames, query.Name, objectiveClient, false, out IEnumerable<ObjectInfo> returned_document_info) == DialogResult.OK)
                    {
                        // Only the first selected item is imported; an empty selection makes First
                        // throw, and the outer catch turns that into Failure.
                        string document_id = returned_document_info.First().Id;

                        context.LogDebugMessage(LogLevel.Trace, $"Getting version info for document '{document_id}'");
                        // Version info supplies the label and file size that the download needs.
                        ObjectInfo document_info = objectiveClient.InspectDocument(document_id, get_version_info: true, get_metadata: false);
                        VersionInfo version = document_info.Version;

                        System.IO.FileStream document_stream;

                        using (IProgressItem progress_item = context.ProgressItems.CreateItem($"Downloading document {document_id}", "", 100, 0, context.OwnerWindow))
                        {
                            // The caller's thread blocks on GetResult below. Base Progress<int>
                            // would post reports to a captured UI context, where they would not
                            // run until the download had finished, so updates are applied inline
                            // on the reporting thread instead.
                            Progress<int> progress = new DirectProgress(v =>
                            {
                                progress_item.Update("", v);
                            });

                            // Task.Run keeps the download's continuations off the blocked calling
                            // thread. GetAwaiter().GetResult rethrows the original exception
                            // rather than an AggregateException. The token is never cancelled.
                            document_stream = Task.Run(
                                                async () => await objectiveClient.DownloadDocumentAsync(document_id,
                                                                                        version.Label,
                                                                                        version.FileSize,
                                                                                        target_folder,
                                                                                        document_info.Name,
                                                                                        progress,
                                                                                        new CancellationToken()))
                                                                                        .GetAwaiter()
                                                                                        .GetResult();

                            // Reached only if the download returned without throwing; the using
                            // block disposes the item in either case.
                            progress_item.Complete("");
                        }

                        // A null stream skips to the failure messages below.
                        if (document_stream != null)
                        {
                            using (document_stream)
                            {
                                try{
                                    returned_document_path = document_stream.Name;
                                    // The XML path comes from the document path. For example,
                                    // C:\t\report.docx gives C:\t\report.xml. For C:\t\data.xml
                                    // the result equals the document path, compared
                                    // case-insensitively, so C:\t\data.xml.xml is used and the
                                    // document is not overwritten.
                                    string xml_name = System.IO.Path.ChangeExtension(returned_document_path, ".xml");
                                    if (string.Equals(xml_name, returned_document_path, StringComparison.OrdinalIgnoreCase))
                                        xml_name = returned_document_path + ".xml";

                                    // FileMode.Create truncates an existing XML file of the same
                                    // name.
                                    using (var stream = new System.IO.FileStream(xml_name, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                                    {
                                        try{
                                            // Records the extension of the file actually written,
                                            // such as "docx" from ".docx", before the metadata is
                                            // serialised.
                                            document_info.Version.FileType = System.IO.Path.GetExtension(document_stream.Name).TrimStart('.');
                                            context.LogDebugMessage(LogLevel.Trace, $"Writing document metadata to XML '{xml_name}'");
                                            MetadataXmlSerialiser metadataXmlSerialiser = new MetadataXmlSerialiser(context);
                                            metadataXmlSerialiser.Serialise(document_info, stream);

                                            document_references.Add("DocumentId", "Document Id", document_info.Id, document_info.Id, "", DocumentReferenceTypes.DocumentId);
                                            document_references.Add("VersionId", "Version Id", document_info.Version.Id, document_info.Version.Id, "");
                                            document_references.Add("VersionNumber", "VersionNumber", document_info.Version.Number, document_info.Version.Number, "");


                                            // Returning here disposes the XML stream and then the
                                            // document stream.
                                            return ActionResult.Success;
                                        } catch(Exception e){
                                            // A failure while writing metadata marks the partial
                                            // XML file for deletion when the stream closes.
                                            FileSystemUtil.SetStreamToBeDeletedOnClose(context, stream);
                                            throw e;
                                        }
                                    }
                                } catch(Exception e){
                                    // Also catches failures rethrown from the XML stage, so the
                                    // downloaded file is removed and no path to it is returned.
                                    FileSystemUtil.SetStreamToBeDeletedOnClose(context, document_stream);
                                    returned_document_path = "";
                                    throw e;
                                }
                            }
                        }

                        // Reached only when the download returned no stream.
                        context.LogDebugMessage(LogLevel.Warning, $"Unable to download document '{document_id}' (version {version.Label})");
                        context.LogUserErrorMessage($"Unable to download document '{document_id}' (version {version.Label})");
                        return ActionResult.Failure;
                    }
                    else
                    {
                        return ActionResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches every exception from the session, dialog, inspect, download and metadata
                // steps, and reports it as Failure.
                context.LogException(LogLevel.Info, ex);
                context.LogUserErrorMessage($"Import document error - {ex.Message}");
                return ActionResult.Failure;
            }
        }

        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            // Registers the hidden text setting with an empty default.
            import_document_settings.AddTextSetting(SEARCH_FORM_POSITION, "Search Form - Position", "");
            import_document_settings[SEARCH_FORM_POSITION].Visible=false;

            return true;
        }

        /// <summary>
        /// Reports progress directly on the reporting thread instead of posting to a captured context.
        /// </summary>
        private sealed class DirectProgress : Progress<int>
        {
            private readonly Action<int> _handler;

            public DirectProgress(Action<int> handler) => _handler = handler;

            /// <summary>
            /// The handler runs synchronously, and the base ProgressChanged event is not raised.
            /// </summary>
            protected override void OnReport(int value) => _handler(value);
        }

    }
}
