/*
 * One connector setting: its editor kind, current and default values, and the lookup or checkbox
 * values that constrain it. Validate chooses a check by editor kind and throws an Exception naming
 * the setting Id when Value breaks it. Password settings and editor kinds not listed pass without
 * any check.
 */
using PriraTor.Connectors.Sdk.Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Connectors {
	internal class ConnectorSetting : ISetting {
		#region ISettingBase
		public string Id { get; set; }
		public string DisplayName { get; set; }
		public string Tooltip { get; set; }
		public IEnumerable<string> LookupValues { get; set; }
		public SettingEditors SettingEditor { get; set; }
		public TextBoxValidations TextBoxValidation { get; set; }
		#endregion // ISettingBase

		/// <summary>
		/// Used only by CheckBox settings; the Checked property maps between these values and
		/// Value.
		/// </summary>
		public string CheckedValue { get; set; }
		public string UncheckedValue { get; set; }
		public string Value { get; set; }
		public string DefaultValue { get; set; }

		public bool Checked {
			// Matching ignores case here, as it does in ValidateCheckBoxValue.
			get => string.Equals(Value, CheckedValue, StringComparison.CurrentCultureIgnoreCase);
			// Assigning false stores UncheckedValue as given, so Checked reads true afterwards
			// only if the two values compare equal ignoring case.
			set => Value = value ? CheckedValue : UncheckedValue;
		}

		public void Validate() {
			switch (SettingEditor) {
				default: return;
				case SettingEditors.ListSingleValue: ValidateComboBoxValue(); return;
				case SettingEditors.TextSingleLine:
					ValidateTextBoxValue(); return;
				case SettingEditors.PasswordSingleLine: return;
				case SettingEditors.CheckBox: ValidateCheckBoxValue(); return;
			}
		}

		/// <summary>
		/// Value must equal one of the two checkbox values ignoring case; a null Value passes only
		/// when one of them is also null, because string.Equals treats two nulls as equal.
		/// </summary>
		void ValidateCheckBoxValue() {
			if (string.Equals(Value, CheckedValue, StringComparison.CurrentCultureIgnoreCase) == false && string.Equals(Value, UncheckedValue, StringComparison.CurrentCultureIgnoreCase) == false) {
				throw new Exception("Setting '" + Id + "' value does not match the allowed checkbox values");
			}
		}

		/// <summary>
		/// A null or empty list accepts any Value; otherwise Value must match an entry ignoring
		/// case.
		/// </summary>
		void ValidateComboBoxValue() {
			if (LookupValues == null || LookupValues.Count() == 0) {
				return; //nothing specified, theres nothing to validate
			}
			if (LookupValues.Any(item => string.Equals(item, Value, StringComparison.CurrentCultureIgnoreCase)) == false) {
				throw new Exception("Setting '" + Id + "' value does not match any of the available list values");
			}
		}

		/// <summary>
		/// Parsing uses the current culture. PositiveInteger and PositiveDecimal accept zero,
		/// because only values below 0 fail: '0' passes and '-1' fails. Integer parses as long, so
		/// '12.5' or a number beyond long's range fails. A null Value fails every numeric rule,
		/// because TryParse returns false for it.
		/// </summary>
		void ValidateTextBoxValue() {
			switch (TextBoxValidation) {
				default: return; //no validation rules specified
				case TextBoxValidations.Integer:
					if (long.TryParse(Value, out _) == false) {
						throw new Exception("Setting '" + Id + "' value is not formatted correctly. Expected integer.");
					}
					break;
				case TextBoxValidations.PositiveInteger:
					if (!long.TryParse(Value, out var intvalue) || (intvalue < 0)) {
						throw new Exception("Setting '" + Id + "' value is not formatted correctly. Expected positive integer.");
					}
					break;
				case TextBoxValidations.Decimal:
					if (decimal.TryParse(Value, out _) == false) {
						throw new Exception("Setting '" + Id + "' value is not formatted correctly. Expected decimal.");
					}
					break;
				case TextBoxValidations.PositiveDecimal:
					if (!decimal.TryParse(Value, out var decimalvalue) || (decimalvalue < (decimal)0.0)) {
						throw new Exception("Setting '" + Id + "' value is not formatted correctly. Expected positive decimal.");
					}
					break;
			}
		}
	}
}
