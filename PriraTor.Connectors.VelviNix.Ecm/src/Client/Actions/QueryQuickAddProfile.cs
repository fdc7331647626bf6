/*
 * Implements a browse action that reads the default property values of a Quick Add Profile and
 * formats them into one display value. ShowBrowseDialog creates a client, resolves context
 * placeholders in the configured profile ID, and fetches the profile defaults as a dictionary
 * keyed by property ID. It then fills the "{propertyId}" tokens in the Result Format through
 * ReplacePropertyPlaceholders. The setting keys are constants on this class, not on a nested
 * Settings class. GetFieldValues throws, so values come only from the dialog.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	[ActionDescriptor("QueryQuickAddProfile", "Query Quick Add Profile")]
	public class QueryQuickAddProfile : IKfiBrowse
	{
		readonly CmisConnector _connector;

		private const string QUICK_ADD_PROFILE_ID = "QuickAddProfileId";
		private const string RESULT_FORMAT = "ResultFormat";

		public QueryQuickAddProfile(CmisConnector connector)
		{
			_connector = connector;
		}

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			returns_hidden_data = false;

			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.SingleLineText;

			return ActionResult.Success;
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddTextSetting(
				QUICK_ADD_PROFILE_ID,
				"Quick Add Profile ID",
				"The ID of the Quick Add Profile to query",
				ConnectorTextBoxValidations.None,
				"",
				"",
				"");

			setting_definitions.AddTextSetting(
				RESULT_FORMAT,
				"Result Format",
				"Enter the format of the value to return using QAP property placeholders (e.g. {cmis:Author}).",
				ConnectorTextBoxValidations.None,
				"",
				"",
				"");

			return true;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				if (!_connector.CreateClient(context, connection_settings, true, out var client))
				{
					return ActionResult.Failure;
				}

				// Only the profile ID goes through context placeholder replacement. The result
				// format is used as entered, and its braces are resolved only against profile
				// properties.
				var profile_id = context.ReplacePlaceholders(kfi_field_settings[QUICK_ADD_PROFILE_ID].Value);
				var result_format = kfi_field_settings[RESULT_FORMAT].Value;

				var result = client.GetQuickAddProfileDefaults(profile_id);
				if (result.Success)
				{
					var return_value = ReplacePropertyPlaceholders(context, result_format, result.Value);

					display_values.Clear();
					display_values.Add(return_value);
					return ActionResult.Success;
				}
				else
				{
					context.LogUserErrorMessage(result.ErrorMessage);
					// A failed fetch shows its error message and returns Failure, not Cancel.
					return ActionResult.Failure;
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Replaces each "{...}" token with the value of the property named between the braces; a
		/// null input string is treated as empty. For example, "{cmis:Author}" with Author set to
		/// "A" gives "A".
		/// </summary>
		private static string ReplacePropertyPlaceholders(ILogger logger, string input_string, IDictionary<string, object> properties)
		{
			return Regex.Replace(input_string ?? "", @"\{[^\}]+\}", match =>
			{
				// Strips the two braces, so "{cmis:Author}" becomes the key "cmis:Author".
				var property_id = match.Value.Substring(1, match.Value.Length - 2);

				if (properties.ContainsKey(property_id))
				{
					logger.LogDebugMessage(LogLevel.Finest, $"Getting property by id '{property_id}'");
					var value = properties[property_id];

					if (value != null)
					{
						// Multi-valued properties arriving as object[] are joined with "~~", so
						// {"a","b"} becomes "a~~b". Other values use ToString.
						if (value is object[] array_value)
						{
							logger.LogDebugMessage(LogLevel.Finest, "Joining array values using delimiter ~~");
							return string.Join("~~", array_value);
						}
						else
						{
							return value.ToString();
						}
					}
				}
				else
				{
					logger.LogDebugMessage(LogLevel.Finest, $"Could not find property id '{property_id}'");
				}

				// Missing keys and null values both produce an empty string; only missing keys are
				// logged.
				return "";
			});
		}
	}
}
