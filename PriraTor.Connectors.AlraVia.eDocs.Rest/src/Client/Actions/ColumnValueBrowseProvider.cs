/*
 * Lets a user pick a profile form and a column as action settings, then at run time browse that
 * column's lookup values in eDOCS and return the one chosen. SettingDefinitions declares the two
 * settings and hooks OnBrowseSetting, which opens pickers while the settings are being configured.
 * ShowBrowseDialog later reads the stored pair and shows the value lookup. Each browse gets a
 * client through the connector from the current connection settings, and errors are logged to the
 * context instead of being thrown.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.eDocs.Rest.UI;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions
{
    [ActionDescriptor("BrowseColumnValues", "Browse for Column Value", Description = "Browse a column's value list.")]
    internal class ColumnValueBrowseProvider : IKfiBrowse
    {
        #region Private Constants

        /// <summary>
        /// Setting keys. The same strings define the settings, drive the switch in OnBrowseSetting
        /// and read stored values in ShowBrowseDialog, so renaming one breaks the lookups.
        /// </summary>
        private const string PROFILE_FORM = "ProfileForm";
        private const string COLUMN_NAME = "ColumnName";
        #endregion

        #region ActionProvider

        private readonly Connector _connector;
        public ColumnValueBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Both settings use a custom browse button with no free editing, so their values come
            // through OnBrowseSetting. The last argument is the default value: DEF_PROF here and
            // AUTHOR_ID for the column.
            setting_definitions.AddBrowseSetting(PROFILE_FORM, "Profile Form", "The profile form the column belongs to (i.e. DEF_PROF)."
                , ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, "DEF_PROF");
            setting_definitions.AddBrowseSetting(COLUMN_NAME, "Column Name", "The column to browse (i.e. AUTHOR_ID)."
                , ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, "AUTHOR_ID");
            setting_definitions.SettingBrowsing += OnBrowseSetting;
            
            return true;
        }

        /// <summary>
        /// Handles browse clicks for either setting. The current value goes to the picker as its
        /// starting selection and is replaced only when the dialog returns Success, so a cancel
        /// keeps the old value. If no client can be made, nothing happens, because
        /// GetOrCreateClient has already reported the reason.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                if (_connector.GetOrCreateClient(e.Context, e.ConnectionSettings, out EdocsClient client))
                {
                    switch (e.CurrentSetting.Id)
                    {
                        case PROFILE_FORM:
                            var profileFormName = e.NewValue;
                            if (DialogUtil.SelectProfileForm(e.Context, client, profileFormName, e.Context.OwnerWindow, out profileFormName) == ActionResult.Success)
                            {
                                e.NewValue = profileFormName;
                            }
                            break;
                        case COLUMN_NAME:
                            // The column picker is scoped by whatever profile form the sibling
                            // setting holds at this moment, so the form should be chosen first.
                            var templateName = e.ActionSettings[PROFILE_FORM].Value;
                            var columnName = e.NewValue;
                            if (DialogUtil.SelectProfileField(e.Context, client, templateName, columnName, e.Context.OwnerWindow, out columnName) == ActionResult.Success)
                            {
                                e.NewValue = columnName;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown to the user but not rethrown. NewValue is only
                // assigned after a successful dialog, so a failed browse leaves the setting
                // unchanged.
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage($"Browse Column Values Error = {ex.Message}");
            }
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.AddWithValues;
            return ActionResult.Success;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // No hidden values are produced, because ShowBrowseDialog fills only display_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                if (!_connector.GetOrCreateClient(context, connection_settings, out EdocsClient client))
                {
                    return ActionResult.Failure;
                }
                // These are the values stored through OnBrowseSetting and they scope the lookup to
                // one form and field.
                var profile_form_id = kfi_field_settings[PROFILE_FORM].Value;
                var field_id = kfi_field_settings[COLUMN_NAME].Value;
                var result = DialogUtil.SelectFieldLookupValue(context, client, null, profile_form_id, field_id, context.OwnerWindow, out string selected_value);
                if (result == ActionResult.Success)
                {
                    // On Success the list is replaced by exactly the one selected value. On any
                    // other result the list is left as received and that result is returned.
                    display_values.Clear();
                    display_values.Add(selected_value);
                }
                return result;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Browse Column Values Error = {ex.Message}");
                return ActionResult.Failure;
            }
        }
        #endregion
    }
}
