using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// A single-choice browse with no settings; the schedule name is written to the field.
    /// </summary>
    [ActionDescriptor("BrowseRetentionSchedules", "Browse Retention Schedules", Description = "Browse for a Retention Schedule.")]
    class KfiRetentionSchedulesBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiRetentionSchedulesBrowseProvider(Connector connector) : base(connector)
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
            // Raises the client window so its dialog is visible above the scanning form.
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the records
            var returninfo = connection.ClientProxy.BrowseRetentionSchedules(context.OwnerWindow.Handle);
            // Null means the dialog was cancelled, so the field is left as it was.
            if ( returninfo == null )
                return ActionResult.Cancel ; // user might of pressed cancel

            // Update the field with the user selected value.
            return_value = returninfo.Name  ; 

            // No overwrite prompt is set, so an existing value is replaced directly.
            return ActionResult.UpdateField;
            }
        #endregion
    }
}
