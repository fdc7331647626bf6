/*
 * Implements the shared half of a browse action for a field: a search dialog lets the user pick
 * one metadata item, and the formatted pick is written back as the field's display value. Each
 * derived provider supplies ShowWindow, which reads the field settings, gets a client through
 * GetClient and opens its own search window. ShowBrowseDialog wraps that call and maps a string to
 * Success, null to Cancel and any exception to Error. BaseSettings keeps the setting keys, their
 * definitions and the loading of those settings together.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    /// <summary>
    /// Derived classes only have to implement ShowWindow, and override SettingDefinitions if they
    /// add settings of their own.
    /// </summary>
    internal abstract class KfiBrowseMetadataBaseProvider
    {
        private readonly Connector _connector;

        /// <summary>
        /// Returns the formatted selection, or null when nothing was chosen; exceptions may escape
        /// because ShowBrowseDialog catches them.
        /// </summary>
        public abstract string ShowWindow(IContext context, ISettings connection_settings, ISettings kfi_field_settings);

        public KfiBrowseMetadataBaseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Overrides that add settings must still end by calling BaseSettingDefinitions, or the
        /// shared settings will not be defined.
        /// </summary>
        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return BaseSettings.BaseSettingDefinitions(context, kfi_field_settings);
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Every provider reports that the field returns no hidden data.
            returns_hidden_data = false;

            return ActionResult.Success;
        }

        /// <summary>
        /// These fields are filled by the browse dialog only; they offer no list of values.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Every derived provider reports the field as a classification field.
            field_type = KfiFieldTypes.Classification;

            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var response = ShowWindow(context, connection_settings, kfi_field_settings);
                if (response != null)
                {
                    // Clearing first leaves exactly one display value, the new pick. hidden_values
                    // is never touched.
                    display_values.Clear();
                    display_values.Add(response);

                    return ActionResult.Success;
                }

                // A null from ShowWindow means the dialog closed without a selection, so the field
                // keeps its old values.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                // The exception is logged in full, and the user sees only its message. Connection
                // failures from GetClient end up here too.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);

                return ActionResult.Error;
            }
        }

        public IRestClient GetClient(IContext context, ISettings connection_settings, BaseSettings settings)
        {
            // MaxResults from the loaded settings is passed through to the client, so the caller
            // must run BaseLoad first. A failure throws, and ShowBrowseDialog turns that into an
            // Error result.
            if (!_connector.CreateClient(context, connection_settings, out IRestClient client, settings.MaxResults, null))
            {
                throw new Exception("Connection Error");
            }

            return client;
        }

        /// <summary>
        /// The constants are used both to define the settings and to read them back, so the two
        /// always use the same keys.
        /// </summary>
        public class BaseSettings
        {
            public const string AUTO_SEARCH = "AutoSearch";
            public const string FORM_POSITION = "FormPosition";
            public const string MAX_RESULTS = "MaxResults";

            public bool AutoSearch { get; private set; }

            public ISetting FormPosition { get; private set; }

            public int MaxResults { get; private set; }

            /// <summary>
            /// Until this runs, the properties hold false, null and 0.
            /// </summary>
            public void BaseLoad(IContext context, ISettings action_settings)
            {
                AutoSearch = action_settings[AUTO_SEARCH].Checked;
                FormPosition = action_settings[FORM_POSITION];
                // 200 is used when the value can't be read as an integer, and it matches the
                // default in the definition.
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
            }

            public static bool BaseSettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddCheckBoxSetting(AUTO_SEARCH, "Auto Search", "Check this option to automatically run a search when this field is browsed", "true", "false", false);
                kfi_field_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", ConnectorTextBoxValidations.Integer, "200");
                kfi_field_settings.AddTextSetting(FORM_POSITION, "Form Position", "", ConnectorTextBoxValidations.None, "");

                // Form Position is hidden from the user; the whole setting object, not its value,
                // is handed to the dialog helper.
                kfi_field_settings[FORM_POSITION].Visible = false;

                return true;
            }
        }
    }
}
