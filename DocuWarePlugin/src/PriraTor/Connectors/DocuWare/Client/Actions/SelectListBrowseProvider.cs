/*
 * Lets a user pick one value from the select list of a DocuWare file cabinet field, or list all of
 * its values. SettingDefinitions declares three browse settings that depend on each other
 * (cabinet, then dialog, then field), a recent-items checkbox and a hidden form-position text
 * setting, and hooks OnBrowseSetting to the settings' browse event. OnBrowseSetting fills each
 * browse setting from the server and refuses to list dialogs or fields until the settings they
 * depend on hold a value. GetFieldValues and ShowBrowseDialog then pass the stored cabinet,
 * dialog, field and checkbox values to the server to fetch the select list. Each method opens its
 * own RestClient through the connector and disposes it when it finishes.
 */
using PriraTor.Connectors.DocuWare.Library;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.DocuWare.Client.Actions
{
    [ActionDescriptor("SelectList", "Browse Select List", Description = "Browse select list for file cabinet field")]
    internal class SelectListBrowseProvider : IKfiBrowse
    {
        #region Action Settings Definitions

        /// <summary>
        /// Setting IDs are the keys into kfi_field_settings and into the lookup maps of
        /// ShowBrowseDialog and OnBrowseSetting, so changing one changes which stored value is
        /// read.
        /// </summary>
        private const string FILE_CABINET = "FileCabinet";
        private const string FILE_CABINET_DIALOG = "FileCabinetDialog";
        private const string FILE_CABINET_FIELD = "FileCabinetField";
        private const string RECENT_ITEMS_ONLY = "RecentItemsOnly";
        private const string FORM_POSITION = "FormPosition";

        #endregion Action Settings Definitions

        #region Initialization

        /// <summary>
        /// CreateClient on this connector may show a logon dialog and throw
        /// OperationCanceledException, which every caller here turns into Failure or a cancelled
        /// browse instead of an error.
        /// </summary>
        readonly Connector _connector;

        public SelectListBrowseProvider(Connector connector)
        {
            this._connector = connector;
        }

        /// <summary>
        /// Settings are added in dependency order, cabinet before dialog before field, matching the
        /// prerequisites OnBrowseSetting checks; it returns true unconditionally.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // File Cabinet Select List Settings
            kfi_field_settings
                .AddBrowseSetting(
                    FILE_CABINET, "File Cabinet",
                    "Select the File Cabinet containing the Field for the required Select List.", ConnectorBrowseButtons.Browse, ConnectorEditModes.None, "", "", "");

            kfi_field_settings
                .AddBrowseSetting(
                    FILE_CABINET_DIALOG, "File Cabinet Dialog",
                    "Select the File Cabinet Dialog to be used for retrieving the required Select List.", ConnectorBrowseButtons.Browse, ConnectorEditModes.None, "", "", "");

            kfi_field_settings
                .AddBrowseSetting(
                    FILE_CABINET_FIELD, "File Cabinet Field",
                    "Select the File Cabinet Field to be used for retrieving the required Select List.", ConnectorBrowseButtons.Browse, ConnectorEditModes.None, "", "", "");

            kfi_field_settings
                .AddCheckBoxSetting(
                    RECENT_ITEMS_ONLY, "Recent Items Only",
                    "Restrict select list to recent items only",
                    "true", "false", false, "", "");

            kfi_field_settings
                .AddTextSetting(
                    FORM_POSITION,
                    "Form Position",
                    "",
                    ConnectorTextBoxValidations.None, "", "", "");

            // The form position is kept out of the settings UI; the methods here read it and do
            // not set it.
            kfi_field_settings[FORM_POSITION].Visible = false;

            // Every browse button on these settings is routed to OnBrowseSetting; IDs without an
            // entry in its map, such as this hidden setting, are cancelled there.
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Only display values are produced by this action, so no hidden data is reported.
            returns_hidden_data = false;

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // A combo box field makes the host take its items from GetFieldValues.
            field_type = KfiFieldTypes.ComboBox;

            return ActionResult.Success;
        }

        /// <summary>
        /// The values of the field's select list for the combo box (GetKfiFieldType), as ShowBrowseDialog reads them
        /// without the chooser.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // The using block disposes the client on both the return and the exception paths.
                using (RestClient docuware_client = _connector.CreateClient(context, connection_settings))
                {
                    // The list is cleared before the server call is made, so if the call throws,
                    // the caller is left with an empty list, not stale values.
                    display_values.Clear();
                    // Unlike ShowBrowseDialog, settings are read here by indexer, and the whole
                    // select list is passed through unchanged.
                    display_values.AddRange(docuware_client.GetFileCabinetDialogFieldSelectList(kfi_field_settings[FILE_CABINET].Value, kfi_field_settings[FILE_CABINET_DIALOG].Value,
                                                                                                kfi_field_settings[FILE_CABINET_FIELD].Value, kfi_field_settings[RECENT_ITEMS_ONLY].Checked));
                    return ActionResult.Success;
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation, such as dismissing the logon dialog, is reported as Failure and is
                // not logged as an error.
                return ActionResult.Failure;
            }
            catch (System.Exception ex)
            {
                // Any other exception is logged and shown to the user with the method name
                // prefixed, and returns Error.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("GetFieldValues Ex: " + ex.Message);

                return ActionResult.Error;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                using (RestClient docuware_client = _connector.CreateClient(context, connection_settings))
                {
                    string file_cabinet = "";
                    string file_cabinet_dialog = "";
                    string file_cabinet_field = "";
                    bool recent_items_only = false;
                    ISetting form_position = null;


                    // Each setting ID maps to an assignment into a local variable; an ID missing
                    // from the collection leaves its default of an empty string, false or null.
                    var action_setting_map = new Dictionary<string, Action<ISetting>>{
                        { FILE_CABINET, (val) => { file_cabinet = val.Value; } },
                        { FILE_CABINET_DIALOG, (val) => { file_cabinet_dialog = val.Value; } },
                        { FILE_CABINET_FIELD, (val) => { file_cabinet_field = val.Value; } },
                        { RECENT_ITEMS_ONLY, (val) => { recent_items_only = val.Checked; } },
                        { FORM_POSITION, (val) => { form_position = val; } }
                    };

                    // Settings whose Id is not in the map are skipped without logging.
                    foreach (var setting in kfi_field_settings)
                    {
                        Action<ISetting> set_action;

                        if (action_setting_map.TryGetValue(setting.Id, out set_action))
                        {
                            context.LogDebugMessage(LogLevel.Debug, $@"KFI Browse Setting '{setting.Id}' = '{setting.Value}'");
                            set_action(setting);
                        }
                    }

                    // Empty names from missing settings are passed on as they are; what the server
                    // returns for them decides the outcome.
                    List<string> list_items = docuware_client.GetFileCabinetDialogFieldSelectList(file_cabinet, file_cabinet_dialog, file_cabinet_field, recent_items_only);

                    // A null list, or a chooser result other than Success, gives Failure; the
                    // first item is preselected, or nothing for an empty list.
                    if (list_items != null && context.FormTools.ShowChooseFromListForm("Choose item from select list", "", list_items, list_items.FirstOrDefault(), out var chosen_item, null, context.OwnerWindow) == ActionResult.Success)
                    {
                        // On success the caller's display list is replaced by exactly one value,
                        // the item the user chose.
                        display_values.Clear();
                        display_values.Add(chosen_item);

                        return ActionResult.Success;
                    }
                    else
                    {
                        return ActionResult.Failure;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ActionResult.Failure;
            }
            catch (RestClientException rex)
            {
                // Server errors are shown with their own message, without the method-name prefix
                // used for other exceptions.
                context.LogException(LogLevel.Error, rex);
                context.LogUserErrorMessage(rex.Message);

                return ActionResult.Error;
            }
            catch (System.Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Serves the browse buttons of the cabinet, dialog and field settings, each loading a list
        /// from the server, showing a chooser and writing the choice to e.NewValue.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                using (RestClient client = _connector.CreateClient(e.Context, e.ConnectionSettings))
                {
                    ISetting form_position = e.ActionSettings[FORM_POSITION];
                    List<string> list_items = null;

                    // Values are read from e.ActionSettings, the settings as currently edited, so
                    // a cabinet just chosen is available when the dialog is browsed next.
                    Func<string, string> ValueOf = (key) => { return e.ActionSettings[key].Value; };
                    // Stops at the first empty prerequisite and names it; for example, browsing
                    // the field with a cabinet set but no dialog logs "No File Cabinet Dialog is
                    // selected." followed by "Unable to display list."
                    Func<string[], bool> CheckValues = (pre_reqs) =>
                    {
                        foreach (var pre_req in pre_reqs)
                        {
                            var pre_req_setting = e.ActionSettings[pre_req];

                            if (string.IsNullOrEmpty(pre_req_setting.Value))
                            {
                                e.Context.LogUserErrorMessage($"No {pre_req_setting.DisplayName} is selected.");
                                return false;
                            }
                        }
                        return true;
                    };
                    var browse_setting_map = new Dictionary<string, Func<bool>>{
                    {
                        FILE_CABINET,
                        () =>
                        {
                            // Listing cabinets needs no prerequisite.
                            list_items = client.GetFileCabinetNames();
                            return true;
                        }
                    },
                    {
                        FILE_CABINET_DIALOG,
                        () =>
                        {
                            if(!CheckValues(new string[] { FILE_CABINET }))
                            {
                                e.Context.LogUserErrorMessage("Unable to display list.");
                                return false;
                            }

                            // Dialogs are listed only for the chosen cabinet.
                            list_items = client.GetFileCabinetDialogNames(ValueOf(FILE_CABINET));
                            return true;
                        }
                    },
                    {
                        FILE_CABINET_FIELD,
                        () =>
                        {
                            if(!CheckValues(new string[] { FILE_CABINET, FILE_CABINET_DIALOG }))
                            {
                                e.Context.LogUserErrorMessage("Unable to display list.");
                                return false;
                            }

                            // The call reports success through its bool and returns the fields
                            // through the out array.
                            if(client.GetFileCabinetDialogVisibleFields(ValueOf(FILE_CABINET), ValueOf(FILE_CABINET_DIALOG), out Library.Models.FileCabinetField[] fcd_fields))
                            {
                                // Each field's DatabaseName is what gets stored as the field
                                // setting and later passed to the select list fetch.
                                list_items = fcd_fields.Select(x => x.DatabaseName).ToList();
                                return true;
                            }
                            else
                            {
                                e.Context.LogUserErrorMessage("Unable to display Field list! Get dialog fields failed");
                                return false;
                            }
                        }
                    }
                };

                    Func<bool> browse_action;

                    if (browse_setting_map.TryGetValue(e.CurrentSetting.Id, out browse_action))
                    {
                        // Because of short-circuiting, the chooser opens only if the list loaded;
                        // if the user leaves the chooser without Success, NewValue is left
                        // untouched and the browse is not cancelled.
                        if (browse_action() && e.Context.FormTools.ShowChooseFromListForm("Choose item from select list", "", list_items, list_items.FirstOrDefault(), out var chosen_item, null, e.Context.OwnerWindow) == ActionResult.Success)
                        {
                            e.NewValue = chosen_item;
                        }
                    }
                    else
                    {
                        // Settings that have no list to browse have their browse cancelled.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Every exception path marks the browse cancelled; only cancellation skips
                // logging.
                e.Cancel = true;
            }
            catch (RestClientException rex)
            {
                e.Context.LogException(LogLevel.Error, rex);
                e.Context.LogUserErrorMessage(rex.Message);

                e.Cancel = true;
            }
            catch (System.Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);

                e.Cancel = true;
            }
        }

        #endregion Initialization
    }
}
