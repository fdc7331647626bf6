/*
 * Maps between the connector SDK's settings and the API's Setting models, in both directions.
 * Populate resets every setting to its default and then overlays the supplied values.
 * ToSettingsModels projects each ConnectorSetting into an API Setting. Both directions pass
 * password-editor values through the chosen IntegrationPasswordTransform. Editor kinds, validation
 * kinds and transforms that the switch statements do not list throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;
using PriraTor.IntegrationServices.Core;
using PriraTor.IntegrationServices.Logging;
using SdkSettingEditors = PriraTor.Connectors.Sdk.Service.SettingEditors;
using SdkTextBoxValidations = PriraTor.Connectors.Sdk.Service.TextBoxValidations;

namespace PriraTor.IntegrationServices.Extensions
{
	internal static class ConnectorSettingsExtensions
	{
		private static readonly ILog _logger = LogProvider.GetCurrentClassLogger();

		/// <summary>
		/// Does nothing if either argument is null. Otherwise the result depends only on the
		/// defaults and the supplied values, not on what the settings held before.
		/// </summary>
		public static void Populate(this ConnectorSettings connector_settings, IEnumerable<SettingValue> settings_values, IntegrationPasswordTransform password_transform)
		{
			if (connector_settings == null || settings_values == null)
				return;

			// Defaults are applied first, so any setting whose Id is absent from settings_values
			// ends up with its DefaultValue rather than a stale value.
			ApplyDefaults(connector_settings);
			CopyValuesTo(settings_values, connector_settings, password_transform);
		}

		/// <summary>
		/// Returns null rather than an empty sequence when connector_settings is null.
		/// </summary>
		public static IEnumerable<Setting> ToSettingsModels(this ConnectorSettings connector_settings, IntegrationPasswordTransform password_transform)
		{
			if (connector_settings == null)
				return null;

			// The Select is deferred, so conversion and any ArgumentException from an unsupported
			// editor or validation kind surface only when the caller enumerates the result. Items
			// that are not ConnectorSetting are skipped.
			return connector_settings
				.OfType<ConnectorSetting>()
				.Select(setting => ConvertToSetting(setting, password_transform));
		}

		public static void ApplyDefaults(this ConnectorSettings connector_settings)
		{
			if (connector_settings == null)
				return;

			foreach (var setting in connector_settings)
			{
				// This is a hard cast, so an item that does not implement ISettingBase throws
				// InvalidCastException.
				var settingbase = (ISettingBase)setting;
				settingbase.Value = settingbase.DefaultValue;
			}
		}

		private static void CopyValuesTo(IEnumerable<SettingValue> settings_values, ConnectorSettings connector_settings, IntegrationPasswordTransform password_transform)
		{
			if (settings_values == null || connector_settings == null)
				return;

			foreach (var setting_value in settings_values)
			{
				// Ids are matched case-insensitively with the current culture, and the first match
				// wins. If settings_values repeats an Id, each occurrence is assigned in turn, so
				// the last one is kept.
				var setting = connector_settings.OfType<ConnectorSetting>().FirstOrDefault(s => string.Equals(s.Id, setting_value.Id, StringComparison.CurrentCultureIgnoreCase));
				if (setting == null)
				{
					// An unknown Id is logged and skipped, so the remaining values are still
					// applied.
					_logger.Warn("Setting '" + setting_value.Id + "' does not exist");
					continue;
				}

				// Only PasswordSingleLine values are transformed; every other editor kind stores
				// the incoming text unchanged.
				if (setting.SettingEditor == SdkSettingEditors.PasswordSingleLine)
				{
					setting.Value = TransformPassword(setting_value.Value, password_transform);
				}
				else
				{
					setting.Value = setting_value.Value;
				}

				// Validate runs after each individual assignment, so a value that fails is
				// reported before later values are copied.
				setting.Validate();
			}
		}

		private static Setting ConvertToSetting(ConnectorSetting connector_setting, IntegrationPasswordTransform password_transform)
		{
			var setting = new Setting()
			{
				Id = connector_setting.Id,
				DisplayName = connector_setting.DisplayName,
				Tooltip = connector_setting.Tooltip,
				DefaultValue = connector_setting.DefaultValue,
				CheckedValue = connector_setting.CheckedValue,
				UncheckedValue = connector_setting.UncheckedValue,
				LookupValues = connector_setting.LookupValues?.Copy(),
				SettingEditor = ConvertToSettingEditor(connector_setting.SettingEditor),
				TextBoxValidation = ConvertToTextBoxValidation(connector_setting.TextBoxValidation),
			};

			// The password transform is applied here just as on the incoming path, so the same
			// enum value governs both directions.
			if (connector_setting.SettingEditor == SdkSettingEditors.PasswordSingleLine)
			{
				setting.Value = TransformPassword(connector_setting.Value, password_transform);
			}
			else
			{
				setting.Value = connector_setting.Value;
			}

			return setting;
		}

		/// <summary>
		/// None returns the input as is. The Base64 cases use UTF-8 for the text bytes.
		/// </summary>
		private static string TransformPassword(string password, IntegrationPasswordTransform password_transform)
		{
			switch (password_transform)
			{
				case IntegrationPasswordTransform.None:
					return password;
				case IntegrationPasswordTransform.Base64Decode:
					return PasswordEncoder.Base64Decode(password, Encoding.UTF8);
				case IntegrationPasswordTransform.Base64Encode:
					return PasswordEncoder.Base64Encode(password, Encoding.UTF8);
				default:
					throw new ArgumentException($"Password transform '{password_transform}' is not supported");
			}
		}

		/// <summary>
		/// The SDK's ListSingleValue is shown as a ComboBox. The other supported kinds map one to
		/// one onto same-purpose editors.
		/// </summary>
		private static SettingEditors ConvertToSettingEditor(SdkSettingEditors setting_editor)
		{
			switch (setting_editor)
			{
				case SdkSettingEditors.ListSingleValue:
					return SettingEditors.ComboBox;
				case SdkSettingEditors.CheckBox:
					return SettingEditors.CheckBox;
				case SdkSettingEditors.PasswordSingleLine:
					return SettingEditors.Password;
				case SdkSettingEditors.TextSingleLine:
					return SettingEditors.TextBox;
				default:
					throw new ArgumentException($"Setting editor '{setting_editor}' is not supported");
			}
		}

		/// <summary>
		/// A one-to-one mapping by name. An SDK value not listed here throws instead of falling
		/// back to None.
		/// </summary>
		private static TextBoxValidations ConvertToTextBoxValidation(SdkTextBoxValidations textbox_validation)
		{
			switch (textbox_validation)
			{
				case SdkTextBoxValidations.Decimal:
					return TextBoxValidations.Decimal;
				case SdkTextBoxValidations.Integer:
					return TextBoxValidations.Integer;
				case SdkTextBoxValidations.None:
					return TextBoxValidations.None;
				case SdkTextBoxValidations.PositiveInteger:
					return TextBoxValidations.PositiveInteger;
				case SdkTextBoxValidations.PositiveDecimal:
					return TextBoxValidations.PositiveDecimal;
				default:
					throw new ArgumentException($"Textbox validation '{textbox_validation}' is not supported");
			}
		}
	}
}
