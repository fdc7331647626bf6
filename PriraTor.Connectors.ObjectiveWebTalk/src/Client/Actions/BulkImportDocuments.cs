/*
 * Runs a search-driven bulk import of documents through an Objective client and defines the
 * settings and the browse editor that configure it. ImportDocuments gets a session from the
 * connector and reads the text and metadata queries. It parses the catalogue-field update specs
 * for success and error, loads the JSON search variables and fills in their placeholders. It then
 * has a BulkDocumentImporter feed results to a DocumentImportHandler. SettingDefinitions registers
 * the settings under the constant keys and hooks OnBrowseSetting, so the three browse settings
 * open one shared editor that writes queries and variables back together.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using PriraTor.Connectors.ObjectiveWebTalk.Import;
using PriraTor.Connectors.ObjectiveWebTalk.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Data;
using PriraTor.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.ObjectiveWebTalk.Client.Actions
{
    [ActionDescriptorAttribute("", "")]
    internal class BulkImportDocuments : IJobImportDocuments, IRoutingImportDocuments
    {
        /// <summary>
        /// Setting keys shared by SettingDefinitions, ImportDocuments and OnBrowseSetting; renaming
        /// one would orphan values already stored under the old key.
        /// </summary>
        private const string TEXT_QUERY = "TextQuery";
        private const string METADATA_QUERY = "MetadataQuery";
        private const string IMPORT_DOCUMENT_LIMIT = "MaximumResults";
        private const string SEARCH_RESULT_LIMIT = "SearchResultLimit";
        private const string SEARCH_VARIABLES = "SearchVariables";
        private const string UPDATE_CATALOGUE_FIELDS_ON_SUCCESS = "UpdateCatalogueField";
        private const string UPDATE_CATALOGUE_FIELDS_ON_ERROR = "UpdateCatalogueFieldOnError";

        private const string CONSECUTIVE_ERROR_LIMIT = "ConsecutiveErrorLimit";
        private const string FAILED_DOCUMENT_IDS = "FailedDocumentIds";

        readonly Connector _connector;

        public BulkImportDocuments(Connector connector)
        {
            // The connector is required because both the import and the browse editor depend on
            // its session handling.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult ImportDocuments(IContext context,
            ISettings connection_settings,
            ISettings import_documents_settings,
            IEnumerable<string> files_to_import,
            IEnumerable<string> files_to_delete,
            string target_folder,
            out string returned_document_Path,
            Sdk.Core.IDocumentReferenceCollection document_references)
        {
            // The out parameter must be assigned on every path, and no path here sets it to
            // anything but null.
            returned_document_Path = null;

            try
            {
                // A Failure result becomes Error with the connector's message shown to the user,
                // while Cancel is passed straight back; any other result continues with the
                // session.
                var result = _connector.GetOrCreateSession(context, connection_settings, out var session, out var error_message);
                if (result == ActionResult.Failure)
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    context.LogUserErrorMessage("Get or create session failed - " + error_message);
                    return ActionResult.Error;
                }
                if (result == ActionResult.Cancel)
                {
                    return ActionResult.Cancel;
                }


                var text_query = import_documents_settings[TEXT_QUERY].Value;
                var metadata_query = import_documents_settings[METADATA_QUERY].Value;
                // Wraps the setting object itself rather than its string value, and hands it to
                // the importer along with the queries.
                var problem_document_ids = new ProblemDocumentIdsSettingStore(import_documents_settings[FAILED_DOCUMENT_IDS]);

                // exit early if no queries included
                if (string.IsNullOrEmpty(text_query) && string.IsNullOrEmpty(metadata_query))
                {
                    context.LogDebugMessage(LogLevel.Trace, "No text query or metadata query defined, at least one is required to search for documents to import");
                    context.LogUserErrorMessage("No text query or metadata query defined, at least one is required to search for documents to import");
                    return ActionResult.Error;
                }


                // Left empty when the setting is blank, so no catalogue fields are touched; a
                // malformed spec aborts with Error before any search runs.
                List<Library.DataTypes.CatalogueField> catalogue_updates_on_success = new List<Library.DataTypes.CatalogueField>();
                if (!string.IsNullOrEmpty(import_documents_settings[UPDATE_CATALOGUE_FIELDS_ON_SUCCESS].Value))
                {
                    var split_result = CatalogueFieldsHelper.SplitCatalogueFields(context, import_documents_settings[UPDATE_CATALOGUE_FIELDS_ON_SUCCESS].Value);
                    if (!split_result.Success)
                    {
                        context.LogUserErrorMessage(split_result.ErrorMessage);
                        return ActionResult.Error;
                    }
                    catalogue_updates_on_success = split_result.CatalogueFields;
                }

                List<Library.DataTypes.CatalogueField> catalogue_updates_on_error = new List<Library.DataTypes.CatalogueField>();
                if (!string.IsNullOrEmpty(import_documents_settings[UPDATE_CATALOGUE_FIELDS_ON_ERROR].Value))
                {
                    var split_result = CatalogueFieldsHelper.SplitCatalogueFields(context, import_documents_settings[UPDATE_CATALOGUE_FIELDS_ON_ERROR].Value);
                    if (!split_result.Success)
                    {
                        context.LogUserErrorMessage(split_result.ErrorMessage);
                        return ActionResult.Error;
                    }
                    catalogue_updates_on_error = split_result.CatalogueFields;
                }

                // A deserialization failure here is not caught locally, so it reaches the outer
                // catch and the action returns Error.
                var variable_setting = import_documents_settings[SEARCH_VARIABLES].Value.NonNull();
                var search_variables = JsonSerializer.Deserialize<SearchVariable[]>(variable_setting).NonNull().ToList();
                // Snapshot of the raw values before placeholder substitution, index-aligned with
                // search_variables so they can be restored further down.
                var original_variable_values = search_variables.Select(item => item.Value).ToList();
                search_variables.ForEach(search_variable => search_variable.Value = context.ReplacePlaceholders(search_variable.Value.NonNull()));

                var client = new Library.ObjectiveClient(session, context);

                var document_importer = new BulkDocumentImporter(context, client);
                // The argument to ValueAsInt32 is the fallback, giving 50 documents, 1000 search
                // results and an error limit of 0 when the setting has no usable number.
                document_importer.ImportDocumentLimit = import_documents_settings[IMPORT_DOCUMENT_LIMIT].ValueAsInt32(50);
                document_importer.SearchResultLimit = import_documents_settings[SEARCH_RESULT_LIMIT].ValueAsInt32(1000);
                document_importer.ConsecutiveErrorLimit = import_documents_settings[CONSECUTIVE_ERROR_LIMIT].ValueAsInt32(0);

                var document_handler = new DocumentImportHandler(context, client, target_folder, catalogue_updates_on_success, catalogue_updates_on_error);

                // Running on the thread pool means the async import does not need the calling
                // thread's synchronization context while this call blocks, and
                // GetAwaiter().GetResult() rethrows the import's own exception into the catch
                // below.
                var import_result = Task.Run(() => document_importer.ImportDocumentsAsync(text_query, metadata_query, problem_document_ids, search_variables, document_handler)).GetAwaiter().GetResult();
                if (import_result == ActionResult.Success)
                {
                    // Settings are written only if at least one variable is flagged; otherwise the
                    // stored JSON keeps its unresolved placeholders for the next run.
                    if (search_variables.Any(i => i.SaveOnCompletion))
                    {
                        // Example: variable 0 flagged SaveOnCompletion and variable 1 not.
                        // Variable 0 keeps the value it holds after the import, and variable 1 is
                        // reset to its pre-substitution text from original_variable_values. Both
                        // are then serialized back into the setting.
                        for (int i = 0; i < search_variables.Count; i++)
                        {
                            if (!search_variables[i].SaveOnCompletion)
                            {
                                search_variables[i].Value = original_variable_values[i];
                            }
                        }

                        context.LogDebugMessage(LogLevel.Trace, "Saving changes to search variables");
                        import_documents_settings[SEARCH_VARIABLES].Value = JsonSerializer.Serialize(search_variables.ToArray());
                    }
                }

                // The importer's result is returned to the host; it also decides whether search
                // variables are saved.
                return import_result;
            }
            catch (Exception ex)
            {
                // Any exception, including those thrown by the importer or during parsing, is
                // logged, shown to the user and mapped to Error.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        public bool SettingDefinitions(IContext context, ISettings import_documents_settings)
        {
            // One handler serves all three browse settings, so browsing any of text query,
            // metadata query or search variables opens the same editor.
            import_documents_settings.SettingBrowsing += OnBrowseSetting;
            import_documents_settings.AddBrowseSetting(TEXT_QUERY, "Text Query", "Enter the text query to use for finding documents to be imported (i.e. contentexception:Extraction)");
            import_documents_settings.AddBrowseSetting(METADATA_QUERY, "Metadata Query", "Enter the metadata query to use for finding documents to be imported (i.e. \"PriraTor Backlog Status\" \"is exactly\" \"OCR Required\")");
            // The last argument is the initial value offered in the settings UI, separate from the
            // fallback that ImportDocuments passes to ValueAsInt32.
            import_documents_settings.AddTextSetting(IMPORT_DOCUMENT_LIMIT, "Max Results", "Enter the maximum number of documents to acquire from search results before exiting from import", ConnectorTextBoxValidations.Integer, "50");
            import_documents_settings.AddTextSetting(SEARCH_RESULT_LIMIT, "Search Result Limit", "Limit for the number of results the search query can find", ConnectorTextBoxValidations.Integer, "1000");
            import_documents_settings.AddBrowseSetting(SEARCH_VARIABLES, "Search Variables", "Use the browse button to configure variables for use in the text or metadata query");
            import_documents_settings.AddTextSetting(UPDATE_CATALOGUE_FIELDS_ON_SUCCESS, "Update Catalogue Fields on Success", "Update one or more catalogue fields on documents as they are downloaded. Use format {CatalogueId:FieldId:Value} with a pipe (|) delimiter for multiple fields. For example, \"cA12:tA43:OCR in Progress|cA12:tA42:Download Date\"");
            import_documents_settings.AddTextSetting(UPDATE_CATALOGUE_FIELDS_ON_ERROR, "Update Catalogue Fields on Error", "Update one or more catalogue fields on documents that fail to download. Use format {CatalogueId:FieldId:Value} with a pipe (|) delimiter for multiple fields. For example, \"cA12:tA43:OCR in Progress|cA12:tA42:Download Date\"");
            // Offered initially as 3, whereas ImportDocuments falls back to 0 when the setting
            // holds no number.
            import_documents_settings.AddTextSetting(CONSECUTIVE_ERROR_LIMIT, "Consecutive Error Limit", "Allow up to this many consecutive document download errors before aborting the import operation, or use 0 to ignore all errors", ConnectorTextBoxValidations.Integer, "3");
            import_documents_settings.AddTextSetting(FAILED_DOCUMENT_IDS, "Failed Document Ids", "List of documents ids that have previously failed to download. Documents in this list will be ignored in subsequent import passes.", ConnectorTextBoxValidations.Integer);
            return true;
        }

        void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            // Every non-Success result cancels the browse, but only Failure logs a message; on
            // Cancel the user has already backed out.
            var result = _connector.GetOrCreateSession(e.Context, e.ConnectionSettings, out var session, out var error_message);
            if (result != ActionResult.Success)
            {
                if (result == ActionResult.Failure)
                {
                    e.Context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    e.Context.LogUserErrorMessage("Get or create session failed - " + error_message);
                }
                e.Cancel = true;
                return;
            }

            // The using block disposes the form whether or not the user accepts the edit.
            using (var editor = new ImportSearchEditor_Form())
            {
                var search_settings = new ImportSearchEditor_Form.SearchSettings();
                search_settings.TextQuery = e.ActionSettings[TEXT_QUERY].Value.NonNull();
                search_settings.MetadataQuery = e.ActionSettings[METADATA_QUERY].Value.NonNull();
                search_settings.Variables = new List<SearchVariable>();
                search_settings.ImportDocumentLimit = e.ActionSettings[IMPORT_DOCUMENT_LIMIT].ValueAsInt32(50);
                // Falls back to 200 here, while ImportDocuments falls back to 1000 for the same
                // setting.
                search_settings.SearchResultLimit = e.ActionSettings[SEARCH_RESULT_LIMIT].ValueAsInt32(200);
                // Bad variable JSON is logged, but the editor still opens with an empty variable
                // list, so saving would replace the stored variables.
                try
                {
                    var variable_setting = e.ActionSettings[SEARCH_VARIABLES].Value.NonNull();
                    search_settings.Variables = JsonSerializer.Deserialize<SearchVariable[]>(variable_setting).NonNull().ToList();
                }
                catch (Exception ex)
                {
                    e.Context.LogException(LogLevel.Error, ex);
                    e.Context.LogUserErrorMessage("Unable to deserialize search variables setting");
                }

                // Guards against Deserialize yielding nothing, so the form and the later ToArray
                // call always get a list.
                if (search_settings.Variables == null)
                {
                    search_settings.Variables = new List<SearchVariable>();
                }
                // The edited values are read back from search_settings after OK, so the form must
                // write its changes into that object.
                if (editor.ShowForm(e.Context, search_settings, session) == DialogResult.OK)
                {
                    e.ActionSettings[TEXT_QUERY].Value = search_settings.TextQuery;
                    e.ActionSettings[METADATA_QUERY].Value = search_settings.MetadataQuery;
                    e.ActionSettings[SEARCH_VARIABLES].Value = JsonSerializer.Serialize(search_settings.Variables.ToArray());
                    // All three settings were already written above, but NewValue is set only for
                    // the setting being browsed; any other setting id leaves NewValue unset.
                    switch (e.CurrentSetting.Id)
                    {
                        case TEXT_QUERY:
                            e.NewValue = e.ActionSettings[TEXT_QUERY].Value;
                            break;
                        case METADATA_QUERY:
                            e.NewValue = e.ActionSettings[METADATA_QUERY].Value;
                            break;
                        case SEARCH_VARIABLES:
                            e.NewValue = e.ActionSettings[SEARCH_VARIABLES].Value;
                            break;
                    }

                }
                else
                {
                    // Cancelling leaves every stored setting as it was, because the writes above
                    // happen only on OK.
                    e.Cancel = true;
                }
            }
        }
    }
}
