/*
 * Implements the "Output Document" action, which stores a document through a modal form. It loads
 * the action settings and connects through the shared `BaseConnector` with the ECM settings file
 * required. It then resolves the optional search profile by name and reads a page count from the
 * first previous document reference. It shows `OutputDocument_Form`. Only on OK does it save the
 * saved-search state and fill the document references with the returned document and document-set
 * IDs. Any other dialog result gives Cancel, and exceptions give Failure. The nested `Settings`
 * class declares and maps the action's settings and routes the Search Profile browse button to a
 * list of profile names from the settings file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;
using PriraTor.Connectors.VelviNix.Ecm.Utils;
using IContext = PriraTor.Connectors.Sdk.Client.IContext;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Client
{
    [ActionDescriptor("OutputDocument", "Output Document", Description = "Output a document using basic profile form.")]
    class JobOutputDocumentProvider : IJobOutputDocument
    {
        /// <summary>
        /// Owns the ECM client and the loaded settings file that both the output action and the
        /// browse handler read.
        /// </summary>
        private readonly BaseConnector _connector;

        public JobOutputDocumentProvider(BaseConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, PriraTor.Connectors.Sdk.Client.ISettings output_settings)
        {
            var result = Settings.SettingDefinitions(context, output_settings);

            // A new handler is attached every time `SettingDefinitions` is called on this settings
            // object.
            output_settings.SettingBrowsing += (sender, e) => Settings.OnBrowseSetting(_connector, e);

            return result;
        }

        public ActionResult OutputDocument(IContext context, Sdk.Client.ISettings connection_settings, PriraTor.Connectors.Sdk.Client.ISettings output_settings, string document_path,
            Sdk.Core.IDocumentReferenceCollection document_references, Sdk.Client.IDocumentInfo document_info)
        {
            try
            {
                var settings = new Settings();
                settings.Load(context, output_settings);

                IEcmClient client;

                // Passing true makes `CreateClient` load the settings file, which the null check
                // below depends on.
                if (!_connector.CreateClient(context, connection_settings, true, out client))
                    return ActionResult.Failure;

                if (_connector.EcmSettingsFile == null)
                {
                    context.LogDebugMessage(LogLevel.Error, "No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");
                    context.LogUserErrorMessage("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");
                    return ActionResult.Failure;
                }

                // Stays 0 when there are no previous references. When parsing fails,
                // `int.TryParse` also leaves it 0, for example "abc" gives 0 while "3" gives 3.
                var numberOfAdditionalPages = 0;

                var docId = 0;
                var docSetId = 0;

                SearchFormProfile searchFormProfile = null;

                if (!string.IsNullOrWhiteSpace(settings.SearchProfile))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Searching for search form profile: " + settings.SearchProfile);

                    // Takes the first profile whose name matches ignoring case under the current
                    // culture, so "Invoices" matches a profile named "INVOICES".
                    searchFormProfile = _connector.EcmSettingsFile.SearchFormProfiles.NonNull().FirstOrDefault(profile => profile.Name.Equals(settings.SearchProfile, StringComparison.CurrentCultureIgnoreCase));

                    if (searchFormProfile == null)
                    {
                        // This exception is caught below and reported as a Failure, with its
                        // message shown to the user.
                        throw new Exception($"Search profile {settings.SearchProfile} does not exist");
                    }
                }

                if (context.PreviousDocumentReferences.Count > 0
                    && !int.TryParse(context.PreviousDocumentReferences[0].InternalValue, out numberOfAdditionalPages))
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Unable to parse previous document reference '{context.PreviousDocumentReferences[0].InternalValue}'");
                }
                using (var form = new OutputDocument_Form(client, context, _connector.EcmSettingsFile, settings, document_path, numberOfAdditionalPages,
                    searchFormProfile, settings.UploadChunkSize))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Showing Output Document Form");

                    // Only an OK result saves and returns Success. Closing the form any other way
                    // skips saving and falls through to Cancel.
                    if (DialogHelper.ShowDialog(context, form, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                    {
                        docId = form.DocumentId;
                        docSetId = form.DocumentSetId;

                        // `Save` writes back only the hidden saved-search fields held on
                        // `settings`, which the form receives.
                        settings.Save(context, output_settings);

                        context.LogDebugMessage(LogLevel.Trace, $"Updating document reference. DocID={docId}, DocSetID={docSetId}");

                        // The reference type is the name chosen in the Return ID setting, and both
                        // IDs are passed as decimal strings.
                        document_references.Populate(settings.ReturnDocumentReferenceType, docId.ToString(), docSetId.ToString());

                        return ActionResult.Success;
                    }
                }

                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"OutputDocument Ex: {ex.Message}");

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Browse handler for the Search Profile setting. It connects, loading the settings file,
        /// and offers the profile names in a choose-from-list form. Setting `cancel` leaves the
        /// stored value unchanged. A successful choice replaces `new_value`.
        /// </summary>
        private static void OnBrowseSearchProfileSetting(BaseConnector connector, IContext context, PriraTor.Connectors.Sdk.Client.ISettings connection_settings, string current_value, ref string new_value,
            ref bool cancel)
        {
            IEcmClient client;

            if (!connector.CreateClient(context, connection_settings, true, out client))
            {
                cancel = true;
                return;
            }

            context.LogDebugMessage(LogLevel.Trace, "Getting search form profile names");

            // Returning here leaves `cancel` and `new_value` as they were passed in, after an
            // error is reported to the user.
            if (connector.EcmSettingsFile == null)
            {
                context.LogDebugMessage(LogLevel.Warning, "ECM settings File must be configured to perform this operation.");
                context.LogUserErrorMessage("ECM settings file must be configured to perform this operation.");
                return;
            }

            var names = connector.EcmSettingsFile.SearchFormProfiles.NonNull().Select(x => x.Name).ToList();

            context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List Form");

            // Any result other than Success, including closing the list, cancels the browse.
            if (context.FormTools.ShowChooseFromListForm("Select Search Profile", "", names, current_value, out string result, owner: context.OwnerWindow) == ActionResult.Success)
            {
                new_value = result;
                return;
            }

            cancel = true;
        }

        /// <summary>
        /// Maps this action's settings to properties. Search Profile, Upload Chunk Size and Return
        /// ID are user-visible. Form position and saved-search state live in hidden text settings
        /// so they persist with the action.
        /// </summary>
        class Settings : OutputFormSettings
        {
            private const string SEARCH_PROFILE = "SearchProfile";
            private const string UPLOAD_CHUNK_SIZE = "UploadChunkSize";
            private const string RETURN_ID = "ReturnId";
            private const string FORM_POSITION = "FormPosition";

            private const string SAVED_DOCUMENT_SEARCHES = "SavedDocumentSearches";
            private const string SAVED_INDEX_SEARCHES = "SavedIndexSearches";
            private const string LAST_INDEX_SEARCH_VIEW_NAME = "LastIndexSearchViewName";

            /// <summary>
            /// Offered choices for the chunk-size list, with "512 KB" as the default. `Load`
            /// converts the chosen text to an integer through `Converters`.
            /// </summary>
            private static readonly string[] UPLOAD_CHUNK_SIZES = { "256 KB", "512 KB", "1 MB", "2 MB" };

            public string SearchProfile { get; set; }
            public int UploadChunkSize { get; set; }
            public string ReturnDocumentReferenceType { get; set; }

            public ISetting FormPosition { get; set; }

            public static bool SettingDefinitions(IContext context, PriraTor.Connectors.Sdk.Client.ISettings action_settings)
            {
                action_settings.AddBrowseSetting(SEARCH_PROFILE, "Search Profile", "Select the search profile to use when searching for indexes, or leave blank to show all views.",
                    ConnectorBrowseButtons.BrowseButtonOnly, ConnectorEditModes.AnyAvailable);

                action_settings.AddListSetting(UPLOAD_CHUNK_SIZE, "Upload Chunk Size", "The upload chunk size to use when uploading files to ECM using the CMIS connector.",
                        ConnectorEditModes.SelectExisting, "512 KB", UPLOAD_CHUNK_SIZES);

                action_settings.AddListSetting(RETURN_ID, "Return ID", "Specify the type of ID that should be used to populate the <<DOCID>> placeholder.", ConnectorEditModes.SelectExisting,
                        "Document", DocumentReferenceTypeNames.All());

                // Hidden settings act as storage for form state between runs rather than as
                // options the user edits.
                action_settings.AddTextSetting(FORM_POSITION);

                action_settings.AddTextSetting(SAVED_DOCUMENT_SEARCHES);
                action_settings.AddTextSetting(SAVED_INDEX_SEARCHES);
                action_settings.AddTextSetting(LAST_INDEX_SEARCH_VIEW_NAME);

                action_settings[FORM_POSITION].Visible = false;

                action_settings[SAVED_DOCUMENT_SEARCHES].Visible = false;
                action_settings[SAVED_INDEX_SEARCHES].Visible = false;
                action_settings[LAST_INDEX_SEARCH_VIEW_NAME].Visible = false;

                return true;
            }

            public void Load(ILogger logger, PriraTor.Connectors.Sdk.Client.ISettings action_settings)
            {
                SearchProfile = action_settings[SEARCH_PROFILE].Value;
                UploadChunkSize = Converters.GetUploadChunkSizeFromParameters(action_settings[UPLOAD_CHUNK_SIZE].Value);
                ReturnDocumentReferenceType = action_settings[RETURN_ID].Value;

                // Kept as the setting object itself, not its value, and handed to
                // `DialogHelper.ShowDialog` in that form.
                FormPosition = action_settings[FORM_POSITION];

                // Each hidden field is turned into its saved-search collection by
                // `SavedIndexSearchSerialiser`, with the logger passed in for reporting.
                SavedDocumentSearches = SavedIndexSearchSerialiser.DeserialiseOrNull(logger, action_settings[SAVED_DOCUMENT_SEARCHES].Value);
                SavedIndexSearches = SavedIndexSearchSerialiser.DeserialiseOrNull(logger, action_settings[SAVED_INDEX_SEARCHES].Value);
                LastIndexSearchViewName = action_settings[LAST_INDEX_SEARCH_VIEW_NAME].Value;
            }

            /// <summary>
            /// Writes only the three hidden saved-search fields. Search Profile, Upload Chunk Size,
            /// Return ID and FormPosition are not written here.
            /// </summary>
            public void Save(ILogger logger, PriraTor.Connectors.Sdk.Client.ISettings action_settings)
            {
                action_settings[SAVED_DOCUMENT_SEARCHES].Value = SavedIndexSearchSerialiser.SerialiseOrNull(logger, SavedDocumentSearches);
                action_settings[SAVED_INDEX_SEARCHES].Value = SavedIndexSearchSerialiser.SerialiseOrNull(logger, SavedIndexSearches);
                action_settings[LAST_INDEX_SEARCH_VIEW_NAME].Value = LastIndexSearchViewName;
            }

            public static void OnBrowseSetting(BaseConnector connector, SettingBrowsingEventArgs e)
            {
                try
                {
                    // Event properties cannot be passed by `ref` in C#, so they are copied to
                    // locals and written back after the call. Settings other than Search Profile
                    // get their values written back unchanged.
                    var newValue = e.NewValue;
                    var cancel = e.Cancel;

                    if (e.CurrentSetting.Id == SEARCH_PROFILE)
                    {
                        OnBrowseSearchProfileSetting(connector, e.Context, e.ConnectionSettings, e.CurrentSetting.Value, ref newValue, ref cancel);
                    }

                    e.NewValue = newValue;
                    e.Cancel = cancel;
                }
                catch (Exception ex)
                {
                    e.Context.LogException(LogLevel.Error, ex);
                    e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
                    // Any exception during browsing cancels it, so the setting keeps its current
                    // value.
                    e.Cancel = true;
                }
            }
        }
    }
}
