/*
 * Offers importance choices for a field from the fixed set returned by Importance.GetAll, without
 * using the connection. ShowBrowseDialog and GetFieldValues both call BrowseImportanceOptions, so
 * both behave the same. With Display As List checked it fills names as display values and ids as
 * hidden values at matching positions. Otherwise it shows a choose-from-list form, preselects the
 * current first value and writes the chosen name and its id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
    /// <summary>
    /// Importance Options
    /// </summary>
    [ActionDescriptor("SelectImportance", "Select Importance", Description = "Display importance options.")]
    class KfiBrowseImportance : IKfiBrowse
    {
        /// <summary>
        /// Same setting id as the field-options action, but here it is the only setting.
        /// </summary>
        private const string DISPLAY_AS_LIST = "DisplayAsList";

        /// <summary>
        /// Setting definitions
        /// </summary>
        /// <param name="context"></param>
        /// <param name="setting_definitions"></param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // No browse handler is attached, since the choices need no folder, property set or
            // server lookup.
            setting_definitions.AddCheckBoxSetting(DISPLAY_AS_LIST, "Display As List", "Returns lookup items or document types as a drop down list.", "true", "false", false, "", "");
            return true;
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
            // True because every successful path pairs each display name with its id in the hidden
            // values.
            returns_hidden_data = true;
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
            // Checked gives a drop-down filled from the list branch; unchecked gives a text field
            // filled through the chooser form.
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
            // The connection settings are not passed on; importance choices need no client.
            return BrowseImportanceOptions(context, kfi_field_settings, display_values, hidden_values);
        }

        /// <summary>
        /// Get field values
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="display_values"></param>
        /// <param name="hidden_values"></param>
        /// <returns></returns>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {     
            // Identical to ShowBrowseDialog, so with Display As List off this also opens the
            // chooser form.
            return BrowseImportanceOptions(context, kfi_field_settings, display_values, hidden_values);
        }

        /// <summary>
        /// import options
        /// </summary>
        /// <param name="context"></param>
        /// <param name="kfi_browse_settings"></param>
        /// <param name="values_out"></param>
        /// <param name="hidden_values_out"></param>
        /// <returns></returns>
        private ActionResult BrowseImportanceOptions(IContext context, ISettings kfi_browse_settings, IList<string> values_out, IList<string> hidden_values_out)
        {
            try
            {
                // List mode replaces both output lists with the full set and shows no form.
                if (kfi_browse_settings[DISPLAY_AS_LIST].Checked)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Returning importance options list");
                    var importanceationClasses = Importance.GetAll();
                    values_out.Clear();
                    hidden_values_out.Clear();
                    // Display and hidden lists are filled in the same loop, so index n in one
                    // matches index n in the other.
                    foreach (var importance in importanceationClasses)
                    {
                        values_out.Add(importance.Name);
                        hidden_values_out.Add(importance.Id.ToString());
                    }
                    return ActionResult.Success;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, "Browsing importance options list");
                    var importanceationClasses = Importance.GetAll();
                    var importances = importanceationClasses.Select(i => i.Name).ToArray();
                    // The first current value, if any, is used as the preselected item.
                    var selected_name = values_out?.FirstOrDefault();
                    // selected_name is both the initial choice and the out result, so after a
                    // Success it holds the user's pick.
                    var result = context.FormTools.ShowChooseFromListForm("Importance", "Choose an item", importances, selected_name, out selected_name, null, context.OwnerWindow);
                    if (result == ActionResult.Success)
                    {
                        // The chosen name is matched back to its class ignoring case; First throws
                        // if no name matches, and the catch turns that into Failure.
                        var selected_class = importanceationClasses.First(i => i.Name.Equals(selected_name, StringComparison.InvariantCultureIgnoreCase));
                        values_out.Clear();
                        values_out.Add(selected_class.Name);
                        hidden_values_out.Clear();
                        hidden_values_out.Add(selected_class.Id.ToString());
                    }
                    // Any non-Success result from the form, such as a cancel, is returned as is
                    // with the lists unchanged.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the stack and reported to the user as a single
                // Failure.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"Browse importance options failed. Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }
       
    }
}
