using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Connector settings editor have the revision that allows both the Value and DisplayValue parts of the object to be exposed
    /// The standard way of displaying these values are as "Display Value [values]", i.e. "Database [DB1,DB2, MyDB]" or "Carriage Return [CharCode(13)]"
    /// </summary>
    public interface ISetting
    {
        //
        // properties set on the initial construction of the settings object
        //
        String Id { get; }
        /// <summary>
        /// Id of the parent setting, used to group settings under one another.
        /// </summary>
        String ParentId { get; }
        /// <summary>
        /// Chooses which ConnectorSettingEditors editor the admin screen shows for this setting.
        /// </summary>
        ConnectorSettingEditors SettingEditor { get; }
        /// <summary>
        /// Applies only to text box editors.
        /// </summary>
        ConnectorTextBoxValidations TextBoxValidation { get; }
        /// <summary>
        /// Applies only to text with browse button editors.
        /// </summary>
        ConnectorBrowseButtons BrowseButtonType { get; }
        /// <summary>
        /// Category used to group settings in the editor.
        /// </summary>
        String Category { get; }
        /// <summary>
        /// FreeFormEntry allows any text; GuidedEntry limits input to LookupValues.
        /// </summary>
        ConnectorEditModes EditMode { get; }
        /// <summary>
        /// Checked and unchecked values are the strings stored in Value for a check box setting.
        /// </summary>
        String CheckedValue { get; }
        String UncheckedValue { get; }
        
        //
        // properties that can change after initialisation
        //
        String DisplayName { get; set; }
        /// <summary>
        /// Value holds the stored value only; the editor builds the "DisplayName [values]" form for
        /// display.
        /// </summary>
        String Value { get; set; }                 // "value" by itself shows the default setting, whilst displayvalue shows both options, so typically as DisplayValue [value]
        /// <summary>
        /// Disabled settings are still shown but greyed, unlike Visible = false.
        /// </summary>
        bool Enabled { get; set; }              // the control is rendered in the form but will be grey
        /// <summary>
        /// Hidden settings keep their values even though the form does not render them.
        /// </summary>
        bool Visible { get; set; }              // the control is not rendered in the form
        String DefaultValue { get; set; }
        /// <summary>
        /// Supplies the choices for combo box and guided entry editors.
        /// </summary>
        List<String> LookupValues { get; set; }
        String Tooltip { get; set; }

        /// <summary>
        /// This connector property can be reassigned an instance of an object that can handle setting. validation, changing and browse events 
        /// </summary>
        ISettingEventsHandler SettingEventsHandler { get; set; }
    }

    /// <summary>
    /// Optional hooks attached to one setting; setting cancel_change to true leaves the existing
    /// Value as it was.
    /// </summary>
    public interface ISettingEventsHandler
    {
        /// <summary>
        /// An instance of this interface may be assigned to a setting to assist with validating new values before they are assigned to the setting
        /// </summary>
        /// <param name="current_setting">the setting whose Value (only) is to change</param>
        /// <param name="new_value">what the caller is proposing as the new_value (can change): i.e. value: 12345678 ZipCode: 12345678 => "12345 is not a valid ZipCode"</param>
        /// <param name="cancel_change">the caller may decide to cancel the change to the value, so the editor associated with the value object can handle this or not</param>
        /// <param name="application_context">call back into the host application interface if within this context i.e. parent windows needed  to position message boxes etc</param>
        void SettingChanging(ISetting current_setting, ISettings settings_group, ref String new_value, ref bool cancel_change, IApplicationContext application_context);
        
        /// <summary>
        /// This is provided for the settings editor "Browse" button's handler to perform an internal action such as opening a file name Dialog, validate the resultant string given by the text box and set a new value appropriately if it cares
        /// </summary>
        /// <param name="current_setting">the setting that is being browsed for a new valie</param>
        void SettingBrowsing(ISetting current_setting, ISettings settings_group, ref String new_value, ref bool cancel_change, IApplicationContext application_context);
        
    }

    /// <summary>
    /// Keyed settings block; ids are used with Contains and ItemByName to find settings.
    /// </summary>
    public interface ISettings
    {
        int Count { get; }
        List<String> Names { get; }
        bool Contains(String id);
        /// <summary>
        /// Returns a setting by name
        /// </summary>
        /// <param name="id"></param>
        /// <returns>returns instance of named setting</returns>
        ISetting ItemByName(String id);
        /// <summary>
        /// Returns a setting by item index
        /// </summary>
        /// <param name="index"></param>
        /// <returns>returns instance of named setting at defined index</returns>
        ISetting ItemByIndex(int index);

        // Simple access to all settings these settings
        IEnumerable<ISetting> Items { get; }

        /// <summary>
        /// Full form of Add; the typed AddXxxSetting methods below cover the usual editors with
        /// fewer arguments.
        /// </summary>
        bool Add(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            ConnectorSettingEditors editor,
            ConnectorTextBoxValidations textbox_validation,
            ConnectorBrowseButtons browse_button_type,
            ConnectorEditModes edit_mode,
            String value,
            String default_value,
            IEnumerable<String> lookup_values,
            String checked_value,
            String unchecked_value,
            bool is_enabled,
            bool is_visible);

        /// <summary>
        /// Creates a text box setting with the given validation.
        /// </summary>
        bool AddTextSetting(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            ConnectorTextBoxValidations textbox_validation,
            String default_value);

        /// <summary>
        /// Creates a password editor setting.
        /// </summary>
        bool AddPasswordSetting(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            String default_value);

        /// <summary>
        /// Creates a combo box setting whose choices come from lookup_values.
        /// </summary>
        bool AddListSetting(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            ConnectorEditModes edit_mode,
            String default_value,
            IEnumerable<String> lookup_values);

        /// <summary>
        /// Creates a text setting with a file, folder or custom browse button; custom browsing runs
        /// through SettingEventsHandler.SettingBrowsing.
        /// </summary>
        bool AddBrowseSetting(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            ConnectorBrowseButtons browse_button_type,
            ConnectorEditModes edit_mode,
            String default_value,
            IEnumerable<String> lookup_values);

        /// <summary>
        /// The stored value is checked_value or unchecked_value, chosen according to
        /// checked_by_default.
        /// </summary>
        bool AddCheckBoxSetting(
            String id,
            String display_name,
            String parent_id,
            String category,
            String tooltip,
            String checked_value,
            String unchecked_value,
            bool checked_by_default);
    }
}
