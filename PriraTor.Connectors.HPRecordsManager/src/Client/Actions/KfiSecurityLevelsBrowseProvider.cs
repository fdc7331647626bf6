using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    /// <summary>
    /// A single-choice browse for a security level, with no settings of its own.
    /// </summary>
    [ActionDescriptor("BrowseSecurityLevels", "Browse Security Levels", Description = "Browse for a Security Level.")]
    class KfiSecurityLevelsBrowseProvider : KfiBaseBrowseProvider
    {
        #region Constructor

        /// <summary>
        /// This will be called by the system to create the object. 
        /// </summary>
        public KfiSecurityLevelsBrowseProvider(Connector connector) : base(connector)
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
            // Raises the client window first so the level dialog is not hidden behind the scanning
            // form.
            ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);

            // Browse for the record
            ISecurityLevelInfo info = connection.ClientProxy.BrowseSecurityLevels(context.OwnerWindow.Handle);
            // Null means the dialog was cancelled and the field stays unchanged.
            if (info == null)
                return ActionResult.Cancel; // user might of pressed cancel

            // No overwrite prompt is set, so the chosen name replaces any existing value.
            return_value = info.Name;
            return ActionResult.UpdateField;
        }

        #endregion
    }
}
