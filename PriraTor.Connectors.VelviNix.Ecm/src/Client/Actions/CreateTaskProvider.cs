using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	// Define the action provider, registering it with an ActionName and DisplayName
	[ActionDescriptor("CreateTask", "Create Task", Description = "Create a task.")]
	internal class CreateTaskProvider : IKfiBrowse
	{
		private readonly DasConnector _connector;

		public CreateTaskProvider(DasConnector connector)
		{
			_connector = connector;
		}

		/// <summary>
		/// Typed view of the action's settings. The two filter lists are edited through browse
		/// dialogs, while the recent action, the recent assignee and the form position are hidden
		/// and updated at run time.
		/// </summary>
		private class Settings
		{
			// Settings for action configuration
			private const string TASK_ACTIONS = "TaskActions";
			private const string MEMBER_NAMES = "MemberNames";
			private const string FORM_POSITION = "FormPosition";
			private const string RECENT_TASK_ACTION_NAME = "RecentTaskActionName";
			private const string RECENT_TASK_ASSIGNEE_ID = "RecentTaskAssigneeId";

			// Setting properties.
			public string[] TaskActions { get; set; }
			public string[] MemberNames { get; set; }
            public ISetting FormPosition { get; set; }
			public string RecentTaskActionName { get; set; }
			public string RecentTaskAssigneeId { get; set; }


			/// <summary>
			/// The browse handler captures the connector, so each browse dialog can open its own
			/// client from the connection settings passed with the event.
			/// </summary>
			public static bool AddSettingDefinitions(BaseConnector connector, ISettings action_settings)
			{
				action_settings.AddBrowseSetting(TASK_ACTIONS, "Task Actions", "Select the actions that should be displayed when creating a task, or leave blank to allow all.", ConnectorBrowseButtons.CustomOnly, ConnectorEditModes.AddEdit);
				action_settings.AddBrowseSetting(MEMBER_NAMES, "Member Names", "Select the members that should be displayed when browsing users/groups, or leave blank to allow all.", ConnectorBrowseButtons.CustomOnly, ConnectorEditModes.AddEdit);
				action_settings.AddTextSetting(FORM_POSITION, "", "", ConnectorTextBoxValidations.None);
				action_settings.AddTextSetting(RECENT_TASK_ACTION_NAME, "", "", ConnectorTextBoxValidations.None);
				action_settings.AddTextSetting(RECENT_TASK_ASSIGNEE_ID, "", "", ConnectorTextBoxValidations.None);
				action_settings[FORM_POSITION].Visible = false;
				action_settings[RECENT_TASK_ACTION_NAME].Visible = false;
				action_settings[RECENT_TASK_ASSIGNEE_ID].Visible = false;
				action_settings.SettingBrowsing += delegate (object sender, SettingBrowsingEventArgs e) { OnBrowseSetting(connector, e); };
				return true;
			}

			public void Load(ISettings action_settings)
			{
				// Filters are stored as one string joined with "||". An unset value gives an empty
				// array, which the setting text describes as allowing all. Example: "A||B" gives
				// ["A", "B"].
				TaskActions = action_settings[TASK_ACTIONS].Value.NonNull().Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
				MemberNames = action_settings[MEMBER_NAMES].Value.NonNull().Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
				FormPosition = action_settings[FORM_POSITION];
				RecentTaskActionName = action_settings[RECENT_TASK_ACTION_NAME].Value;
				RecentTaskAssigneeId = action_settings[RECENT_TASK_ASSIGNEE_ID].Value;
			}

			/// <summary>
			/// Only the recent choices are written back; the filters and form position stay as
			/// configured.
			/// </summary>
			public void Save(ISettings action_settings)
			{
				action_settings[RECENT_TASK_ACTION_NAME].Value = RecentTaskActionName;
				action_settings[RECENT_TASK_ASSIGNEE_ID].Value = RecentTaskAssigneeId;
			}

			/// <summary>
			/// Copies NewValue and Cancel into locals because the helpers take them by ref, then
			/// writes them back. Unknown setting IDs leave both unchanged.
			/// </summary>
			private static void OnBrowseSetting(BaseConnector connector, SettingBrowsingEventArgs e)
			{
				try
				{
					var new_value = e.NewValue;
					var cancel = e.Cancel;

					// Determine which specific setting should return browse dialog
					switch (e.CurrentSetting.Id)
					{
						case TASK_ACTIONS:
							OnBrowseTaskActionsSetting(connector, e.Context, e.ConnectionSettings, e.CurrentSetting.Value, ref new_value, ref cancel);
							break;
						case MEMBER_NAMES:
							OnBrowseMemberNamesSetting(connector, e.Context, e.ConnectionSettings, e.CurrentSetting.Value, ref new_value, ref cancel);
							break;
					}

					// Update method parameters
					e.NewValue = new_value;
					e.Cancel = cancel;
				}
				catch (Exception ex)
				{
					e.Context.LogException(LogLevel.Error, ex);
					e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
					// On any error the browse is cancelled, so the setting keeps its current
					// value.
					e.Cancel = true;
				}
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
			return Settings.AddSettingDefinitions(_connector, kfi_field_settings);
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
		public virtual ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// Task strings are shown in the job table, so they are not flagged as hidden.
			returns_hidden_data = false;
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
		public virtual ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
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
		public virtual ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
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

				context.LogDebugMessage(LogLevel.Debug, "Executing CreateTask_Form");
				var field_value_string = display_values.FirstOrDefault();

				// Both filter arrays come from the same settings object that is passed in
				// alongside them.
				if (ShowCreateTaskForm(context, settings, client, settings.TaskActions, settings.MemberNames, ref field_value_string))
				{
					// The field keeps a single value, which replaces whatever it held before.
					display_values.Clear();
					display_values.Add(field_value_string);

					// Persist user settings
					settings.Save(kfi_field_settings);

					return ActionResult.Success;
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
		/// Accepts one or more "name=value" pairs, each ending in an optional ';', with optional
		/// "||" between groups. Example: "a=1;b=2||c=3" matches, while "abc" does not. The empty
		/// string does not match either, because at least one pair is required.
		/// </summary>
		private static bool IsValidTaskString(string task_string)
		{
			var r = new Regex("^(([^=]+=[^;]*;?)(\\|\\|)?)+$");
			return r.IsMatch(task_string);
		}

		private static bool ShowCreateTaskForm(IContext context, Settings settings, IEcmClient client, string[] task_names_filter, string[] member_names_filter, ref string field_value)
		{
			var result = false;
			try
			{
				context.LogDebugMessage(LogLevel.Debug, "Initialising CreateTask_Form");
				using (var create_task = new CreateTask_Form(context, client))
				{
					// Retrieve previous task action and task assignee
					var task_action = settings.RecentTaskActionName;
					var assignee_id = settings.RecentTaskAssigneeId;

					context.LogDebugMessage(LogLevel.Debug, "Showing CreateTask_Form");

					// Ensure value is valid for intialising form
					field_value = field_value ?? "";
					if (!IsValidTaskString(field_value))
						field_value = "";

					// Parse the string containing name value pairs for populating create task form
					var raw_task_values = Common.Utilities.GetCreateTaskOptionsFromString(field_value).ToArray();
					// The action, assignee and task values come back through ref, and
					// settings.RecentTaskActionName and RecentTaskAssigneeId are assigned
					// from them on OK, so saving afterwards writes back the chosen values.
					if (create_task.ShowDialog(task_names_filter, member_names_filter, ref task_action, ref assignee_id, ref raw_task_values, context.OwnerWindow, settings.FormPosition) == DialogResult.OK)
					{
						settings.RecentTaskActionName = task_action;
						settings.RecentTaskAssigneeId = assignee_id;
						var create_task_string = new string[raw_task_values.Length];
						for (var i = 0; i < raw_task_values.Length; i++)
							create_task_string[i] = Common.Utilities.CreateTaskOptionsToString(raw_task_values[i]);

						// Groups are joined with " || " including spaces. The "||" part still
						// matches the pattern, but a group followed by a space only matches where
						// the parsed value may itself contain spaces.
						field_value = string.Join(" || ", create_task_string);
						result = true;
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				// Errors are logged and shown, then reported as false, so the caller treats them
				// the same as a cancel.
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ShowCreateTaskForm Ex: " + ex.Message);
				return false;
			}
		}

		private static void OnBrowseTaskActionsSetting(BaseConnector connector, IContext context, ISettings connection_settings, string current_value, ref string new_value, ref bool cancel)
		{
			// Create a client for the ECM system
			if (!connector.CreateClient(context, connection_settings, true, out var client))
			{
				cancel = true;
				return;
			}

			context.LogDebugMessage(LogLevel.Debug, "Calling BrowseTaskActionNames");

			// Select tasks
			var task_names = Common.Utilities.BrowseTaskActionNames(context, client, "Select one or more task actions", context.OwnerWindow);
			if (task_names.Success)
				new_value = string.Join("||", task_names.Value);
		}

		private static void OnBrowseMemberNamesSetting(BaseConnector connector, IContext context, ISettings connection_settings, string current_value, ref string new_value, ref bool cancel)
		{
			// Create a client for the ECM system
			if (!connector.CreateClient(context, connection_settings, true, out var client))
			{
				cancel = true;
				return;
			}

			context.LogDebugMessage(LogLevel.Debug, "Calling SelectMembersUnfiltered");

			// Select member
			var members = Common.Utilities.SelectMembersUnfiltered(context, client, "Select one or more members", null, context.OwnerWindow);
			if (members.Success)
				new_value = string.Join("||", members.Value);
		}

	}
}
