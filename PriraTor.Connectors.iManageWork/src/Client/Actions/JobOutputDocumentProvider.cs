/*
 * Uploads a local document to the remote store in one of three ways: as a new document in a folder
 * the user picks, as a new version of a document, or as a replacement of a document's latest
 * content. When the job already holds a document reference from an earlier step, that document is
 * fetched and a save-as dialog lets the user choose the option; otherwise a new document is
 * created. The first switch performs the upload and records an internal ActionResults value. The
 * second switch maps that value to the returned ActionResult and adds a document ID reference on
 * success. Exceptions from any step are logged and reported as Error.
 */
using System;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("OutputDocument", "Output Document", Description = "Output a Document without Upload mapping.")]
    class JobOutputDocumentProvider : IJobOutputDocument
    {
        private readonly Connector _connector;

        public JobOutputDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings output_settings)
        {
            return Settings.SettingDefinitions(context, output_settings);
        }

        public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                // The upload file is built before the client is created, and it is disposed when
                // the method leaves this block, including on early returns.
                using (RestFile file = UploadDocumentSettings.GetUploadFile(context, document_path))
                {
                    Settings settings = new Settings();
                    settings.Load(output_settings);

                    if (!_connector.CreateClient(context, connection_settings, out IRestClient client, settings.MaxResults)) return ActionResult.Error;

                    // NewDocument is the option used when there is no earlier reference and so no
                    // dialog is shown.
                    SaveAsOption save_as_option = SaveAsOption.NewDocument;
                    string document_id = "";

                    if (context.PreviousDocumentReferences.Count > 0)
                    {
                        // Only the first earlier reference is used, and its InternalValue is taken
                        // as the document ID.
                        document_id = context.PreviousDocumentReferences[0].InternalValue;

                        var documentMatch = client.GetDocumentAsync(document_id).GetAwaiter().GetResult().Data;

                        if (documentMatch == null)
                        {
                            context.LogDebugMessage(LogLevel.Error, "Could not find document " + document_id);
                            context.LogUserErrorMessage("Could not find document " + document_id);
                            return ActionResult.Error;
                        }

                        // save_as_option is passed by ref, so the option chosen in the dialog
                        // replaces the default for the switch below.
                        using (SaveAsOptions_Dialog options_dialog = new SaveAsOptions_Dialog())
                            if (options_dialog.ShowDialog(context, settings.OptionFormPosition, context.OwnerWindow, documentMatch, ref save_as_option) != System.Windows.Forms.DialogResult.OK)
                            {
                                context.LogDebugMessage(LogLevel.Warning, "User cancelled dialog");
                                return ActionResult.Cancel;
                            }
                    }

                    context.LogDebugMessage(LogLevel.Trace, String.Format("Using save option {0}", save_as_option));

                    string id = "";
                    // Starts as Cancelled, so an option that matches no case below ends as Cancel.
                    var result = ActionResults.Cancelled;

                    var uploadDocument = new UploadDocument {
                        DocumentProfile = new DocumentProfile()
                    };
                    // The profile is filled once before the switch so every upload call gets the
                    // same object; the flag is true only for NewDocument.
                    UploadDocumentSettings.SetUploadSettingsProfileFile(uploadDocument, file, save_as_option == SaveAsOption.NewDocument);

                    switch (save_as_option)
                    {
                        case SaveAsOption.NewDocument:
                            Folder folder = DialogUtil.ShowBrowseWindow<BrowseWindowPresenter, Folder>(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.FOLDER)), context, settings.SearchFormPosition);
                            // Choosing no folder is reported as an error, not as a cancel.
                            if (folder == null)
                            {
                                context.LogDebugMessage(LogLevel.Error, "Folder ID is missing");
                                context.LogUserErrorMessage("Folder ID is missing");
                                result = ActionResults.Error;
                                break;
                            }

                            // The fixed class "DOC" is set only for new documents, not for
                            // versions or replacements.
                            uploadDocument.DocumentProfile.Class = "DOC";

                            try
                            {
                                // The new document's ID comes from the create response and becomes
                                // the reference value.
                                id = client.CreateDocumentAsync(folder.Id, uploadDocument, file).GetAwaiter().GetResult().Data.Id;

                                result = ActionResults.Success;
                                break;
                            }
                            catch (AggregateException e)
                            {
                                throw e.Flatten().InnerException;
                            }

                        case SaveAsOption.NewVersion:
                        case SaveAsOption.OverwriteLatest:
                            // The target is picked again in the browse window. The ID from the
                            // earlier reference is used only for the lookup and the dialog above.
                            Document document = DialogUtil.ShowBrowseWindow<BrowseWindowPresenter, Document>(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.DOCUMENT)), context, settings.SearchFormPosition);
                            if (document != null)
                            {
                                id = document.Id;
                            }

                            // id was reset to empty above, so closing the browse window without a
                            // choice leads here.
                            if (string.IsNullOrEmpty(id))
                            {
                                context.LogDebugMessage(LogLevel.Error, "Document ID is missing");
                                context.LogUserErrorMessage("Document ID is missing");
                                result = ActionResults.Error;
                                break;
                            }

                            try
                            {
                                if (save_as_option == SaveAsOption.NewVersion)
                                {
                                    // The reference below stores the ID of the newly created
                                    // version.
                                    id = client.ReviseDocumentAsync(id, uploadDocument, file).GetAwaiter().GetResult().Data.Id;
                                }
                                else
                                {
                                    // The replace response is discarded, so the reference keeps
                                    // the ID of the document picked in the browse window.
                                    _ = client.ReplaceDocumentAsync(id, uploadDocument, file).GetAwaiter().GetResult().Data;
                                }
                            }
                            catch (AggregateException e)
                            {
                                // Rethrows the first inner failure so the outer handler logs its
                                // real message and returns Error.
                                throw e.Flatten().InnerException;
                            }

                            result = ActionResults.Success;
                            break;
                    }

                    context.LogDebugMessage(LogLevel.Trace, String.Format("SaveFileUsingDialog returned code: {0}", result));

                    switch (result)
                    {
                        case ActionResults.Success:
                            context.LogDebugMessage(LogLevel.Trace, "Adding document reference: DocumentId=" + id);
                            // The same ID fills the value, display and internal fields, so a later
                            // step that reads InternalValue gets this document ID.
                            document_references.Add("DOCID", "Document ID", id.ToString(), id.ToString(), id.ToString(), DocumentReferenceTypes.ExternalApplicationReferenceNumber);
                            return ActionResult.Success;

                        case ActionResults.Cancelled:
                            return ActionResult.Cancel;

                        case ActionResults.Error:
                        default:
                            return ActionResult.Error;
                    }
                }
            }
            catch (Exception ex) { context.LogException(LogLevel.Error, ex); context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message); return ActionResult.Error; }
        }

        /// <summary>
        /// Holds three settings. The two form positions are hidden from the user and passed as raw
        /// settings to the dialog and the browse window, and MaxResults falls back to 200.
        /// </summary>
        private class Settings
        {
            #region Settings

            public ISetting OptionFormPosition { get; private set; }
            public ISetting SearchFormPosition { get; private set; }
            public int MaxResults { get; private set; }

            public const string MAX_RESULTS = "MaxResults";
            public const string OPTION_FORM_POSITION = "OptionFormPosition";
            public const string SEARCH_FORM_POSITION = "SearchFormPosition";
            #endregion Settings

            public void Load(ISettings action_settings)
            {
                this.OptionFormPosition = action_settings[OPTION_FORM_POSITION];
                this.SearchFormPosition = action_settings[SEARCH_FORM_POSITION];
                this.MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
            }

            public static bool SettingDefinitions(IContext context, ISettings output_settings)
            {
                output_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", ConnectorTextBoxValidations.Integer, "200");
                output_settings.AddTextSetting(OPTION_FORM_POSITION, "Option Form Position", "", ConnectorTextBoxValidations.None);
                output_settings.AddTextSetting(SEARCH_FORM_POSITION, "Option Form Position", "", ConnectorTextBoxValidations.None);
                output_settings[OPTION_FORM_POSITION].Visible = false;
                output_settings[SEARCH_FORM_POSITION].Visible = false;
                return true;
            }
        }
    }
}
