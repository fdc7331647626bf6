/*
 * Fills a list of Setting models from incoming SettingValue entries. Populate first resets every
 * model through ApplyDefaults, then CopyValuesTo matches each value to a model by id and stores
 * it, passing values for Password editors through TransformPassword. Populate does nothing when
 * either argument is null. EncodePasswords and DecodePasswords instead hand the whole list to
 * SettingsUtil with UTF-8.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;
using PriraTor.IntegrationServices.Core;

namespace PriraTor.IntegrationServices.Extensions
{
	internal static class SettingModelExtensions
	{
		public static void Populate(this IEnumerable<Setting> setting_models, IEnumerable<SettingValue> settings_values, IntegrationPasswordTransform password_transform)
		{
			if (setting_models == null || settings_values == null)
				return;

			setting_models.ApplyDefaults();
			// The order matters: resetting after the copy would wipe the values just supplied.
			CopyValuesTo(settings_values, setting_models, password_transform);
		}

		public static void ApplyDefaults(this IEnumerable<Setting> setting_models)
		{
			if (setting_models == null)
				return;

			foreach (var setting_model in setting_models)
			{
				// Every model is reset to its default before copying, so missing values fall back
				// to defaults.
				setting_model.Value = setting_model.DefaultValue;
			}
		}

		private static void CopyValuesTo(IEnumerable<SettingValue> settings_values, IEnumerable<Setting> settings_models, IntegrationPasswordTransform password_transform)
		{
			if (settings_values == null || settings_models == null)
				return;

			foreach (var setting_value in settings_values)
			{
				// Ids match ignoring case, so a value for "Port" lands on a model with id "port".
				// If two values share an id, the later one overwrites the earlier. Unlike
				// ConnectorSettingsExtensions, no validation follows the assignment.
				var setting = settings_models.FirstOrDefault(s => string.Equals(s.Id, setting_value.Id, StringComparison.CurrentCultureIgnoreCase));
				if (setting == null)
				{
					// Unlike the connector version, an unknown id throws here, leaving earlier
					// settings already changed.
					throw new Exception("Setting '" + setting_value.Id + "' does not exist");
				}

				// Only Password-editor models have their value transformed; all other values are
				// stored as given.
				if (setting.SettingEditor == SettingEditors.Password)
				{
					setting.Value = TransformPassword(setting_value.Value, password_transform);
				}
				else
				{
					setting.Value = setting_value.Value;
				}
			}
		}

		private static string TransformPassword(string password, IntegrationPasswordTransform password_transform)
		{
			// None returns the value unchanged. Both Base64 cases treat the text as UTF-8, and any
			// other enum value throws.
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
		/// Both helpers use UTF-8 so encoded passwords decode back to the same text.
		/// </summary>
		public static void EncodePasswords(this IEnumerable<Setting> setting_models)
		{
			SettingsUtil.EncodePasswordValues(setting_models, Encoding.UTF8);
		}

		public static void DecodePasswords(this IEnumerable<Setting> setting_models)
		{
			SettingsUtil.DecodePasswordValues(setting_models, Encoding.UTF8);
		}
	}
}
