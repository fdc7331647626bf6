/*
 * A case-insensitive collection of connector settings keyed by Id, which connectors fill through
 * the typed Add helpers. The helpers all go through Add, which like AddRange logs any exception
 * and returns false instead of throwing. The settings can then be enumerated, counted, or read
 * back by position or by Id.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.WebServices.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Connectors {
	internal class ConnectorSettings : ISettings {
		/// <summary>
		/// Keys compare ignoring case under the invariant culture, so 'Host' and 'HOST' are the
		/// same setting and the second add fails.
		/// </summary>
		public ConnectorSettings(IWebLogger logger) {
			_logger = logger;
			_settings = new Dictionary<string, ISetting>(StringComparer.InvariantCultureIgnoreCase);
		}

		readonly IWebLogger _logger;
		readonly Dictionary<string, ISetting> _settings;

		/// <summary>
		/// Adds the settings in order and stops at the first failure, such as a duplicate or null
		/// Id; settings added before that point stay, so false can mean a partial add.
		/// </summary>
		public bool AddRange(IEnumerable<ISetting> settings) {
			try {
				foreach (var s in settings) {
					_settings.Add(s.Id, s);
				}
				return true;
			}
			catch (Exception ex) {
				_logger.LogException(LogLevels.Error, ex);
			}
			return false;
		}

		/// <summary>
		/// An empty display_name falls back to the id. lookup_values is copied into a list, so
		/// later changes to the caller's sequence have no effect.
		/// </summary>
		public bool Add(string id, string display_name, string tooltip, SettingEditors editor, TextBoxValidations textbox_validation, string value, string default_value, IEnumerable<string> lookup_values, string checked_value, string unchecked_value) {
			try {
				if (string.IsNullOrEmpty(display_name)) {
					display_name = id;
				}

				_settings.Add(
					id,
					new ConnectorSetting {
						Id = id,
						DisplayName = display_name,
						Tooltip = tooltip,
						SettingEditor = editor,
						TextBoxValidation = textbox_validation,
						Value = value,
						DefaultValue = default_value,
						LookupValues = (lookup_values != null) ? lookup_values.ToList() : null,
						CheckedValue = checked_value,
						UncheckedValue = unchecked_value
					});
				return true;
			}
			catch (Exception ex) {
				_logger.LogException(LogLevels.Error, ex);
			}
			return false;
		}

		public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default) {
			// Value and DefaultValue both start as the checkbox value that checked_by_default
			// selects.
			var value = checked_by_default ? checked_value : unchecked_value;
			return Add(id, display_name, tooltip, SettingEditors.CheckBox, TextBoxValidations.None, value, value, null, checked_value, unchecked_value);
		}

		public bool AddListSetting(string id, string display_name, string tooltip, string default_value, IEnumerable<string> lookup_values) {
			// Helpers for editors other than CheckBox pass empty strings for the checked and
			// unchecked values, which only checkbox settings use.
			return Add(id, display_name, tooltip, SettingEditors.ListSingleValue, TextBoxValidations.None, default_value, default_value, lookup_values, "", "");
		}

		public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value) {
			return Add(id, display_name, tooltip, SettingEditors.PasswordSingleLine, TextBoxValidations.None, default_value, default_value, null, "", "");
		}

		public bool AddTextSetting(string id, string display_name, string tooltip, TextBoxValidations textbox_validation, string default_value) {
			return Add(id, display_name, tooltip, SettingEditors.TextSingleLine, textbox_validation, default_value, default_value, null, "", "");
		}

		/// <summary>
		/// Matches ignoring case, like every key lookup in this collection.
		/// </summary>
		public bool Contains(string id) {
			return _settings.ContainsKey(id);
		}

		IEnumerator<ISetting> IEnumerable<ISetting>.GetEnumerator() {
			return _settings.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return _settings.Values.GetEnumerator();
		}

		public int Count {
			get {
				return _settings.Count;
			}
		}

		/// <summary>
		/// The index follows the dictionary's enumeration order. Out-of-range indexes, including
		/// negative ones, return null rather than throw.
		/// </summary>
		public ISetting this[int index] {
			get {
				if (index >= 0 && index < _settings.Count) {
					// ElementAt walks the dictionary from the start on every call.
					return _settings.ElementAt(index).Value;
				}
				return null;
			}
		}

		public ISetting this[string id] {
			get {
				// Returns null for an unknown id; a null id makes ContainsKey throw
				// ArgumentNullException.
				if (_settings.ContainsKey(id)) {
					return _settings[id];
				}
				return null;
			}
		}
	}
}
