using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// Browses for a single record and fills the field with its number.
    /// </summary>
    [ActionDescriptor("BrowseRecords", "Browse Records", Description = "Browse for a Record.")]
    class KfiRecordsBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constants

        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";

        #endregion

        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiRecordsBrowseProvider(Connector connector) : base(connector)
        {
        }

        #endregion

        #region Override Functions

        /// <summary>
        /// Setting Definitions are defined here.
        /// </summary>
        public override bool SettingDefinitions(IContext context,
            ISettings kfi_field_settings)
        {
            // The checkbox defaults to checked; here it only decides whether the user is asked
            // before overwriting an existing value.
            kfi_field_settings.AddCheckBoxSetting(ALLOW_MULTI_SELECT_PARAM_ID, "Allow Multiple Selections", "Allow multiple selections when browsing containers or records", "True", "False", true);
            return true;
        }

        /// <summary>
        /// Sample Implementation of Browse Function.
        /// <param name="field_value">Indicates the value of the field</param>
        /// </summary>
        protected override ActionResult DoBrowse(IContext context,
            ISettings kfi_field_settings,
            Connection connection,
            string field_value,
            ref string return_value,
            ref bool allow_update_prompt,
            ref string update_prompt_message)
        {
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the records
            var info = connection.ClientProxy.BrowseRecords("", context.OwnerWindow.Handle);
            if (info == null)
                return ActionResult.Cancel; // user might of pressed cancel

            // The record number, not its title, is what the field stores.
            return_value = info.Number;
            update_prompt_message = "Existing Record Value Detected";
            // Comparing with true treats an unset (null) Checked as false.
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked == true;

            return ActionResult.UpdateField;
        }
        #endregion
    }
}
