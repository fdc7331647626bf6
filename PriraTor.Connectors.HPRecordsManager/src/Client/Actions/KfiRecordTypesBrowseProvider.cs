using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// A single-choice browse with no settings of its own; only the record type name is written to
    /// the field.
    /// </summary>
    [ActionDescriptor("BrowseRecordTypes", "Browse Record Types", Description = "Browse for a Record Type.")]
    class KfiRecordTypesBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiRecordTypesBrowseProvider(Connector connector) : base(connector)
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
            // Brings the records manager client window to the front first so its browse dialog
            // does not open behind the scanning form.
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the records
            var returninfo = connection.ClientProxy.BrowseRecordTypes(RecordTypeFilters.DefaultActive, context.OwnerWindow.Handle);
            // A null result means nothing was chosen, so the field keeps its value.
            if (returninfo == null)
                return ActionResult.Cancel; // user might of pressed cancel

            // Update the field with the user selected value.
            return_value = returninfo.Name;

            // The overwrite prompt flag is not set here, so a previous value is replaced without
            // asking.
            return ActionResult.UpdateField;
        }

        #endregion
    }
}
