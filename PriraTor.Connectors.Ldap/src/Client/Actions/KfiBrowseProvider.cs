/*
 * Implements the browse action for a field: it runs an LDAP search, either through a search form
 * or directly from the field settings, and writes the matching entries into the field as one
 * string. Settings registered in SettingDefinitions are read back by ParseSearchSettings under the
 * same keys. They are combined with the connection settings from Connector.ParseConnectionSettings
 * and passed to the search. The results are joined by LdapFunctions.FormatSearchResults and may be
 * merged with the field's current value after asking the user.
 */
#define _DIAGNOSTICS_

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Ldap.Forms;
using PriraTor.Connectors.Ldap.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Extensions;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.DirectoryServices;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.Ldap.Client.Actions
{
	[ActionDescriptor("", "")]
	partial class KfiBrowseProvider : IKfiBrowse
	{
		/// <summary>
		/// Separates one formatted entry from the next in the field value, and also joins an
		/// existing value to new results when the user picks Append To.
		/// </summary>
		const string ROW_DELIMITER = ";";

		/// <summary>
		/// Setting keys used by SettingDefinitions to register and by ParseSearchSettings and
		/// ShowBrowseDialog to look up, so both sides must use the same strings.
		/// </summary>
		const string SEARCH_FILTER = "SearchFilter";
		const string SEARCH_SCOPE = "SearchScope";
		const string MAX_ROWS = "MaxRows";
		const string DISPLAY_COLUMNS = "DisplayColumns";
		const string RETURN_COLUMNS = "ReturnColumns";
		const string COLUMN_DELIMITER = "ColumnDelimiter";
		const string SHOW_SEARCH_FORM = "ShowSearchForm";
		const string SEARCH_FORM_POSITION = "SearchFormPosition";

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			returns_hidden_data = false;
			return ActionResult.Success;
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			// Long text, since several entries joined by ROW_DELIMITER can go into one field
			// value.
			field_type = KfiFieldTypes.LongText;
			return ActionResult.Success;
		}

		/// <summary>
		/// Defines the per-field settings the browse reads back; Max Rows is validated as an
		/// integer and defaults to 1000, the same number ParseSearchSettings passes to
		/// ValueAsInt32.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			kfi_field_settings.AddTextSetting(
				SEARCH_FILTER, 
				"Filter", 
				tooltip: "LDAP Search Filter (e.g. (&(objectClass=Person)(uid=*)) returns all users, or (&(objectClass=Person)(uid=<<SF>>)) to return users matching 'Search For' criteria)",
				default_value: "(&(objectClass=Person)(uid=*))");
			kfi_field_settings.AddListSetting(
				SEARCH_SCOPE, 
				"Scope", 
				"",
				edit_mode: ConnectorEditModes.ReadOnly, 
				default_value: "Subtree", 
				lookup_values: SearchScopeNames.GetNames());
			kfi_field_settings.AddTextSetting(
				MAX_ROWS, 
				"Max Rows",
				tooltip: "Maximum number of search rows to return",
				textbox_validation: ConnectorTextBoxValidations.Integer, 
				default_value: "1000");
			kfi_field_settings.AddCheckBoxSetting(
				SHOW_SEARCH_FORM, 
				"Show Search Form", 
				tooltip: "Check this to option to show this form when the browse button (F3) is pressed, or leave unchecked to perform the searches without this form.",
				checked_value: "true", 
				unchecked_value: "false",
				checked_by_default: true);
			kfi_field_settings.AddTextSetting(DISPLAY_COLUMNS, 
				"Display Columns", 
				tooltip: "LDAP results columns to display (e,g, mail,cn,sn)",
				default_value: "mail,cn,sn");
			kfi_field_settings.AddTextSetting(
				RETURN_COLUMNS, 
				"Return Columns", 
				tooltip: "LDAP results columns to return (e,g, mail,cn,sn). Columns to be returned must appear in the Display Columns list.",
				default_value: "mail");
			kfi_field_settings.AddTextSetting(
				COLUMN_DELIMITER, 
				"Column Delimiter", 
				tooltip: "Return columns using delimiter character(s) (e.g. ||)",
				default_value: "||");
			// Has no tooltip or default; ShowBrowseDialog passes this setting to the search form.
			kfi_field_settings.AddTextSetting(SEARCH_FORM_POSITION, "Search Form - Position", "");
			return true;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, System.Collections.Generic.List<string> display_values, System.Collections.Generic.List<string> hidden_values)
		{
			ActionResult result;

			try
			{
				var co = Connector.ParseConnectionSettings(context, connection_settings);

				var se = ParseSearchSettings(kfi_field_settings);

				List<LdapSearchResult> search_results;
				// With the form, the form itself produces search_results; any dialog result other
				// than OK ends the action as Cancel and leaves the field untouched.
				if (kfi_field_settings[SHOW_SEARCH_FORM].Checked)
				{
					using (var new_dialog = new Forms.Search_Form())
					{
						var search_form_position = kfi_field_settings[SEARCH_FORM_POSITION];

						context.LogDebugMessage(LogLevel.Info, "Showing Search Form");
						var dialog_result = new_dialog.ShowForm(context, search_form_position, co, se, out search_results);

						if(dialog_result != DialogResult.OK)
						{
							return ActionResult.Cancel;
						}
					}
				}
				else
				{
					// If we don't prompt the user to search with a 'Search For' value, we cannot replace '<<SF>>' (Search For) placeholders.
					if (se.Filter.NonNull().Contains("<<SF>>"))
					{
						context.LogDebugMessage(LogLevel.Warning, "LDAP filter placeholder is not supported in this context");
						context.LogUserErrorMessage("LDAP filter placeholder is not supported in this context.");
						return ActionResult.Error;
					}

					context.LogDebugMessage(LogLevel.Info, "Replacing LDAP filter placeholders");
					// The <<SF>> case has already returned, so only the remaining placeholders are
					// resolved from the context before the filter goes to the server.
					se.Filter = context.ReplacePlaceholders(se.Filter);

					string error_message = "";
					// On failure the error text from SearchLdap is shown to the user and the
					// action returns Error.
					if (!LdapFunctions.SearchLdap(context, co, se, out search_results, out error_message))
					{
						context.LogUserErrorMessage(error_message);
						return ActionResult.Error;
					}
				}

				context.LogDebugMessage(LogLevel.Trace, "Formatting search results");
				// Only ReturnColumns are written out: entries with mail a@x and b@x and cn Ann and
				// Bob, return columns mail,cn and delimiter || give a@x||Ann;b@x||Bob.
				var search_results_formatted = LdapFunctions.FormatSearchResults(search_results, se.ReturnColumns, se.ColumnDelimiter, KfiBrowseProvider.ROW_DELIMITER);

				// When the field already has a value and the context is not in routing mode, the
				// user chooses to append, overwrite or keep it; otherwise the new results simply
				// replace the value.
				if (!context.RoutingMode && !string.IsNullOrEmpty(display_values.FirstOrDefault()))
				{
					search_results_formatted = PromptUserForAppendOverwrite(context, display_values.FirstOrDefault(), search_results_formatted, ROW_DELIMITER);
				}

				// The field ends up with exactly one display value, the formatted string.
				display_values.Clear();
				display_values.Add(search_results_formatted);
				result = ActionResult.Success;
			}
			catch (Exception ex)
			{
				// Any exception, including ones from parsing settings or showing the form, is
				// logged, shown to the user and turned into Error.
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage(ex.Message);
				result = ActionResult.Error;
			}

			return result;
		}

		/// <summary>
		/// Column lists are split on commas with empty entries dropped, so mail,,cn gives mail and
		/// cn; spaces are kept, so mail, cn gives " cn".
		/// </summary>
		private static SearchSettings ParseSearchSettings(ISettings settings)
		{
			var result = new SearchSettings();

			result.Filter = settings[SEARCH_FILTER].Value.NonNull();
			result.Scope = SearchScopeNames.ToSearchScope(settings[SEARCH_SCOPE].Value);
			result.MaxRows = settings[MAX_ROWS].ValueAsInt32(1000);
			result.DisplayColumns = settings[DISPLAY_COLUMNS].Value.NonNull().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			result.ReturnColumns = settings[RETURN_COLUMNS].Value.NonNull().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			result.ColumnDelimiter = settings[COLUMN_DELIMITER].Value.NonNull();

			return result;
		}

		/// <summary>
		/// Buttons are indexed 0, 1, 2 in the order added, so reply 0 gives field_value + delimiter
		/// + new_value (a@x;b@x) and 1 gives only new_value. Cancel or any other reply keeps
		/// field_value, and the action still succeeds.
		/// </summary>
		static string PromptUserForAppendOverwrite(IContext context, string field_value, string new_value, string delimiter)
		{
			var buttons = new System.Collections.Generic.List<Sdk.Client.Tools.CustomMessageBoxButton>();
			buttons.Add(new Sdk.Client.Tools.CustomMessageBoxButton("&Append To", "", true));
			buttons.Add(new Sdk.Client.Tools.CustomMessageBoxButton("&Overwrite", "", true));
			buttons.Add(new Sdk.Client.Tools.CustomMessageBoxButton("&Cancel", "", true));

			var reply = context.FormTools.ShowCustomMessageBox("", "Existing field value detected", buttons, Sdk.Client.Tools.CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow);
			switch (reply)
			{
				case 0:     // append to existing
					return field_value + delimiter + new_value;
				case 1:     // overwrite existing
					return new_value;
				default:
					return field_value;
			}
		}
	}
}
