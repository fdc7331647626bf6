using System;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Integrations;

namespace GalmeVik.Dialogs
{
    public partial class Options_Form
    {
        /// <summary>
        /// Fills every tab from the settings while the form is shown (the ShowDialog callback);
        /// change handlers see _isLoading and leave the controls alone meanwhile.
        /// </summary>
        private bool SetupForm()
        {
            _isLoading = true;
            try
            {
                LoadAuditSettings();
                LoadConfigSettings();
                LoadEmailSettings();
                LoadJobsSettings();
                LoadSecuritySettings();
                LoadViewerSettings();
                LoadAdminSettings();
                LoadServerSettings();

                // The global EDRMS connection: the stored integration, else "(none)".
                var integration_id = UserSettings.EdrmsIntegrationType ?? "";
                var none_item = new ValueBackedComboBoxItem<string>("(none)", "");
                var items = IntegrationManager.GetIntegrationsComboBoxItems(_context.Integrations, IntegrationFilters.SupportsAny, integration_id, true, false, none_item);
                EDRMS_ComboBox.DisplayMember = "Name";
                EDRMS_ComboBox.ValueMember = "Value";
                EDRMS_ComboBox.DataSource = items;
                EDRMS_ComboBox.SelectedItem = items.FirstOrDefault(item => string.Equals(item.Value, integration_id, StringComparison.CurrentCultureIgnoreCase)) ?? none_item;
                LoadEdrmsSettings();
            }
            finally
            {
                _isLoading = false;
            }
            return true;
        }
    }
}
