/*
 * Holds a named collection of integration settings in a dictionary keyed by each setting's Id,
 * compared case-insensitively. The collection can be read by name, by position or as an
 * enumeration. Each typed helper fixes the editor kind and fills in the remaining arguments, then
 * passes everything to the full Add. The full Add builds the setting and reports failure as false
 * instead of throwing. Callers such as the ODBC wrapper build a collection this way, then read and
 * change settings through the indexers, which return null for names or positions not present.
 */
using GalmeVik.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace GalmeVik.Integrations {

  internal class IntegrationSettings : IIntegrationSettings {

    #region Properties

    /// <summary>
    /// Keys use InvariantCultureIgnoreCase, so "UserId" and "userid" name the same setting, and
    /// adding both fails as a duplicate.
    /// </summary>
    private Dictionary<string, IntegrationSetting> _properties = new Dictionary<string, IntegrationSetting>(StringComparer.InvariantCultureIgnoreCase);

    public int Count => _properties.Count;

    /// <summary>
    /// Position follows the dictionary's enumeration order, which is the same order that Items,
    /// Names and the enumerators yield. An index at or past Count gives null.
    /// </summary>
    public IntegrationSetting ItemByIndex(int index) {
      if (index < _properties.Count) return _properties.ElementAt(index).Value;
      return null;
    }

    public IntegrationSetting ItemByName(string id) {
      if (_properties.ContainsKey(id)) return _properties[id];
      return null;
    }

    /// <summary>
    /// The keys are copied into a list whose IndexOf uses the default string comparison, so here
    /// the case of id must match exactly, unlike Contains and ItemByName. A missing id gives -1.
    /// </summary>
    public int IndexOf(string id) => _properties.Keys.ToList().IndexOf(id);

    public IEnumerable<IntegrationSetting> Items => _properties.Values;

    public List<string> Names => _properties.Keys.ToList();

    #endregion Properties


    #region Add Setting

    /// <summary>
    /// Dictionary.Add throws ArgumentException when the Id is already present, and unlike the other
    /// Add, nothing here catches it.
    /// </summary>
    public void Add(IntegrationSetting property) => _properties.Add(property.Id, property);

    /// <summary>
    /// Any exception while adding, such as a duplicate or null id, is logged through
    /// MireTo.DebugError and turned into false, leaving the collection unchanged. A null or empty
    /// display name falls back to the id. lookup_values is copied into a new list, so later changes
    /// to the caller's sequence are not seen; null stays null.
    /// </summary>
    public bool Add(string id, string display_name, string parent_id, string category, string tooltip, PropertyEditors editor, TextBoxValidations textbox_validation, PropertyBrowseButtons browse_button_type, string value, string default_value, IEnumerable<string> lookup_values, string checked_value, string unchecked_value, bool is_enabled, bool is_visible, bool is_locked) {
      try {
        if (string.IsNullOrEmpty(display_name)) {
          display_name = id;
        }

        _properties.Add(id, new IntegrationSetting() {
          Id = id,
          DisplayName = display_name,
          ParentId = parent_id,
          Category = category,
          Tooltip = tooltip,
          SettingEditor = editor,
          TextBoxValidation = textbox_validation,
          BrowseButtonType = browse_button_type,
          Value = value,
          DefaultValue = default_value,
          LookupValues = lookup_values?.ToList(),
          CheckedValue = checked_value,
          UncheckedValue = unchecked_value,
          Enabled = is_enabled,
          Visible = is_visible,
          Locked = is_locked
        });

        return true;
      }
      catch (Exception ex) {
        MireTo.DebugError(ex);
      }

      return false;
    }

    #endregion Add Setting


    #region Property Type Helpers

    public bool AddBrowseSetting(string id, string display_name, string tooltip, PropertyBrowseButtons browse_button_type, string value, string default_value, string parent_id = "", string category = "", bool is_enabled = true, bool is_visible = true, bool is_locked = false) {
      return Add(id, display_name, parent_id, category, tooltip, PropertyEditors.TextWithBrowseButtonPropertyEditor, TextBoxValidations.NoValidation, browse_button_type, value, default_value, null, "", "", is_enabled, is_visible, is_locked);
    }

    /// <summary>
    /// The boolean state is stored as one of the two caller-given strings: with value true and
    /// checked_value "Yes", Value becomes "Yes". checked_by_default picks DefaultValue the same
    /// way.
    /// </summary>
    public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool value, bool checked_by_default, string parent_id = "", string category = "", bool is_enabled = true, bool is_visible = true, bool is_locked = false) {
      return Add(id, display_name, parent_id, category, tooltip, PropertyEditors.CheckBoxPropertyEditor, TextBoxValidations.NoValidation, PropertyBrowseButtons.CustomBrowseButton, value ? checked_value : unchecked_value, checked_by_default ? checked_value : unchecked_value, null, checked_value, unchecked_value, is_enabled, is_visible, is_locked);
    }

    /// <summary>
    /// This is the only helper that passes lookup values through; the other helpers pass null for
    /// LookupValues.
    /// </summary>
    public bool AddListSetting(string id, string display_name, string tooltip, string value, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "", bool is_enabled = true, bool is_visible = true, bool is_locked = false) {
      return Add(id, display_name, parent_id, category, tooltip, PropertyEditors.ComboBoxPropertyEditor, TextBoxValidations.NoValidation, PropertyBrowseButtons.CustomBrowseButton, value, default_value, lookup_values, "", "", is_enabled, is_visible, is_locked);
    }

    public bool AddPasswordSetting(string id, string display_name, string tooltip, string value, string default_value, string parent_id = "", string category = "", bool is_enabled = true, bool is_visible = true, bool is_locked = false) {
      return Add(id, display_name, parent_id, category, tooltip, PropertyEditors.PasswordPropertyEditor, TextBoxValidations.NoValidation, PropertyBrowseButtons.CustomBrowseButton, value, default_value, null, "", "", is_enabled, is_visible, is_locked);
    }

    public bool AddTextSetting(string id, string display_name, string tooltip, TextBoxValidations textbox_validation, string value, string default_value, string parent_id = "", string category = "", bool is_enabled = true, bool is_visible = true, bool is_locked = false) {
      return Add(id, display_name, parent_id, category, tooltip, PropertyEditors.TextBoxPropertyEditor, textbox_validation, PropertyBrowseButtons.CustomBrowseButton, value, default_value, null, "", "", is_enabled, is_visible, is_locked);
    }

    #endregion Property Type Helpers


    #region Interface Implementation

    public bool Contains(string id) => _properties.ContainsKey(id);

    /// <summary>
    /// Both indexers pass straight through to the lookups, so a missing setting yields null rather
    /// than an exception.
    /// </summary>
    public IIntegrationSetting this[int index] => ItemByIndex(index);

    public IIntegrationSetting this[string id] => ItemByName(id);

    public void Clear() {
      _properties.Clear();
    }
    
    public IEnumerator<IIntegrationSetting> GetEnumerator() => _properties.Values.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => _properties.Values.GetEnumerator();

    #endregion Interface Implementation

  }

}
