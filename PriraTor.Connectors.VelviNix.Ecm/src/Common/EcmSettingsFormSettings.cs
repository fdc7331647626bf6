/*
 * Wraps an action's ISettings collection so the settings form can remember the last data source
 * name, username, password and schema file path it used. SettingDefinitions registers those four
 * hidden text settings on a collection, and an instance built over that collection then reads and
 * writes them by name through typed properties that share one pair of string helpers.
 */
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    /// <summary>
    /// Settings used by EcmSettingsForm
    /// </summary>
    public class EcmSettingsFormSettings
    {
        /// <summary>
        /// Each constant is both the key registered in SettingDefinitions and the key its matching
        /// property reads and writes, so the two uses must stay identical.
        /// </summary>
        internal const string LAST_DOCUMENT_SCHEMA_DATA_SOURCE_NAME = ("LastDocumentSchemaDataSourceName");
        internal string LastDocumentSchemaDataSourceName
        {
            get { return GetStringSettingValue(LAST_DOCUMENT_SCHEMA_DATA_SOURCE_NAME); }
            set { SetStringSettingValue(LAST_DOCUMENT_SCHEMA_DATA_SOURCE_NAME, value); }
        }

        internal const string LAST_DOCUMENT_SCHEMA_USERNAME = ("LastDocumentSchemaUsername");
        internal string LastDocumentSchemaUsername
        {
            get { return GetStringSettingValue(LAST_DOCUMENT_SCHEMA_USERNAME); }
            set { SetStringSettingValue(LAST_DOCUMENT_SCHEMA_USERNAME, value); }
        }

        internal const string LAST_DOCUMENT_SCHEMA_PASSWORD = ("LastDocumentSchemaPassword");
        internal string LastDocumentSchemaPassword
        {
            get { return GetStringSettingValue(LAST_DOCUMENT_SCHEMA_PASSWORD); }
            set { SetStringSettingValue(LAST_DOCUMENT_SCHEMA_PASSWORD, value); }
        }

        internal const string LAST_DOCUMENT_SCHEMA_FILE_PATH = ("LastDocumentSchemaFilePath");
        internal string LastDocumentSchemaFilePath
        {
            get { return GetStringSettingValue(LAST_DOCUMENT_SCHEMA_FILE_PATH); }
            set { SetStringSettingValue(LAST_DOCUMENT_SCHEMA_FILE_PATH, value); }
        }

        public ISettings ActionSettings
        {
            get; private set;
        }

        public EcmSettingsFormSettings(ISettings action_settings)
        {
            this.ActionSettings = action_settings;
        }

        /// <summary>
        /// Returns default_value, which is null unless given, when the stored value is null or
        /// empty, so the properties report an unset setting as null rather than as an empty string.
        /// </summary>
        string GetStringSettingValue(string setting_name, string default_value = null)
        {
            string retString = ActionSettings[setting_name].Value;

            if (retString == null || retString == "")
            {
                retString = default_value;
            }
            
            return retString;
        }

        void SetStringSettingValue(string setting_name, string setting_value)
        {
            ActionSettings[setting_name].Value = setting_value;
        }

        bool GetBooleanSettingValue(string setting_name)
        {
            return ActionSettings[setting_name].Checked;
        }

        void SetBooleanSettingValue(string setting_name, bool setting_value)
        {
            ActionSettings[setting_name].Checked = setting_value;
        }

        /// <summary>
        /// Registers the four text settings with empty values and hides each one, so they hold form
        /// state without showing up as editable settings. The properties above look up these same
        /// names. It always returns true.
        /// </summary>
        public static bool SettingDefinitions(IContext context, ISettings action_settings)
        {
            // Define the saving settings.
            action_settings.AddTextSetting(LAST_DOCUMENT_SCHEMA_DATA_SOURCE_NAME, "", "");
            action_settings.AddTextSetting(LAST_DOCUMENT_SCHEMA_USERNAME, "", "");
            action_settings.AddTextSetting(LAST_DOCUMENT_SCHEMA_PASSWORD, "", "");
            action_settings.AddTextSetting(LAST_DOCUMENT_SCHEMA_FILE_PATH, "", "");

            // Setting visability.
            action_settings[LAST_DOCUMENT_SCHEMA_DATA_SOURCE_NAME].Visible = false;
            action_settings[LAST_DOCUMENT_SCHEMA_USERNAME].Visible = false;
            action_settings[LAST_DOCUMENT_SCHEMA_PASSWORD].Visible = false;
            action_settings[LAST_DOCUMENT_SCHEMA_FILE_PATH].Visible = false;

            return true;
        }

    }
}
