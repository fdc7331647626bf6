/*
 * Lets a user pick values from the option list of a lookup/combo field on the server.
 * SettingDefinitions registers the settings and hooks OnSettingBrowsing, which opens folder and
 * lookup-field choosers to fill the folder path, property set and lookup field settings. At run
 * time ShowBrowseDialog and GetFieldValues both call BrowsePropertySetFieldOptions. That method
 * either fills a drop-down with every option or shows a lookup dialog and writes the chosen value
 * back as the single display value. FormatFieldOption turns one option row into text, joining
 * columns with "||", and multiple selections are joined with "##". On success the hidden values
 * are cleared and never filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using CheckBox = System.Windows.Controls.CheckBox;
using Cursors = System.Windows.Input.Cursors;
using Window = System.Windows.Window;
using PriraTor.Connectors.MelriDex.Common;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
    /// <summary>
    /// Registered as the "BrowseFieldOptions" action; the only state is the connector, and a new
    /// client is obtained and disposed on each call that needs the server.
    /// </summary>
    [ActionDescriptor("BrowseFieldOptions", "Lookup Field Options", Description = "Display list of options for a lookup/combo field.")]
    class KfiBrowseFieldOptions : IKfiBrowse
    {
        /// <summary>
        /// Setting ids used both when the settings are defined and when they are read back through
        /// the settings indexer, so each name must stay the same in both places.
        /// </summary>
        private const string ALLOW_MULTI_SELECT = "AllowMultiSelect";
        private const string FOLDER_PATH = "FolderPath";
        private const string PROPERTY_SET = "PropertySet";
        private const string LOOKUP_FIELD = "LookupField";
        private const string RETURN_ALL_COLUMNS = "ReturnAllColumns";
        private const string DISPLAY_AS_LIST = "DisplayAsList";
        private const string PREFIX_FIELD_NAMES = "PrefixFieldNames";
        /// <summary>
        /// Hidden text setting that holds no user input; it is handed to the lookup dialog as its
        /// sizing setting.
        /// </summary>
        private const string LOOKUP_FORM_POSITION = "LookupFormPosition";

        /// <summary>
        /// Supplies a client through GetOrCreateClient for each browse or value request.
        /// </summary>
        private readonly ConnectorBase _connector;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connector"></param>
        public KfiBrowseFieldOptions(ConnectorBase connector)
        {
            // A null connector fails here rather than at the first browse.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Defines settings for action
        /// </summary>
        /// <param name="context"></param>
        /// <param name="setting_definitions"></param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Folder Path has a browse button and is not read-only, while Property Set and Lookup
            // Field are read-only, so those two can only be filled through OnSettingBrowsing.
            setting_definitions.AddBrowseSetting(FOLDER_PATH, "Folder Path", "Sets the folder path that the property set belongs to.", ConnectorBrowseButtons.Button, ConnectorEditModes.None, "", "", ""); 
            setting_definitions.AddBrowseSetting(PROPERTY_SET, "Property Set", "The property set the lookup/combo field belongs to.", ConnectorBrowseButtons.Button, ConnectorEditModes.ReadOnly, "", "", "");
            setting_definitions.AddBrowseSetting(LOOKUP_FIELD, "Lookup Field", "The name of the lookup/combo field browse.", ConnectorBrowseButtons.Button, ConnectorEditModes.ReadOnly, "", "", "");
            setting_definitions.AddCheckBoxSetting(RETURN_ALL_COLUMNS, "Return All Columns From Lookup", "Returns all columns for a specified lookup, rather than a single value.", "true", "false", false, "", "");
            setting_definitions.AddCheckBoxSetting(DISPLAY_AS_LIST, "Display As List", "Returns lookup items or document types as a drop down list.", "true", "false", false, "", "");   
            setting_definitions.AddCheckBoxSetting(ALLOW_MULTI_SELECT, "Allow Multiple Selections", "Allow multiple selections when selecting fields", "true", "false", false, "", "");            
            setting_definitions.AddCheckBoxSetting(PREFIX_FIELD_NAMES, "Prefix Field Names", "Prefix field names to values.", "true", "false", false, "", "");
            // Defined like the others so the indexer can find it, then hidden from the settings
            // editor.
            setting_definitions.AddTextSetting(LOOKUP_FORM_POSITION, "Lookup Form Position", "", ConnectorTextBoxValidations.None, "", "", "");
            setting_definitions[LOOKUP_FORM_POSITION].Visible = false;
            // Browse-button clicks on this action's settings are routed to OnSettingBrowsing.
            setting_definitions.SettingBrowsing += OnSettingBrowsing;
            return true;
        }


        /// <summary>
        /// Browsing setting event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        { 
            // Any exception while browsing is logged, shown to the user and turns into a cancelled
            // browse, so the setting keeps its old value.
            try
            {
                // Item1 is the result and Item2 the client; if the client cannot be created the
                // browse is cancelled before any dialog opens.
                var client_result = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);
                if (client_result.Item1 != ActionResult.Success)
                {
                    e.Cancel = true;
                    return;
                }

                // The client is disposed when the handler ends, after the dialog has closed.
                using (var client = client_result.Item2)
                {              
                    switch (e.CurrentSetting.Id)
                    {
                        case FOLDER_PATH:
                            // Only folders can be chosen, starting from an empty root path and
                            // with no file type filter.
                            var dialog_options = new ChooseFolderDialogOptions
                            {
                                CanSelectDocument = false,
                                CanSelectFolder = true,
                                FilterFileTypes = null,
                                RootFolderPath = "",
                                ForAssociations = false
                            };
                            using (var dialog = new ChooseFolder_Form(e.Context, client, dialog_options))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    e.NewValue = dialog.SelectedPath;
                                    // Returning here skips the e.Cancel at the end of the block;
                                    // every accepted choice must return like this or it would be
                                    // cancelled.
                                    return;
                                }
                            }
                            break;
                        case PROPERTY_SET:
                            // The chooser is scoped to the folder currently in the Folder Path
                            // setting; it yields both a property set and a lookup field, and the
                            // other setting is written directly so the pair stays matched.
                            var folderPath = e.ActionSettings[FOLDER_PATH].Value;
                            using (var dialog = new ChooseLookupField_Form(e.Context, client, folderPath))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    e.NewValue = dialog.SelectedPropertySet;
                                    e.ActionSettings[LOOKUP_FIELD].Value = dialog.SelectedLookupField;
                                    return;
                                }
                            }
                            break;
                        // Mirror of the property set case: the same chooser, but the lookup field
                        // becomes the new value and the property set is written into the sibling
                        // setting.
                        case LOOKUP_FIELD:
                            var folderPath2 = e.ActionSettings[FOLDER_PATH].Value;
                            using (var dialog = new ChooseLookupField_Form(e.Context, client, folderPath2))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    e.NewValue = dialog.SelectedLookupField;
                                    e.ActionSettings[PROPERTY_SET].Value = dialog.SelectedPropertySet;
                                    return;
                                }
                            }
                            break;
                    }
                    // Reached when a dialog is closed without OK or the setting id matches no
                    // case; cancelling keeps the previous value.
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                e.Context.LogException(LogLevel.Error, exception, false);
                e.Context.LogUserErrorMessage(exception.Message);
                e.Cancel = true;
            }
        }

  
  
        /// <summary>
        /// Does the field return hidden data (id)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="returns_hidden_data"></param>
        /// <returns></returns>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // This action never produces ids, so the caller gets no hidden values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Return the field type
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="field_type"></param>
        /// <returns></returns>
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Checked gives a drop-down filled by GetFieldValues; unchecked gives a full text
            // field filled through the browse dialog.
            field_type = kfi_field_settings[DISPLAY_AS_LIST].Checked ? KfiFieldTypes.DropDownList : KfiFieldTypes.TextFull;
            return ActionResult.Success;
        }

        /// <summary>
        /// Show browse dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="display_values"></param>
        /// <param name="hidden_values"></param>
        /// <returns></returns>
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Browse mode true is the only case in which the lookup dialog allows multiple
            // selections.
            return BrowsePropertySetFieldOptions(context, connection_settings, kfi_field_settings, display_values, hidden_values, true);
        }

        /// <summary>
        /// Get values for field
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="display_values"></param>
        /// <param name="hidden_values"></param>
        /// <returns></returns>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {       
            // Browse mode false keeps the lookup dialog single-select even when Allow Multiple
            // Selections is checked; when Display As List is off, this path still shows the
            // dialog.
            return BrowsePropertySetFieldOptions(context, connection_settings, kfi_field_settings, display_values, hidden_values, false);
        }

        /// <summary>
        /// Browse property set options
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="values_out"></param>
        /// <param name="hidden_values_out"></param>
        /// <param name="browse_mode">Browsing or Fetching field values</param>
        /// <returns></returns>
        private ActionResult BrowsePropertySetFieldOptions(IContext context, ISettings connection_settings, ISettings kfi_field_settings, IList<string> values_out, IList<string> hidden_values_out, bool browse_mode)
        {
            try
            {
                var settings = kfi_field_settings;
                // A failed client result is returned unchanged, so the caller sees the connector's
                // own result.
                var client_result = _connector.GetOrCreateClient(context, connection_settings);
                if (client_result.Item1 != ActionResult.Success)
                    return client_result.Item1;

                using (var client = client_result.Item2)
                {
                    bool allowMultiSelect = settings[ALLOW_MULTI_SELECT].Checked;
                    string property_set = settings[PROPERTY_SET].Value;
                    string lookup_field = settings[LOOKUP_FIELD].Value;
                    var return_all_columns = settings[RETURN_ALL_COLUMNS].Checked;
                    var display_as_list = settings[DISPLAY_AS_LIST].Checked;
                    var prefix_field_names = settings[PREFIX_FIELD_NAMES].Checked;


                    // Both required settings are checked before any server call; a missing one
                    // gives Failure and a user message.
                    if (String.IsNullOrEmpty(property_set))
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Property Set is required");
                        context.LogUserErrorMessage("Property Set is required.");
                        return ActionResult.Failure;
                    }
                    if (String.IsNullOrEmpty(lookup_field))
                    {
                        context.LogDebugMessage(LogLevel.Warning, "Lookup Field is required");
                        context.LogUserErrorMessage("Lookup Field is required.");
                        return ActionResult.Failure;
                    }

                    if (display_as_list)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Returning property set field options list");
                        // Blocks on the async call; GetAwaiter().GetResult() rethrows the original
                        // exception, which the outer catch turns into Failure.
                        var options_result = client.GetPropertySetFieldOptionsAsync(property_set, lookup_field, "*").GetAwaiter().GetResult();
                        if (!options_result.Success)
                        {
                            context.LogDebugMessage(LogLevel.Warning, options_result.ErrorMessage);
                            context.LogUserErrorMessage($"Get property set field options failed. {options_result.ErrorMessage}");
                            return ActionResult.Failure;
                        }
                        // The lists are replaced, not appended to, and the hidden list stays
                        // empty.
                        values_out.Clear();
                        hidden_values_out.Clear();
                        foreach (var field_option in options_result.Value)
                        {
                            values_out.Add(FormatFieldOption(lookup_field, prefix_field_names, return_all_columns, field_option));
                        }
                        return ActionResult.Success;
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Browsing property set field options list");

                        // Initial value passed to the dialog; it stays empty unless the current
                        // text is a plain value.
                        string token = "";

                        var initial_values = values_out?.FirstOrDefault();
                        // A token is taken only when values carry no field-name prefix and only
                        // one column, since formatted text would not match an option; e.g.
                        // multi-select with "Red##Blue" splits to the token "Red", while
                        // single-select uses the whole text.
                        if (!string.IsNullOrEmpty(initial_values) && !return_all_columns && !prefix_field_names)
                        {
                            if (allowMultiSelect)
                            { 
                                token = (initial_values.Split(new string[] { "##", "||" }, StringSplitOptions.None)).First();
                            }
                            else
                            {
                                token = initial_values; 
                            }
                        }

                        // Multi-select in the dialog needs both the setting and browse mode.
                        using (var dialog = new LookupList_Form(context, client, (allowMultiSelect && browse_mode)))
                        {
                             var sizingSetting = settings[LOOKUP_FORM_POSITION];

                            FieldOption[] selected_field_options;
                            // The selected options are read only when the dialog returns OK.
                            if (dialog.ShowDialog("List of values for field: " + lookup_field, property_set, lookup_field, token, sizingSetting, context.OwnerWindow, out selected_field_options) == DialogResult.OK)
                            {
                                var selected_field_value = "";

                                if (allowMultiSelect  && browse_mode)
                                {
                                    // Each selection is formatted alone and joined with "##", e.g.
                                    // Red and Blue give "Red##Blue".
                                    var selected_fields = selected_field_options.Select(x => FormatFieldOption(lookup_field, prefix_field_names, return_all_columns, x));
                                    selected_field_value = string.Join("##", selected_fields);

                                    // When the field already has a value and something was
                                    // selected, the user chooses by button index: 0 appends, 1
                                    // overwrites, and any other index cancels.
                                    if (!string.IsNullOrEmpty(selected_field_value) && !string.IsNullOrEmpty(initial_values))
                                    {
                                        List<CustomMessageBoxButton> messageDialogButtons = new List<CustomMessageBoxButton>();
                                        messageDialogButtons.Add(new CustomMessageBoxButton("&Append To", "", true));
                                        messageDialogButtons.Add(new CustomMessageBoxButton("&Overwrite", "", true));
                                        messageDialogButtons.Add(new CustomMessageBoxButton("&Cancel", "", true));

                                        var dialogSelected = context.FormTools.ShowCustomMessageBox("", "Existing value detected", messageDialogButtons, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);
                                        switch (dialogSelected)
                                        {
                                            // Append keeps the old text first, e.g. "Red" plus
                                            // "Blue##Green" gives "Red##Blue##Green"; duplicates
                                            // are not removed.
                                            case 0:
                                                // Append To - Add New Selection to List
                                                initial_values = initial_values + "##" + selected_field_value;
                                                break;
                                            case 1:
                                                // Overwrite - Replace List with Selection
                                                initial_values = selected_field_value;
                                                break;
                                            // Cancel, or any index other than 0 or 1, returns
                                            // Cancel and leaves both output lists as they were.
                                            default:
                                                // Cancel - Don't add
                                                return ActionResult.Cancel;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(selected_field_value))
                                    {
                                        // Overwrite List with Selection
                                        initial_values = selected_field_value;
                                    }
                                    else
                                    {
                                        // An empty selection is treated as a cancel, not as
                                        // clearing the field.
                                        return ActionResult.Cancel;
                                    }
                                }
                                else
                                {
                                    // Single-select formats only the first selected option and
                                    // replaces any existing value.
                                    selected_field_value = FormatFieldOption(lookup_field, prefix_field_names, return_all_columns, selected_field_options.FirstOrDefault());
                                    initial_values = selected_field_value;
                                }

                                // Whatever the path, the result is a single string in the display
                                // list and an empty hidden list.
                                values_out.Clear();
                                values_out.Add(initial_values);
                                hidden_values_out.Clear();
                                return ActionResult.Success;
                            }
                            // Closing the dialog without OK leaves the output lists untouched.
                            return ActionResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the blocked async call or from formatting, is
                // logged and returned as Failure.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"Lookup field options failed. Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Formats field option
        /// </summary>
        /// <param name="property_name"></param>
        /// <param name="prefix_field_names"></param>
        /// <param name="return_all_columns"></param>
        /// <param name="field_option"></param>
        /// <returns></returns>
        private static string FormatFieldOption(string property_name, bool prefix_field_names, bool return_all_columns, FieldOption field_option)
        {
            // The column list comes from the option's Parent, so every option of one result shares
            // the same columns.
            var columns = field_option.Parent.Columns;

            IEnumerable<FieldOptionColumn> selected_columns;
            // Column choice: all columns when requested; the only column when there is just one;
            // otherwise only columns whose name equals the lookup field, ignoring case. If none
            // match, the result is an empty string.
            if (return_all_columns)
            {
                selected_columns = columns;
            }
            else if (columns.Count() == 1)
            {
                selected_columns = columns.Take(1);
            }
            else
            {
                selected_columns = columns.Where(c => c.Name.Equals(property_name, StringComparison.CurrentCultureIgnoreCase));
            }

            // Columns are joined with "||", e.g. Code "A1" and Name "Alpha" without prefixes give
            // "A1||Alpha"; the same separator is split on when a token is derived.
            return string.Join("||", selected_columns.Select(column =>
            {
                if (prefix_field_names)
                    return LookupDataFormatter.FormatNameAndValue(column.Name, field_option.GetValue(column));
                // Any "|" inside a value becomes a space so it cannot be confused with the "||"
                // separator; a null value stays null, which string.Join writes as empty.
                return field_option.GetValue(column)?.Replace("|", " ");
            }));

        }

    }
}
