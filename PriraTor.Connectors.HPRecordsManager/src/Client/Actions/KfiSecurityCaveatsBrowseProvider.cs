/*
 * Defines a browse action that picks security caveats through the client proxy's dialog and writes
 * them back into the field as one joined string. DoBrowse reads the one checkbox setting it
 * registers to decide whether the host may prompt before replacing an existing value.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// The first argument is the action id and the second is the name shown for this browse action.
    /// </summary>
    [ActionDescriptor("BrowseSecurityCaveats", "Browse Security Caveats", Description = "Browse for a Security Caveat.")]
    class KfiSecurityCaveatsBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constants

        private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";

        #endregion
        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiSecurityCaveatsBrowseProvider(Connector connector) : base(connector)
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
            // This is the only setting the action defines, and DoBrowse reads it after a
            // successful browse.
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
            // The proxy's window is brought to the foreground before the modal browse call that
            // uses the owner window handle.
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the record
            ISecurityCaveatInfo[] caveats = connection.ClientProxy.BrowseSecurityCaveats(context.OwnerWindow.Handle);
            // Unlike the single-value browse actions, the result here is an array. Only null
            // counts as cancel, so an empty array still reaches the join and updates the field.
            if (caveats == null)
                return ActionResult.Cancel; // user might of pressed cancel

            // All selected caveats are combined into one field value by
            // CommonFunctions.JoinSecurityCaveats.
            return_value = CommonFunctions.JoinSecurityCaveats(caveats);
            update_prompt_message = "Existing Security Caveats Detected";
            // Comparing Checked with true makes any value other than true disallow the update
            // prompt.
            allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked == true;
            return ActionResult.UpdateField;
        }

        #endregion
    }
}
