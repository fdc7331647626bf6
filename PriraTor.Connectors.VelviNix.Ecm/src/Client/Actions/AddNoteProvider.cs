using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	// Define the action provider, registering it with an ActionName and DisplayName
	[ActionDescriptor("AddNote", "Add Note", Description = "Add a note.")]
	internal class AddNoteProvider : IKfiBrowse
	{
		private readonly BaseConnector _connector;

		public AddNoteProvider(BaseConnector connector)
		{
			_connector = connector;
		}

		private class Settings
		{
			// Settings for action configuration
			private const string FORM_POSITION = "FormPosition";

			// Setting properties.
			public ISetting FormPosition { get; set; }

			public static bool AddSettingDefinitions(ISettings action_settings)
			{
				action_settings.AddTextSetting(FORM_POSITION, "Form Position", "", ConnectorTextBoxValidations.None);
				action_settings[FORM_POSITION].Visible = false;
				return true;
			}

			public void Load(ISettings action_settings)
			{
				FormPosition = action_settings[FORM_POSITION];
			}
		}


		/// <summary>
		/// Optional method to implement if you need to create settings for your action so they can be configured
		/// before the action is executed.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="kfi_field_settings">A collection that stores the settings configured for the action.</param>
		/// <returns>True if there are settings to display and retreive from user, otherwise false.</returns>
		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			return Settings.AddSettingDefinitions(kfi_field_settings);
		}

		/// <summary>
		/// Optional method to implement if your action returns data to be used in a later action, but the value 
		/// should be hidden from the preview job table.  EG Passwords or hidden indexes.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="connection_settings">DAS connector connection settings</param>
		/// <param name="kfi_field_settings">DAS connector action settings</param>
		/// <param name="returns_hidden_data">Output flag if action result should be suppressed from TaskView/job table.</param>
		/// <returns></returns>
		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// Note values are flagged as hidden, so they are kept out of the job table.
			returns_hidden_data = true;
			return ActionResult.Success;
		}

		/// <summary>
		/// Called when an action is executed by the system.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="connection_settings">DAS connector connection settings object.</param>
		/// <param name="kfi_field_settings">DAS connector action settings object.</param>
		/// <param name="display_values">The lookup boxes display values.</param>
		/// <param name="hidden_values">The lookup boxes hidden or optional data.</param>
		/// <returns></returns>
		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Required method to specify the GUI representation of this action.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="connection_settings">Connection settings are the settings configured at connection level</param>
		/// <param name="kfi_field_settings">Action field settings are the settings configured at action level.</param>
		/// <param name="field_type">When ActionResult = Success return the field type for this action.</param>
		/// <returns>ActionResult</returns>
		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.Browse;
			return ActionResult.Success;
		}

		/// <summary>
		/// Required method to return a browse dialog that will be used to update field values within Kofax.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="connection_settings">Connection settings are the settings configured at connection level</param>
		/// <param name="kfi_field_settings">Action field settings are the settings configured at action level.</param>
		/// <param name="display_values">A collection of display values.</param>
		/// <param name="hidden_values">A collection of hidden values.</param>
		/// <returns>ActionResult</returns>
		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// Create a client for the ECM system
				if (!_connector.CreateClient(context, connection_settings, true, out var client))
					return ActionResult.Failure;

				// Read connector action settings
				var settings = new Settings();
				settings.Load(kfi_field_settings);

				// Create the add note form
				using (var add_form = new AddNote_Form(context, client, _connector.EcmSettingsFile))
				{
					context.LogDebugMessage(LogLevel.Debug, "Showing AddNote_Form");

					var form_result = DialogHelper.ShowDialog(
						context,
						add_form,
						settings.FormPosition,
						context.OwnerWindow,
						WindowStartupLocation.CenterOwner);

					if (form_result == DialogResult.OK)
					{
						var field_value = display_values.FirstOrDefault();
						var hidden_field_value = hidden_values.FirstOrDefault();

						// '|' is stripped from the title and the text, so a single note can never
						// produce the " || " delimiter. Example: "a|b" becomes "ab".
						var new_value = add_form.NoteTitle.NonNull().Replace("|", "");
						var hidden_new_value = add_form.NoteText.NonNull().Replace("|", "");

						// Prompt user appropriately about updating field values
						UpdateFieldValues(context, "Existing Note(s) Detected", " || ", new_value, hidden_new_value, ref field_value, ref hidden_field_value);

						display_values.Clear();
						display_values.Add(field_value);

						hidden_values.Clear();
						hidden_values.Add(hidden_field_value);

						return ActionResult.Success;
					}
				}

				return ActionResult.Cancel;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}
		/// <summary>
		/// UpdateFieldValues() prompts the user to append to existing field values, if any exist.
		/// </summary>
		/// <param name="context">The context object is an intermediary class with methods and properties that give access to the Advanced Ecm System API</param>
		/// <param name="update_prompt_message">The message to display to the user</param>
		/// <param name="delimiter">The delimiter to use when appending</param>
		/// <param name="new_value">The currently selected value</param>
		/// <param name="new_hidden_value">The currently selected hidden value</param>
		/// <param name="field_value">The field value. When appending, this will become the appended value.</param>
		/// <param name="hidden_field_value">The hidden field value. When appending, this will become the appended value.</param>
		private void UpdateFieldValues(IContext context, string update_prompt_message, string delimiter, string new_value, string new_hidden_value, ref string field_value, ref string hidden_field_value)
		{
			if (!string.IsNullOrEmpty(new_value) && !string.IsNullOrEmpty(field_value))
			{
				// Show prompt
				var buttons = new[] { new CustomMessageBoxButton("&Append To"), new CustomMessageBoxButton("&Overwrite"), new CustomMessageBoxButton("&Cancel") };
				// Button 0 is the default and button 2, Cancel, is the answer for a closed box.
				// Any other returned value leaves both fields unchanged.
				switch (context.FormTools.ShowCustomMessageBox("", update_prompt_message, buttons, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow))
				{
					case 0:
						// Appends to both values. A null hidden value is treated as empty, so the
						// result starts with the delimiter, for example " || text".
						field_value = field_value + delimiter + new_value;
						hidden_field_value = hidden_field_value + delimiter + new_hidden_value;
						break;
					case 1:
						field_value = new_value;
						hidden_field_value = new_hidden_value;
						break;
					case 2: // Remove the field value
						// Cancel clears only the display value; the hidden value is left as it
						// was.
						field_value = "";
						break;
				}
			}
			else
			{
				field_value = new_value;
				hidden_field_value = new_hidden_value;
			}
		}
	}
}
