/*
 * Lets a KFI field browse DocuShare for a collection or a file and writes the chosen item's handle
 * string into the field. SettingDefinitions registers the field's settings and hooks
 * OnBrowseSetting, which fills the Parent Collection setting from a browse form while the field is
 * being configured. At run time ShowBrowseDialog rebuilds a Settings snapshot from the field
 * settings and lets the user pick one of the enabled browse actions. It turns that action into a
 * caption, a handle format and selection permissions, then opens BrowseCollections_Form with a
 * client from the shared connector. The nested Settings class owns the setting ids and parses the
 * stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Common;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.Client.Actions
{
    [ActionDescriptor("DocumentAndCollection",
        "Browse for Documents and Collections",
        Description = "Browse for documents and collections.")]
    internal class DocumentAndCollectionBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Set once in the constructor and used by both dialogs to build a WebClient from the
        /// connection settings; if it fails to build a client, the dialog returns an error or the
        /// setting browse is cancelled.
        /// </summary>
        protected readonly Connector _connector;

        public DocumentAndCollectionBrowseProvider(Connector connector)
        {
            _connector = connector;
        }
        /// <summary>
        /// Runs when the field is being edited; subscribing OnBrowseSetting here is what makes the
        /// Parent Collection browse button open a DocuShare picker instead of doing nothing.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // Everything below here IS the KFI editor
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        /// <summary>
        /// No hidden values are produced, so the result travels only in display_values[0].
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Values are not listed up front for this menu field; they come only from
        /// ShowBrowseDialog, and this path throws.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Menu;
            return ActionResult.Success;
        }

        /// <summary>
        /// Maps an action to the form caption and the format suffix later passed to
        /// GetHandleString; for example AppendFile gives ("Select DocuShare File to Append To",
        /// "-af"), and both collection actions share one caption and "-cf".
        /// </summary>
        private (string form_caption, string data_format) SetCaption(FieldBrowseActions browse_action)
        {
            string form_caption = "";
            string data_format = "";

            // An action not listed here leaves both strings empty.
            switch (browse_action)
            {
                case FieldBrowseActions.ReplaceFile:
                    form_caption = "Select DocuShare File to Replace";
                    data_format = "-rf";
                    break;
                case FieldBrowseActions.PrependFile:
                    form_caption = "Select DocuShare File to Prepend To";
                    data_format = "-pf";
                    break;
                case FieldBrowseActions.AppendFile:
                    form_caption = "Select DocuShare File to Append To";
                    data_format = "-af";
                    break;
                case FieldBrowseActions.ExistingCollection:
                case FieldBrowseActions.CreateCollection:
                    form_caption = "Select DocuShare Collection";
                    data_format = "-cf";
                    break;
            }
            return (form_caption, data_format);
        }

        /// <summary>
        /// Starts from the configured parent collection and search return type, then sets what the
        /// form may select: collection actions allow only collections, file actions allow only
        /// files.
        /// </summary>
        private BrowseCollectionsParams SetBrowseOption(Settings settings, FieldBrowseActions browse_action, string form_caption)
        {
            var browseOptions = new BrowseCollectionsParams
            {
                FormCaption = form_caption,
                RootCollectionHandle = settings.ParentCollectionHandle,
                RootCollectionTitle = settings.ParentCollectionName,
                SearchFormReturnType = settings.SearchReturnType
            };

            switch (browse_action)
            {
                // Only CreateCollection lets the user create a new collection inside the form.
                case FieldBrowseActions.CreateCollection:
                    browseOptions.CanSelectCollections = true;
                    browseOptions.CanCreateCollections = true;
                    browseOptions.CanSelectFiles = false;
                    break;
                case FieldBrowseActions.ExistingCollection:
                    browseOptions.CanSelectCollections = true;
                    browseOptions.CanCreateCollections = false;
                    browseOptions.CanSelectFiles = false;
                    break;
                case FieldBrowseActions.PrependFile:
                case FieldBrowseActions.AppendFile:
                case FieldBrowseActions.ReplaceFile:
                    browseOptions.CanSelectCollections = false;
                    browseOptions.CanCreateCollections = false;
                    browseOptions.CanSelectFiles = true;
                    break;
            }
            return browseOptions;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, 
            List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var settings = new Settings(kfi_field_settings);
                // Used as-is when exactly one action is checked; if none is checked this is the
                // enum's default value and no prompt is shown.
                var browse_action = settings.BrowseActions.FirstOrDefault();

                // With two or more checked actions the user must choose one first, and cancelling
                // that choice cancels the whole browse before any client is created.
                if (settings.BrowseActions.Count > 1)
                {
                    using (var saveAction = new SaveAction_Form(settings.BrowseActions))
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Showing Save Action form");
                        if (DialogHelper.ShowDialog(context, saveAction, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                        {
                            browse_action = saveAction.SelectedItem;
                        }
                        else
                        {
                            return ActionResult.Cancel;
                        }
                    }    
                }
                
                // Caption and browse options both derive from the single chosen action, so they
                // always agree on collection versus file selection.
                var (form_caption, data_format) = SetCaption(browse_action);
                var browseOptions = SetBrowseOption(settings, browse_action, form_caption);
                
                // The client is created only after the action prompt, so a cancelled prompt makes
                // no connection.
                if (!(_connector.CreateClient(context, connection_settings, out WebClient client)))
                    return ActionResult.Error;

                using (var form = new BrowseCollections_Form(client, browseOptions))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Showing Browse Collections form");
                    if (DialogHelper.ShowDialog(context, form, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Item returned = " + form.SelectedItem.Handle);
                        // display_values must already hold at least one slot, because index 0 is
                        // overwritten rather than added to.
                        display_values[0] = form.SelectedItem.GetHandleString(data_format, true);
                        return ActionResult.Success;
                    }
                    return ActionResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unknown search return type thrown while building
                // Settings, is logged and shown to the user and reported as Error.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Fires for every browsable setting of the field but reacts only to Parent Collection; for
        /// other ids it leaves the event untouched.
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            if (e.CurrentSetting.Id == Settings.PARENT_FOLDER)
            {
                // Root collection is not set here, so the picker starts from its own default and
                // the user may create a collection to use as parent.
                var browseOptions = new BrowseCollectionsParams
                {
                    FormCaption = "Select Parent Collection",
                    CanCreateCollections = true,
                    CanSelectCollections = true,
                    SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
                };

                if (!(_connector.CreateClient(e.Context, e.ConnectionSettings, out WebClient client)))
                {
                    e.Cancel = true;
                    return;
                }
                    
                using var form = new BrowseCollections_Form(client, browseOptions);
                
                e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Collections form");
                // Shown with plain ShowDialog, so the hidden FormPosition setting is not used for
                // this picker.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Stored as handle and title joined by " || ", the form that
                    // SplitParentCollectionNameAndHandle later splits on "||".
                    var selected_item = form.SelectedItem;
                    // Handle || Title
                    e.NewValue = selected_item.Handle + " || " + selected_item.Title;
                    return;
                }
                // Reached when the form is not confirmed, so the setting keeps its previous value.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Read-only view of one field's stored settings; the string constants are the setting ids
        /// shared by SettingDefinitions and the constructor, so renaming one breaks reading of
        /// already saved fields.
        /// </summary>
        private class Settings
        {
            private const string PREPEND_FILE = "PrependFile";
            private const string APPEND_FILE = "AppendFile";
            private const string REPLACE_FILE = "ReplaceFile";
            private const string BROWSE_FOLDER = "BrowseFolder";
            private const string CREATE_FOLDER = "CreateFolder";
            private const string SEARCH_RETURN_TYPE = "SearchReturnType";
            public const string PARENT_FOLDER = "ParentFolder";
            private const string FORM_POSITION = "FormPosition";
            private const string SELECTED_OBJECT_ONLY = "Selected Object Only";
            private const string SELECTED_OBJECT_AND_PARENT = "Selected Object + Parent Folder";
            public ISetting FormPosition { get; }
            public List<FieldBrowseActions> BrowseActions { get; }
            public SearchFormReturnType SearchReturnType { get; }
            public string ParentCollectionName { get; }
            public string ParentCollectionHandle { get; }

            public Settings(ISettings action_settings)
            {
                // Kept as the setting object rather than its value so DialogHelper can be handed
                // it directly.
                FormPosition = action_settings[FORM_POSITION];

                // Throws for any stored text other than the two list names, which surfaces as
                // Error in ShowBrowseDialog.
                SearchReturnType = SearchFormReturnTypeFromName(action_settings[SEARCH_RETURN_TYPE].Value);

                var parent_collection = SplitParentCollectionNameAndHandle(action_settings[PARENT_FOLDER].Value);
                ParentCollectionName = parent_collection.displayName;
                ParentCollectionHandle = parent_collection.handle;

                // Actions are added in this fixed order, not the order the checkboxes are defined,
                // so with several checked the prompt lists them as existing collection, create
                // collection, replace, prepend, append.
                BrowseActions = new List<FieldBrowseActions>();
                if (action_settings[BROWSE_FOLDER].Checked)
                {
                    BrowseActions.Add(FieldBrowseActions.ExistingCollection);
                }
                if (action_settings[CREATE_FOLDER].Checked)
                {
                    BrowseActions.Add(FieldBrowseActions.CreateCollection);
                }
                if (action_settings[REPLACE_FILE].Checked)
                {
                    BrowseActions.Add(FieldBrowseActions.ReplaceFile);
                }
                if (action_settings[PREPEND_FILE].Checked)
                {
                    BrowseActions.Add(FieldBrowseActions.PrependFile);
                }
                if (action_settings[APPEND_FILE].Checked)
                {
                    BrowseActions.Add(FieldBrowseActions.AppendFile);
                }

            }

            private static readonly string[] SEARCH_RETURN_TYPES = new string[] {
                SELECTED_OBJECT_ONLY,
                SELECTED_OBJECT_AND_PARENT
            };

            /// <summary>
            /// Splits on the first "||" and trims each side, so "A || B" yields "A" and "B"; text
            /// without "||", or null or empty text, leaves both parts null and no parent collection
            /// is set.
            /// </summary>
            private static (string displayName, string handle) SplitParentCollectionNameAndHandle(string parent_collection)
            {
                string parent_collection_handle = null;
                string parent_collection_name = null;
                if (!string.IsNullOrEmpty(parent_collection) && parent_collection.Contains("||"))
                {
                    // Only the first two parts are read, so any further "||" and the text after it
                    // are ignored.
                    var names = parent_collection.Split(new string[] {"||"}, StringSplitOptions.None);
                    parent_collection_name = names.ElementAt(0).Trim();
                    parent_collection_handle = names.ElementAt(1).Trim();
                }
                return (parent_collection_handle, parent_collection_name);
            }

            /// <summary>
            /// Defines every setting the constructor reads; a setting read in the constructor but
            /// not defined here would have no entry to read.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddCheckBoxSetting(BROWSE_FOLDER, "Create new file in an existing collection only",
                    "Display a DocuShare File New button during KFI for this field", "true", "false", false);

                kfi_field_settings.AddCheckBoxSetting(CREATE_FOLDER, "Create new file in an existing or new collection",
                    "Display a DocuShare Create Collection button during KFI for this field", "true", "false", false);

                kfi_field_settings.AddCheckBoxSetting(PREPEND_FILE, "Prepend File",
                    "Check this option to select a file to be Prepended", "true", "false", false);

                kfi_field_settings.AddCheckBoxSetting(APPEND_FILE, "Append File",
                    "Check this option to select a file to be Appended", "true", "false", false);

                kfi_field_settings.AddCheckBoxSetting(REPLACE_FILE, "Replace File",
                    "Check this option to select a file to be Replaced", "true", "false", false);

                kfi_field_settings.AddBrowseSetting(PARENT_FOLDER, "Parent Collection",
                    "Start At Parent Collection (handle || desc)",
                    ConnectorBrowseButtons.BrowseButton, ConnectorEditModes.None, "", "", "");

                // The list offers only the two names SearchFormReturnTypeFromName accepts,
                // defaulting to object plus parent folder, and is read-only so no other text can
                // be typed.
                kfi_field_settings.AddListSetting(SEARCH_RETURN_TYPE, "Search type",
                    "Enter the parent collection details in format 'handle || description' (e.g. Collection-10 || Test Folder), or leave blank to default to top level",
                    ConnectorEditModes.ReadOnly, SELECTED_OBJECT_AND_PARENT, SEARCH_RETURN_TYPES);

                kfi_field_settings.AddTextSetting(FORM_POSITION, "Form Position", "",
                    ConnectorTextBoxValidations.None);
                // Hidden from the editor; it is only handed to DialogHelper when the run-time
                // dialogs are shown.
                kfi_field_settings[FORM_POSITION].Visible = false;

                return true;
            }

            private static SearchFormReturnType SearchFormReturnTypeFromName(string return_type)
            {
                switch (return_type)
                {
                    case SELECTED_OBJECT_AND_PARENT:
                        return SearchFormReturnType.SelectedObjectAndParent;
                    case SELECTED_OBJECT_ONLY:
                        return SearchFormReturnType.SelectedObjectOnly;
                    default:
                        throw new Exception("Invalid search form return type");
                }
            }
        }
    }
}
