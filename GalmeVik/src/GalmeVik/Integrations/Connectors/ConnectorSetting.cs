using PriraTor.Connectors.Sdk.Client;

using System.Collections.Generic;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// Implements the connector setting, as defined in the connector SDK.
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.Sdk.Client.ISetting" />
    class ConnectorSetting : ISetting
    {
        /// <summary>
        /// Gets or sets whether the setting check box is checked/unchecked.
        /// Applicable for setting editor <see cref="ConnectorSettingEditors.Checkbox"/>.
        /// </summary>
        public bool Checked
        {
            // The comparison is ordinal and case-sensitive, so a stored value differing from
            // CheckedValue only in case reads as unchecked. If CheckedValue is null, a null Value
            // reads as checked.
            get { return Value == CheckedValue; }
            // Setting false stores UncheckedValue, so the box state survives only as long as the
            // two values differ; if they are equal, Checked reads back true either way.
            set { Value = value ? CheckedValue : UncheckedValue; }
        }

        /// <summary>
        /// Gets or sets the the action when the browse button is pressed.
        /// Applicable for setting editor <see cref="ConnectorSettingEditors.TextBoxWithBrowse"/>.
        /// </summary>
        public ConnectorBrowseButtons BrowseButtonType { get; set; }

        /// <summary>
        /// Gets or sets the heading text which is used to group this setting.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the value of the setting when the checkbox is checked.
        /// Applicable for setting editor <see cref="ConnectorSettingEditors.Checkbox"/>.
        /// </summary>
        public string CheckedValue { get; set; }

        /// <summary>
        /// Gets or sets the default value for the setting.
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the text displayed when the setting name is displayed.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the edit mode for the value. Determines whether users are allowed to edit the value as text or not.
        /// </summary>
        public ConnectorEditModes EditMode { get; set; }

        /// <summary>
        /// Gets or sets whether the setting is enabled.
        /// A disabled setting is displayed in a greyed out mode and the user cannot change its value.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the setting within the settings collection.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the list of values displayed when the user clicks the setting dropdown list.
        /// If the dropdown list does not contain the required item, the user can choose to edit the
        /// unlisted item manually.
        /// </summary>
        public IEnumerable<string> LookupValues { get; set; }

        /// <summary>
        /// Gets or sets the ID of a parent setting. Determines whether the current setting is grouped
        /// in an expandable section within the settings display.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Gets or sets the setting editor, which determines how the setting value is displayed and edited.
        /// </summary>
        public ConnectorSettingEditors SettingEditor { get; set; }

        /// <summary>
        /// Gets or sets the validation that is applied when the setting is edited in a textbox.
        /// </summary>
        public ConnectorTextBoxValidations TextBoxValidation { get; set; }

        /// <summary>
        /// Gets or sets the tooltip text which is displayed when the user hovers the mouse over the setting.
        /// </summary>
        public string Tooltip { get; set; }

        /// <summary>
        /// Gets or sets the value of the setting when the checkbox is unchecked.
        /// Applicable for setting editor <see cref="ConnectorSettingEditors.Checkbox"/>.
        /// </summary>
        public string UncheckedValue { get; set; }

        /// <summary>
        /// Gets or sets the actual connection setting, as it is stored in the configuration file.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets whether the setting is visible.
        /// A hidden setting is not displayed at all.
        /// </summary>
        public bool Visible { get; set; }
    }
}
