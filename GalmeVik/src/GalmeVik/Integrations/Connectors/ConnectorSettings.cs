using PriraTor.Connectors.Sdk.Client;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// Implements the connector settings, as defined in the connector SDK.
    /// A list of <see cref="ConnectorSetting"/> objects.
    /// </summary>
    class ConnectorSettings : ISettings
    {
        #region Add Settings

        /// <summary>
        /// Adds a range of settings to the collection.
        /// </summary>
        /// <param name="settings">The settings to add.</param>
        /// <returns>True for success; false if an error occurred.</returns>
        public bool AddRange(IEnumerable<ISetting> settings)
        {
            // Settings added before a failing one stay in the collection, so a false return can
            // leave a partial range behind.
            try
            {
                foreach (var setting in settings)
                {
                    // The dictionary throws on a null Id or on an Id already present (ignoring
                    // case); either is caught below and reported as false.
                    _connectorSettings.Add(setting.Id, setting);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed so the caller only sees the boolean result.
                Common.MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Adds the specified setting to the collection, as defined in the connector SDK.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="display_name">The display name, as shown in the user interface.</param>
        /// <param name="parent_id">The parent identifier.</param>
        /// <param name="category">The category.</param>
        /// <param name="tooltip">The tooltip, as shown in the user interface.</param>
        /// <param name="editor">The editor type, as shown in the user interface.</param>
        /// <param name="textbox_validation">The textbox validation type, as shown in the user interface.</param>
        /// <param name="browse_button_type">The user interface browse button type.</param>
        /// <param name="edit_mode">The user interface edit mode.</param>
        /// <param name="value">The value.</param>
        /// <param name="default_value">The default value.</param>
        /// <param name="lookup_values">The lookup values.</param>
        /// <param name="checked_value">The value when the check box is checked.</param>
        /// <param name="unchecked_value">The value when the check box is unchecked.</param>
        /// <param name="is_enabled">if set to <c>true</c>, the setting is enabled, <c>false</c> otherwise.</param>
        /// <param name="is_visible">if set to <c>true</c> [is visible], the setting is visible, <c>false</c> otherwise.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool Add(string id, string display_name, string parent_id, string category, string tooltip,
                        ConnectorSettingEditors editor, ConnectorTextBoxValidations textbox_validation,
                        ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode, string value,
                        string default_value, IEnumerable<string> lookup_values, string checked_value,
                        string unchecked_value, bool is_enabled, bool is_visible)
        {
            try
            {
                // A missing display name falls back to the id, so the user interface never shows a
                // blank label.
                if (String.IsNullOrEmpty(display_name))
                {
                    display_name = id;
                }

                // Duplicate ids, compared without regard to case, make Add throw; the catch turns
                // that into a false return and the earlier setting is kept.
                _connectorSettings.Add(
                    id,
                    new ConnectorSetting
                    {
                        Id = id,
                        DisplayName = display_name,
                        ParentId = parent_id,
                        Category = category,
                        Tooltip = tooltip,
                        SettingEditor = editor,
                        TextBoxValidation = textbox_validation,
                        BrowseButtonType = browse_button_type,
                        EditMode = edit_mode,
                        Value = value,
                        DefaultValue = default_value,
                        LookupValues = (lookup_values == null) ? null : lookup_values.ToList(),
                        CheckedValue = checked_value,
                        UncheckedValue = unchecked_value,
                        Enabled = is_enabled,
                        Visible = is_visible
                    });

                return true;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Adds a connector browse setting, in which the setting value can be set
        /// by means of a file, folder, or custom browser dialog to select the setting value.
        /// </summary>
        /// <param name="id">The setting identifier.</param>
        /// <param name="display_name">The display name.</param>
        /// <param name="tooltip">The tooltip to display when hovering the cursor over the setting.</param>
        /// <param name="browse_button_type">The type of the browse button.</param>
        /// <param name="edit_mode">The edit mode for the value.</param>
        /// <param name="default_value">The default value.</param>
        /// <param name="parent_id">The parent setting identifier.</param>
        /// <param name="category">The setting grouping category.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool AddBrowseSetting(string id, string display_name, string tooltip, ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode, string default_value, string parent_id = "", string category = "")
        {
            // Value and DefaultValue both start as the default, and check box values are empty
            // because this editor does not use them.
            return Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.TextBoxWithBrowse, ConnectorTextBoxValidations.None, 
                       browse_button_type, edit_mode, default_value, default_value, null, "", "", true, true);
        }

        /// <summary>
        /// Adds a connector check box setting, in which the setting value is set
        /// to either a checked value or an unchecked value, depending on the current
        /// state of the check box.
        /// </summary>
        /// <param name="id">The setting identifier.</param>
        /// <param name="display_name">The display name.</param>
        /// <param name="tooltip">The tooltip.</param>
        /// <param name="checked_value">The value when the check box is checked.</param>
        /// <param name="unchecked_value">The value when the check box is unchecked.</param>
        /// <param name="checked_by_default">if set to <c>true</c> the check box is checked, <c>false</c> otherwise.</param>
        /// <param name="parent_id">The parent setting identifier.</param>
        /// <param name="category">The setting grouping category.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default, string parent_id = "", string category = "")
        {
            // The initial value is one of the two check box values, so Checked reads back
            // checked_by_default when the two values differ.
            var value = (checked_by_default ? checked_value : unchecked_value);

            return Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Checkbox, ConnectorTextBoxValidations.None, 
                       ConnectorBrowseButtons.None, ConnectorEditModes.None, value, value, null, checked_value, unchecked_value, true, true);
        }

        /// <summary>
        /// Adds a connector dropdown list setting, which displays a dropdown containing values
        /// specified in the lookup values.
        /// </summary>
        /// <param name="id">The setting identifier.</param>
        /// <param name="display_name">The display name.</param>
        /// <param name="tooltip">The tooltip.</param>
        /// <param name="edit_mode">The edit mode for the value.</param>
        /// <param name="default_value">The default value.</param>
        /// <param name="lookup_values">The list of values to display in the dropdown list.</param>
        /// <param name="parent_id">The parent setting identifier.</param>
        /// <param name="category">The category.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool AddListSetting(string id, string display_name, string tooltip, ConnectorEditModes edit_mode, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "")
        {
            // The lookup list is copied with ToList inside Add, so later changes to the caller's
            // sequence do not reach the setting.
            return Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Listbox, ConnectorTextBoxValidations.None, 
                       ConnectorBrowseButtons.None, edit_mode, default_value, default_value, lookup_values, "", "", true, true);
        }

        /// <summary>
        /// Adds a connector password setting, which is a textbox which displays the value as 
        /// asterisks (*) for security purposes.
        /// </summary>
        /// <param name="id">The setting identifier.</param>
        /// <param name="display_name">The display name.</param>
        /// <param name="tooltip">The tooltip.</param>
        /// <param name="default_value">The default value.</param>
        /// <param name="parent_id">The parent setting identifier.</param>
        /// <param name="category">The category.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value, string parent_id = "", string category = "")
        {
            return Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Password, ConnectorTextBoxValidations.None, ConnectorBrowseButtons.None, 
                       ConnectorEditModes.None, default_value, default_value, null, "", "", true, true);
        }

        /// <summary>
        /// Adds a connector textbox setting, which is a generic textbox.
        /// </summary>
        /// <param name="id">The setting identifier.</param>
        /// <param name="display_name">The display name.</param>
        /// <param name="tooltip">The tooltip.</param>
        /// <param name="textbox_validation">The textbox validation.</param>
        /// <param name="default_value">The default value.</param>
        /// <param name="parent_id">The parent setting identifier.</param>
        /// <param name="category">The category.</param>
        /// <returns>
        /// True for success; false if an error occurred.
        /// </returns>
        public bool AddTextSetting(string id, string display_name, string tooltip, ConnectorTextBoxValidations textbox_validation, string default_value, string parent_id = "", string category = "")
        {
            return Add(id, display_name, parent_id, category, tooltip, ConnectorSettingEditors.Textbox, textbox_validation, 
                       ConnectorBrowseButtons.None, ConnectorEditModes.None, default_value, default_value, null, "", "", true, true);
        }
        #endregion

        #region Interface Method and Properites

        public bool Contains(string id)
        {
            return _connectorSettings.ContainsKey(id);
        }

        /// <summary>
        /// Builds a new key list on every call, so the index follows the dictionary's enumeration
        /// order and costs O(n).
        /// </summary>
        public int IndexOf(string id)
        {
            return _connectorSettings.Keys.ToList().FindIndex(key => _connectorSettings.Comparer.Equals(key, id));
        }

        public int Count
        {
            get { return _connectorSettings.Count; }
        }

        public ISetting ItemByIndex(int index)
        {
            // An index outside the collection, including a negative one, returns null.
            if (index >= 0 && index < _connectorSettings.Count)
            {
                // ElementAt walks the dictionary, so looping over all indices is quadratic.
                return _connectorSettings.ElementAt(index).Value;
            }

            return null;
        }

        public ISetting ItemByName(string id)
        {
            // Lookup ignores case because of the comparer the dictionary was created with.
            if (_connectorSettings.ContainsKey(id))
            {
                return _connectorSettings[id];
            }

            return null;
        }

        public List<string> Names
        {
            // Returns a copy, so changes to the list do not alter the collection.
            get { return _connectorSettings.Keys.ToList(); }
        }

        public ISetting this[int index]
        {
            get { return ItemByIndex(index); }
        }

        public ISetting this[string id]
        {
            get { return ItemByName(id); }
        }

        public event EventHandler<SettingsInitialisedEventArgs> InitialisedForEdit;

        public void OnInitialisedForEdit(IContext context, ISettings connection_settings)
        {
            var ea = new PriraTor.Connectors.Sdk.Client.SettingsInitialisedEventArgs(context, connection_settings, this);

            InitialisedForEdit?.Invoke(this, ea);
        }

        public event EventHandler<SettingBrowsingEventArgs> SettingBrowsing;

        internal void OnSettingBrowsing(IContext context, ISettings connection_settings, ISetting current_setting, ref string new_value, ref bool cancel_change)
        {
            // The event args carry the caller's current value and cancel flag so handlers can see
            // and override them.
            var ea = new PriraTor.Connectors.Sdk.Client.SettingBrowsingEventArgs(context, connection_settings, current_setting, this, new_value, cancel_change);

            SettingBrowsing?.Invoke(this, ea);

            // Copy back whatever the handlers left, which is the caller's original value if no
            // handler is attached.
            new_value = ea.NewValue;
            cancel_change = ea.Cancel;
        }

        public event EventHandler<SettingChangingEventArgs> SettingChanging;

        internal void OnSettingChanging(IContext context, ISettings connection_settings, ISetting current_setting, ref string new_value, string previous_value, ref bool cancel_change)
        {
            var ea = new PriraTor.Connectors.Sdk.Client.SettingChangingEventArgs(context, connection_settings, current_setting, this, previous_value, new_value, cancel_change);

            // Handlers may change NewValue or set Cancel; both are passed back to the caller by
            // ref.
            SettingChanging?.Invoke(this, ea);

            new_value = ea.NewValue;
            cancel_change = ea.Cancel;
        }

        #endregion

        #region Implementate IEnumerable

        /// <summary>
        /// Ids are matched without regard to case, so "Printer" and "printer" refer to the same
        /// setting.
        /// </summary>
        private Dictionary<string, ISetting> _connectorSettings = new Dictionary<string, ISetting>(StringComparer.InvariantCultureIgnoreCase);

        public IEnumerator<ISetting> GetEnumerator()
        {
            return _connectorSettings.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _connectorSettings.Values.GetEnumerator();
        }
        #endregion
    }
}
