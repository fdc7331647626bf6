/*
 * Provides a browse action that connects using the connection settings, opens a classification
 * picker and stores the chosen value as the field's only display value. The field is declared as
 * single-line text with no hidden data. GetFieldValues throws, so values come only from
 * ShowBrowseDialog. The nested Settings class defines one hidden text setting and reads it back
 * when the dialog runs.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	[ActionDescriptor("ChooseClass", "Choose Class", Description = "Choose a class.")]
	class ChooseClassProvider : IKfiBrowse
	{
		readonly BaseConnector _connector;

		public ChooseClassProvider(BaseConnector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			return Settings.AddSettingDefinitions(kfi_field_settings);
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

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// When CreateClient reports failure through its bool result, the action returns
				// Failure without logging anything here.
				if (!_connector.CreateClient(context, connection_settings, true, out var client))
				{
					return ActionResult.Failure;
				}

				var settings = new Settings();
				settings.Load(kfi_field_settings);

				context.LogDebugMessage(LogLevel.Debug, "Executing BrowseClassifications");

				// The picker is shown with the context's owner window as its parent. A
				// non-successful result shows its error message to the user and returns Cancel
				// rather than Failure.
				var result = Utilities.BrowseClassifications(context, client, "Choose Classification", context.OwnerWindow);
				if (result.Success)
				{
					// Clearing first leaves exactly one display value: the chosen classification.
					display_values.Clear();
					display_values.Add(result.Value);

					return ActionResult.Success;
				}

				context.LogUserErrorMessage(result.ErrorMessage);
				return ActionResult.Cancel;
			}
			catch (Exception ex)
			{
				// Any exception is logged with its details and also shown to the user, and the
				// action reports Failure.
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}

		class Settings
		{
			public ISetting FormPosition { get; set; }

			const string FORM_POSITION = "FormPosition";

			public static bool AddSettingDefinitions(ISettings action_settings)
			{
				action_settings.AddTextSetting(
					FORM_POSITION,
					"",
					"",
					ConnectorTextBoxValidations.None,
					"",
					"",
					"");

				// Hiding the setting keeps it off the field configuration screen while still
				// defining it.
				action_settings[FORM_POSITION].Visible = false;

				return true;
			}

			public void Load(ISettings action_settings)
			{
				FormPosition = action_settings[FORM_POSITION];
			}
		}
	}
}
