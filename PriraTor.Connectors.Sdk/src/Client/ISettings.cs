using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// A block of settings (connection, action or field settings) keyed by Id without regard to
    /// case (023's ConnectorSettings). A connector declares its settings with the Add* methods and
    /// may handle the events the host raises while the user edits them.
    /// </summary>
    public interface ISettings : ISettingCollectionBase<ISetting>
    {
        bool AddBrowseSetting(string id, string display_name, string tooltip, ConnectorBrowseButtons browse_button_type = ConnectorBrowseButtons.CustomBrowseButton,
                              ConnectorEditModes edit_mode = ConnectorEditModes.None, string default_value = "", string parent_id = "", string category = "");

        bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value,
                                bool checked_by_default, string parent_id = "", string category = "");

        bool AddListSetting(string id, string display_name, string tooltip, ConnectorEditModes edit_mode, string default_value,
                            IEnumerable<string> lookup_values, string parent_id = "", string category = "");

        bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "", string parent_id = "", string category = "");

        bool AddTextSetting(string id, string display_name = "", string tooltip = "", ConnectorTextBoxValidations textbox_validation = ConnectorTextBoxValidations.None,
                            string default_value = "", string parent_id = "", string category = "");

        /// <summary>Raised when the host opens the settings for editing.</summary>
        event EventHandler<SettingsInitialisedEventArgs> InitialisedForEdit;

        /// <summary>Raised when the user presses a custom browse button.</summary>
        event EventHandler<SettingBrowsingEventArgs> SettingBrowsing;

        /// <summary>Raised before an edited value is stored; a handler may change or cancel it.</summary>
        event EventHandler<SettingChangingEventArgs> SettingChanging;
    }
}
