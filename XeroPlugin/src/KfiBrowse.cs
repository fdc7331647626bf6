/*
 * Provides field browse (F3) lookups against Xero data through the IKFI interface. The constructor
 * declares eight user-configurable parameters. BrowseField reads their saved values back, picks a
 * Xero model type from the browse mode and hands a LookupParameters bundle to
 * PerformFieldBrowseOrLookup. That method uses the field's existing value, the optional LINQ
 * primary query and the result and fallback settings to decide whether to return values directly,
 * return a list or show Search_Form. Returned strings come from the display and output format
 * templates, whose {Property} placeholders are resolved by reflection; EditCustomParameter helps
 * build those templates by offering the type's properties as placeholders.
 */
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using XeroPlugin.Forms;
using XeroPlugin.Xero;

namespace XeroPlugin
{
	/// <summary>
	/// Holds one Connection and one parameter array for its lifetime. Each browse call reads its
	/// settings from the field_parameters passed in, not from _params, so per-field values come
	/// from the caller.
	/// </summary>
	class KfiBrowse : IKFI
	{
		/// <summary>
		/// Each *_PARAM_ID is both the ID given to a parameter in the constructor and the key later
		/// read back with GetParameterValue, so renaming only one side breaks reading the saved
		/// setting.
		/// </summary>
		private const string BROWSE_MODE_PARAM_ID = "BrowseMode";
		private const string BROWSE_MODE_DESCRIPTION = "Select the browse mode to use when F3 is pressed on this field";
		private const string PRIMARY_QUERY_PARAM_ID = "PrimaryQuery";
		/// <summary>
		/// The &lt;&lt;F1&gt;&gt; in this example works because BrowseField runs placeholder
		/// replacement on the query text before the query is executed.
		/// </summary>
		private const string PRIMARY_QUERY_DESCRIPTION = "Specify a LINQ Where clause to be used to find one or more objects of the specified lookup type. The following query can be used to lookup a supplier by ABN where Field1 contains the ABN number: \"TaxNumber != NULL and TaxNumber.Replace(\" \",\"\") = \"<<F1>>\"\".";
		private const string PRIMARY_QUERY_RESULT_TYPE_PARAM_ID = "PrimaryQueryResultType";
		private const string PRIMARY_QUERY_RESULT_TYPE_DESCRIPTION = "Select return type for search results";
		private const string PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID = "PrimaryQueryFallbackAction";
		private const string PRIMARY_QUERY_FALLBACK_ACTION_DESCRIPTION = "Select fallback action to use when primary query has no results";
		private const string EXISTING_VALUE_ACTION_PARAM_ID = "ExistingValueAction";
		private const string EXISTING_VALUE_ACTION_DESCRIPTION = "Select action to use when field already has a value";
		private const string SHOW_SEARCH_FORM_PARAM_ID = "ShowSearchForm";
		private const string SHOW_SEARCH_FORM_DESCRIPTION = "Shows available items in search form when: No primary query is defined; Primary query is defined but finds no matches; Or field already has a value";
		private const string DISPLAY_VALUE_FORMAT_PARAM_ID = "DisplayValueFormat";
		private const string DISPLAY_VALUE_FORMAT_DESCRIPTION = "Specify the format to use for the display value returned from the selected item (ie. \"AccountNo:{Code}\")";
		private const string HIDDEN_VALUE_FORMAT_PARAM_ID = "HiddenValueFormat";
		private const string HIDDEN_VALUE_FORMAT_DESCRIPTION = "Specify the format to use for the output value returned from the selected item (ie. \"{ContactID}\")";
		private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
		private const string DISPLAY_AS_LIST_DESCRIPTION = "Check this option to display search results in a drop down list, or leave unchecked to display in search form (default)";

		/// <summary>
		/// These titles are both the Browse Mode choices and the switch labels in BrowseField and
		/// EditCustomParameter; a mode missing from a switch makes BrowseField return 0 and the
		/// placeholder editor do nothing.
		/// </summary>
		private const string SELECT_ACCOUNT = "Select Account";
		private const string SELECT_CONTACT = "Select Contact";
		private const string SELECT_CURRENCY = "Select Currency";
		private const string SELECT_INVENTORY_ITEM = "Select Inventory Item";
		private const string SELECT_INVOICE = "Select Invoice";
		private const string SELECT_TAX_RATE = "Select Tax Rate";
		private const string SELECT_TRACKING_CATEGORY = "Select Tracking Category";
		private const string SELECT_TRACKING_CATEGORY_OPTION = "Select Tracking Category Options";

		/// <summary>
		/// Display As List is stored as one of these two strings, and only an exact match with
		/// CHECKBOX_CHECKED counts as checked.
		/// </summary>
		private const string CHECKBOX_CHECKED = "CheckBox:Checked";
		private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

		private readonly string[] BROWSE_MODES = { SELECT_ACCOUNT, SELECT_CONTACT, SELECT_CURRENCY, SELECT_INVENTORY_ITEM, SELECT_INVOICE, SELECT_TAX_RATE, SELECT_TRACKING_CATEGORY, SELECT_TRACKING_CATEGORY_OPTION };
		/// <summary>
		/// Filled in the constructor from the GetDescription text of each enum value, in value
		/// order, and used as the choices of the matching lookup parameter.
		/// </summary>
		private readonly string[] PRIMARY_QUERY_RESULT_TYPES;
		private readonly string[] PRIMARY_QUERY_FALLBACK_ACTIONS;
		private readonly string[] EXISTING_VALUE_ACTIONS;
		private readonly string[] CHECKBOX_OPTIONS = { CHECKBOX_CHECKED, CHECKBOX_UNCHECKED };

		/// <summary>
		/// Supplies the Xero session used for searching and for the contact form; logging and
		/// settings go through the static Connection members instead.
		/// </summary>
		private Connection _connection;
		/// <summary>
		/// Built once in the constructor and returned as-is by FieldBrowseParameters.
		/// </summary>
		private UserConfigurableParameter[] _params;

		internal KfiBrowse(Connection connection)
		{
			_connection = connection;

			Helper helper = new Helper();

			// Enum.GetValues yields the values in numeric order, so each choice list follows the
			// enum values 0, 1, 2 below.
			PRIMARY_QUERY_RESULT_TYPES = Enum.GetValues(typeof(PrimaryQueryResultTypes)).Cast<PrimaryQueryResultTypes>().Select(i => i.GetDescription()).ToArray();
			PRIMARY_QUERY_FALLBACK_ACTIONS = Enum.GetValues(typeof(PrimaryQueryFallbackActions)).Cast<PrimaryQueryFallbackActions>().Select(i => i.GetDescription()).ToArray();
			EXISTING_VALUE_ACTIONS = Enum.GetValues(typeof(ExistingValueActions)).Cast<ExistingValueActions>().Select(i => i.GetDescription()).ToArray();

			// Starts empty and grows by one with each ArrayCode.Append, giving eight parameters in
			// the order appended below.
			_params = new UserConfigurableParameter[0];

			// Defaults: Select Account, no primary query, First Item, Ignore, Keep Existing, list
			// display unchecked, display format {Code}, and an empty output format, so no hidden
			// values are returned until one is set.
			ArrayCode.Append(ref _params, helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse Mode", PriraTor.Interfaces.ParameterType.Lookup, SELECT_ACCOUNT, BROWSE_MODE_DESCRIPTION, ref BROWSE_MODES));
			ArrayCode.Append(ref _params, helper.CreateParameter(PRIMARY_QUERY_PARAM_ID, "Primary Query", PriraTor.Interfaces.ParameterType.String, "", PRIMARY_QUERY_DESCRIPTION));
			ArrayCode.Append(ref _params, helper.CreateLookupParameter(PRIMARY_QUERY_RESULT_TYPE_PARAM_ID, "Query Result Type", PriraTor.Interfaces.ParameterType.Lookup, PrimaryQueryResultTypes.FirstItem.GetDescription(), PRIMARY_QUERY_RESULT_TYPE_DESCRIPTION, ref PRIMARY_QUERY_RESULT_TYPES));
			ArrayCode.Append(ref _params, helper.CreateLookupParameter(PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID, "Query Fallback Action", PriraTor.Interfaces.ParameterType.Lookup, PrimaryQueryFallbackActions.Ignore.GetDescription(), PRIMARY_QUERY_FALLBACK_ACTION_DESCRIPTION, ref PRIMARY_QUERY_FALLBACK_ACTIONS));
			ArrayCode.Append(ref _params, helper.CreateLookupParameter(EXISTING_VALUE_ACTION_PARAM_ID, "Existing Value Action", PriraTor.Interfaces.ParameterType.Lookup, ExistingValueActions.KeepExisting.GetDescription(), EXISTING_VALUE_ACTION_DESCRIPTION, ref EXISTING_VALUE_ACTIONS));
			ArrayCode.Append(ref _params, helper.CreateLookupParameter(DISPLAY_AS_LIST_PARAM_ID, "Display As List", PriraTor.Interfaces.ParameterType.Lookup, CHECKBOX_UNCHECKED, DISPLAY_AS_LIST_DESCRIPTION, ref CHECKBOX_OPTIONS));
			ArrayCode.Append(ref _params, helper.CreateParameter(DISPLAY_VALUE_FORMAT_PARAM_ID, "Display Value Format", PriraTor.Interfaces.ParameterType.Formatted, "{Code}", DISPLAY_VALUE_FORMAT_DESCRIPTION));
			ArrayCode.Append(ref _params, helper.CreateParameter(HIDDEN_VALUE_FORMAT_PARAM_ID, "Output Value Format", PriraTor.Interfaces.ParameterType.Formatted, "", HIDDEN_VALUE_FORMAT_DESCRIPTION));
		}

		#region Lookup Procedures
		/// <summary>
		/// Returns 1 when a value was returned or kept, 0 when the search form was cancelled or the
		/// browse mode matched no case, and -1 after logging and reporting an exception. values_out
		/// carries the field's current value in, and both arrays carry the result out.
		/// </summary>
		public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
		{
			try
			{
				string browse_mode = field_parameters.GetParameterValue(BROWSE_MODE_PARAM_ID);
				string primary_query_str = field_parameters.GetParameterValue(PRIMARY_QUERY_PARAM_ID);
				// The enum settings are read back from their stored lookup text with GetValue.
				PrimaryQueryResultTypes primary_query_result_type = field_parameters.GetParameterValue(PRIMARY_QUERY_RESULT_TYPE_PARAM_ID).GetValue<PrimaryQueryResultTypes>();
				PrimaryQueryFallbackActions primary_query_fallback_action = field_parameters.GetParameterValue(PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID).GetValue<PrimaryQueryFallbackActions>();
				ExistingValueActions existing_value_action = field_parameters.GetParameterValue(EXISTING_VALUE_ACTION_PARAM_ID).GetValue<ExistingValueActions>();
				string display_value_format = field_parameters.GetParameterValue(DISPLAY_VALUE_FORMAT_PARAM_ID);
				string hidden_value_format = field_parameters.GetParameterValue(HIDDEN_VALUE_FORMAT_PARAM_ID);
				// Any stored value other than the exact checked string, including an empty one,
				// means the search form is used.
				bool display_as_list = field_parameters.GetParameterValue(DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_CHECKED;

				// Field placeholders such as <<F1>> in the query are filled from field values
				// before the query runs, and placeholders that cannot be filled are left in the
				// text rather than removed.
				primary_query_str = Connection.Settings.ReplacePlaceholders(primary_query_str, replace_field_placeholders: true, remove_remaining_placeholders: false);

				// Stays false when browse_mode matches no case, so an unknown mode returns 0
				// without showing anything.
				bool result = false;

				switch (browse_mode)
				{
					// Each case pairs a Xero model type with its search method and with the row
					// text for the search form. The row text, such as "200 - Sales" for Code 200
					// and Name Sales, only affects the form; returned values come from the format
					// templates.
					case SELECT_ACCOUNT:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Account>(SELECT_ACCOUNT, primary_query_str, _connection.Xero.GetAccountsFromCache, (x) => $"{x.Code} - {x.Name}",
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_CONTACT:
						{
							// Contacts are the only mode with allow_add_item set, so only here
							// does the search form's Add button open the contact form through
							// SearchFormAddContact.
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Contact>(SELECT_CONTACT, primary_query_str, _connection.Xero.GetContacts, (x) => x.Name,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format, allow_add_item: true, SearchFormAddContact);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_CURRENCY:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Currency>(SELECT_CURRENCY, primary_query_str, _connection.Xero.GetCurrenciesFromCache, (x) => x.Code,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_INVENTORY_ITEM:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Item>("Select Item", primary_query_str, _connection.Xero.GetItemsFromCache, (x) => x.Description,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_INVOICE:
						{
							// The invoice row text uses the first line item's description when
							// there is one; the null-conditional operators leave that part empty
							// for an invoice without items.
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Invoice>(SELECT_INVOICE, primary_query_str, _connection.Xero.GetInvoices, (x) => $"{x.Items?.FirstOrDefault()?.Description} - {x.Date} - ${x.Total}",
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_TAX_RATE:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.TaxRate>(SELECT_TAX_RATE, primary_query_str, _connection.Xero.GetTaxRatesFromCache, (x) => x.Name,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_TRACKING_CATEGORY:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.TrackingCategory>(SELECT_TRACKING_CATEGORY, primary_query_str, _connection.Xero.GetTrackingCategoriesFromCache, (x) => x.Name,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
					case SELECT_TRACKING_CATEGORY_OPTION:
						{
							var parameters = new LookupParameters<global::Xero.Api.Core.Model.Option>("Select Tracking Category Option", primary_query_str, _connection.Xero.GetTrackingCategoryOptionsFromCache, (x) => x.Name,
								primary_query_result_type, primary_query_fallback_action, existing_value_action, display_as_list, display_value_format, hidden_value_format);
							result = PerformFieldBrowseOrLookup(_connection.Xero, parameters, ref values_out, ref hidden_values_out);
						}
						break;
				}

				// Hidden values are dropped whenever the output format is empty, whatever the
				// lookup produced, so hidden data only reaches the caller when
				// FieldReturnsHiddenData reports 1.
				if (FieldReturnsHiddenData(ref field_parameters) != 1)
				{
					hidden_values_out = null;
				}

				return result ? 1 : 0;
			}
			catch (Exception ex)
			{
				// Any failure, including one thrown by a search method or form, is logged and
				// shown to the user, and -1 reports the failed browse.
				Connection.Logger.LogException(ex);
				Connection.Logger.LogUserErrorMessage(ex.Message);
				return -1;
			}
		}

		/// <summary>
		/// Perform browse or lookup using the provided lookup parameters
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lookup_parameters"></param>
		/// <param name="display_values"></param>
		/// <param name="hidden_values"></param>
		/// <returns>True if the user clicks OK in the lookup form or if the primary query returns results and the results are returned, or false if search form is opened and cancelled by the user</returns>
		private bool PerformFieldBrowseOrLookup<T>(XeroSession session, LookupParameters<T> lookup_parameters, ref string[] display_values, ref string[] hidden_values)
			where T : new()
		{
			// Determine whether field already had a value
			bool field_has_initial_value = false;
			if (display_values.Length > 0 && !string.IsNullOrEmpty(display_values[0]))
			{
				field_has_initial_value = true;
			}

			// Check if field already has value and action is set to keep it
			if (field_has_initial_value && lookup_parameters.ExistingValueAction == ExistingValueActions.KeepExisting)
			{
				// Both output arrays are left exactly as passed in, so the field keeps its value.
				return true;
			}

			List<T> search_results = null;

			// Perform primary query (if query is set)
			if (!string.IsNullOrEmpty(lookup_parameters.PrimaryQuery))
			{
				// Only perform primary query if the field has not already had a value, or if query action is not set to show search form in case the field has been set
				if (!field_has_initial_value || lookup_parameters.ExistingValueAction != ExistingValueActions.ShowAvailableItems)
				{
					Connection.Logger.LogInfoNormal($"Executing primary query: {lookup_parameters.PrimaryQuery}");

					// The query text, after placeholder replacement, is passed to the search
					// method as a LINQ Where clause; Count is read straight after, so the search
					// method has to return a list rather than null.
					search_results = lookup_parameters.SearchMethod(lookup_parameters.PrimaryQuery);

					Connection.Logger.LogInfoNormal($"{search_results.Count} results found");

					// With no matches, Show Available Items falls through to the search for all
					// items below, while Ignore clears the field.
					if (search_results.Count == 0)
					{
						// Handle primary query returning no results
						if (lookup_parameters.FallbackAction == PrimaryQueryFallbackActions.Ignore)
						{
							Connection.Logger.LogInfoNormal("No items to return");

							// One-element arrays holding a null entry, rather than empty arrays,
							// return a single blank value.
							display_values = new string[1];
							hidden_values = new string[1];

							return true;
						}
					}
					else
					{
						// First Item returns the first match even when there are several, so the
						// order of the search results decides which one wins.
						if (lookup_parameters.ResultType == PrimaryQueryResultTypes.FirstItem)
						{
							// Return first item and exit
							Connection.Logger.LogInfoNormal("Returning first item");

							display_values = new string[] { ReplaceValueFormatPlaceholders(lookup_parameters.DisplayValueFormat, search_results.First()) };
							hidden_values = new string[] { ReplaceValueFormatPlaceholders(lookup_parameters.HiddenValueFormat, search_results.First()) };

							return true;
						}
						else if (search_results.Count == 1 && lookup_parameters.ResultType == PrimaryQueryResultTypes.AllItems)
						{
							// Return only item and exit
							Connection.Logger.LogInfoNormal("Returning only item");

							display_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.DisplayValueFormat, item)).ToArray();
							hidden_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.HiddenValueFormat, item)).ToArray();

							return true;
						}
						else if (search_results.Count > 1 && lookup_parameters.ResultType == PrimaryQueryResultTypes.AllItems && lookup_parameters.DisplayAsList)
						{
							// Return all items
							Connection.Logger.LogInfoNormal("Returning all items");

							display_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.DisplayValueFormat, item)).ToArray();
							hidden_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.HiddenValueFormat, item)).ToArray();

							return true;
						}
					}
				}
			}

			// If no primary query, or primary query results have not been returned, get all search results
			if (search_results == null || search_results.Count == 0)
			{
				Connection.Logger.LogInfoNormal($"Executing search for all items");

				search_results = lookup_parameters.SearchMethod("");

				Connection.Logger.LogInfoNormal($"{search_results.Count} results found");
			}

			// If set to display as list, return all items
			if (lookup_parameters.DisplayAsList)
			{
				Connection.Logger.LogInfoNormal("Returning all items");

				display_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.DisplayValueFormat, item)).ToArray();
				hidden_values = search_results.Select(item => ReplaceValueFormatPlaceholders(lookup_parameters.HiddenValueFormat, item)).ToArray();

				return true;
			}
			else
			{
				using (Search_Form list_form = new Search_Form(Connection.Settings, Connection.Logger, session))
				{
					list_form.Title = lookup_parameters.Title;
					list_form.AllowMultipleSelections = false;

					list_form.AddButtonEnabled = lookup_parameters.AllowAddItem;
					// The handler receives the local search_results by ref, so items added from
					// the form go into the same list the selected index is later read from,
					// keeping rows and results aligned.
					list_form.AddButtonClick += (s, e) => SearchFormAddButtonHandler(list_form, lookup_parameters, ref search_results);

					Connection.Logger.LogInfoDetail("Getting display names for list items");
					// Rows are built in list order, so row i of the form corresponds to
					// search_results[i].
					list_form.Items = search_results.Select(x => lookup_parameters.GetDisplayNameMethod(x)).ToArray(); // Get display names for list

					// Cancelling the dialog falls through to return false and leaves both output
					// arrays as they were passed in.
					if (list_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// On OK return selected item

						Connection.Logger.LogInfoNormal("Returning user selection");

						// Multiple selection is off, so the first selected index is the user's one
						// choice; it maps back to the result object, and the outputs are built
						// from that object rather than from the row text.
						var selected = search_results[list_form.SelectedIndices[0]];

						display_values = new string[] { ReplaceValueFormatPlaceholders(lookup_parameters.DisplayValueFormat, selected) };
						hidden_values = new string[] { ReplaceValueFormatPlaceholders(lookup_parameters.HiddenValueFormat, selected) };

						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Runs from the search form's Add button. It asks AddItemMethod for a new item; when one
		/// comes back it appends the item to the caller's result list, rebuilds the rows and
		/// selects the new row. A null result, such as from a cancelled contact form, changes
		/// nothing, and errors are logged and shown in a message box.
		/// </summary>
		private void SearchFormAddButtonHandler<T>(Search_Form search_form, LookupParameters<T> lookup_parameters, ref List<T> search_results)
			where T : new()
		{
			try
			{
				var new_item = lookup_parameters.AddItemMethod();
				if (new_item != null)
				{
					// The list is created when null, and because the parameter is by ref the new
					// list also becomes the caller's list.
					if (search_results == null)
					{
						search_results = new List<T>();
					}

					Connection.Logger.LogInfoDetail("Adding new item to list");

					search_results.Add(new_item);

					Connection.Logger.LogInfoDetail("Refreshing display names for list items");
					search_form.Items = search_results.Select(x => lookup_parameters.GetDisplayNameMethod(x)).ToArray(); // Get display names for list

					Connection.Logger.LogInfoDetail("Selecting new item");
					// The new row is selected by its display name, which is computed the same way
					// as the rows above.
					search_form.SelectedItem = lookup_parameters.GetDisplayNameMethod(new_item);
				}
			}
			catch (Exception ex)
			{
				Connection.Logger.LogException(ex);
				System.Windows.Forms.MessageBox.Show(ex.Message, "Search Form - Add Item Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Add-item method for contacts: it shows the contact form and returns the saved contact
		/// when the user clicks OK, otherwise null, which the add handler treats as nothing added.
		/// </summary>
		public global::Xero.Api.Core.Model.Contact SearchFormAddContact()
		{
			using (XeroPlugin.Forms.Contact_Form contact_form = new XeroPlugin.Forms.Contact_Form(Connection.Settings, Connection.Logger, _connection.Xero))
			{
				global::Xero.Api.Core.Model.Contact saved_contact;

				if (contact_form.ShowDialog(SettingStores.PluginKfiField, out saved_contact) == System.Windows.Forms.DialogResult.OK)
				{
					return saved_contact;
				}
			}

			return null;
		}

		/// <summary>
		/// Fixed settings for one browse: the private setters are assigned only in the constructor,
		/// so PerformFieldBrowseOrLookup and the add handler read the same configuration
		/// throughout.
		/// </summary>
		private class LookupParameters<T>
		{
			public LookupParameters(string title, string primary_query, SearchDelegate<T> search_method, GetDisplayNameDelegate<T> get_display_name_method,
				PrimaryQueryResultTypes result_type,
				PrimaryQueryFallbackActions fallback_action,
				ExistingValueActions existing_value_action,
				bool display_as_list,
				string display_value_format,
				string hidden_value_format,
				bool allow_add_item = false,
				SearchFormAddItemDelegate<T> add_item_method = null)
			{
				this.Title = title;
				this.PrimaryQuery = primary_query;
				this.SearchMethod = search_method;
				this.GetDisplayNameMethod = get_display_name_method;
				this.ResultType = result_type;
				this.FallbackAction = fallback_action;
				this.ExistingValueAction = existing_value_action;
				this.DisplayAsList = display_as_list;
				this.DisplayValueFormat = display_value_format;
				this.HiddenValueFormat = hidden_value_format;
				this.AllowAddItem = allow_add_item;
				this.AddItemMethod = add_item_method;
			}

			public string Title { get; private set; }
			public string PrimaryQuery { get; private set; }
			public SearchDelegate<T> SearchMethod { get; private set; }
			public GetDisplayNameDelegate<T> GetDisplayNameMethod { get; private set; }
			public PrimaryQueryResultTypes ResultType { get; private set; }
			public PrimaryQueryFallbackActions FallbackAction { get; private set; }
			public ExistingValueActions ExistingValueAction { get; private set; }
			public bool DisplayAsList { get; private set; }
			public string DisplayValueFormat { get; private set; }
			public string HiddenValueFormat { get; private set; }
			public bool AllowAddItem { get; private set; }
			public SearchFormAddItemDelegate<T> AddItemMethod { get; private set; }
		}

		/// <summary>
		/// Sets how many primary query matches are returned: FirstItem returns only the first
		/// match, while AllItems returns a single match directly and several matches either as a
		/// list or in the search form.
		/// </summary>
		private enum PrimaryQueryResultTypes
		{
			[Description("First Item")]
			FirstItem = 0,

			[Description("All Items")]
			AllItems = 1
		}

		/// <summary>
		/// Consulted only when the primary query finds nothing: Ignore clears the field, and
		/// ShowAvailableItems goes on to search all items.
		/// </summary>
		private enum PrimaryQueryFallbackActions
		{
			[Description("Ignore")]
			Ignore = 0,

			[Description("Show Available Items")]
			ShowAvailableItems = 1
		}

		/// <summary>
		/// Applies when the field already has a display value: keep it untouched, run the primary
		/// query anyway (ReplaceExisting), or skip the query and search all items
		/// (ShowAvailableItems).
		/// </summary>
		private enum ExistingValueActions
		{
			[Description("Keep Existing")]
			KeepExisting = 0,

			[Description("Replace Existing")]
			ReplaceExisting = 1,

			[Description("Show Available Items")]
			ShowAvailableItems = 2
		}

		/// <summary>
		/// Takes a LINQ Where clause, or an empty string for no filter, and returns the matching
		/// items of the browse type.
		/// </summary>
		private delegate List<T> SearchDelegate<T>(string linq_where_clause);
		/// <summary>
		/// Returns a newly created item, or null when nothing was created.
		/// </summary>
		private delegate T SearchFormAddItemDelegate<T>();
		private delegate string GetDisplayNameDelegate<T>(T item_to_display);
		#endregion
		#region Custom Parameter Editor
		/// <summary>
		/// Builder for the two format parameters. It picks the Xero model type for the browse mode,
		/// lists that type's public properties as {Name} placeholders and appends the user's picks
		/// to value_out. Returns 1 after OK, 0 for other parameters, unknown modes or a cancelled
		/// dialog, and -1 after an exception.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
		{
			try
			{
				if (parameter_id == DISPLAY_VALUE_FORMAT_PARAM_ID || parameter_id == HIDDEN_VALUE_FORMAT_PARAM_ID)
				{
					string browse_mode = field_parameters.GetParameterValue(BROWSE_MODE_PARAM_ID);

					Type object_type = null;

					switch (browse_mode)
					{
						case SELECT_ACCOUNT:
							object_type = typeof(global::Xero.Api.Core.Model.Account);
							break;
						case SELECT_CONTACT:
							object_type = typeof(global::Xero.Api.Core.Model.Contact);
							break;
						case SELECT_CURRENCY:
							object_type = typeof(global::Xero.Api.Core.Model.Currency);
							break;
						case SELECT_INVENTORY_ITEM:
							object_type = typeof(global::Xero.Api.Core.Model.Item);
							break;
						case SELECT_INVOICE:
							object_type = typeof(global::Xero.Api.Core.Model.Invoice);
							break;
						case SELECT_TAX_RATE:
							object_type = typeof(global::Xero.Api.Core.Model.TaxRate);
							break;
						case SELECT_TRACKING_CATEGORY:
							object_type = typeof(global::Xero.Api.Core.Model.TrackingCategory);
							break;
						case SELECT_TRACKING_CATEGORY_OPTION:
							object_type = typeof(global::Xero.Api.Core.Model.Option);
							break;
					}

					if (object_type != null)
					{
						Connection.Logger.LogInfoDetail("Getting object type properties using reflection");

						// Get type properties for available placeholders
						PropertyInfo[] properties = object_type.GetProperties();
						// Validation and warning properties are left out of the offered
						// placeholders.
						properties = properties.Where(x => x.Name != "ValidationErrors" && x.Name != "ValidationStatus" && x.Name != "Warnings").ToArray();

						using (PriraTor.PluginUtils.Forms.ChooseFromList_Form placeholders_form = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
						{
							placeholders_form.FieldName = $"{object_type.Name} Placeholders";
							// The triple braces give a literal placeholder, so property Code
							// becomes {Code}, the form ReplaceValueFormatPlaceholders matches.
							placeholders_form.Items = properties.Select(x => $"{{{x.Name}}}").ToArray();
							placeholders_form.AllowMultipleSelections = true;

							if (placeholders_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								// Picks are appended to the existing text with no separator, so
								// choosing Code and Name adds {Code}{Name} in the order of
								// SelectedItems.
								value_out += string.Join("", placeholders_form.SelectedItems);
								return 1;
							}
						}
					}
				}

				return 0;
			}
			catch (Exception ex)
			{
				Connection.Logger.LogException(ex);
				Connection.Logger.LogUserErrorMessage(ex.Message);
				return -1;
			}
		}
		#endregion Custom Parameter Editor

		#region Properties and Event Handlers
		public UserConfigurableParameter[] FieldBrowseParameters
		{
			get
			{
				return _params;
			}
		}

		/// <summary>
		/// Returns 1 when an output format is set, otherwise 0; BrowseField also relies on this to
		/// null hidden_values_out.
		/// </summary>
		public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
		{
			string hidden_value_format = field_parameters.GetParameterValue(HIDDEN_VALUE_FORMAT_PARAM_ID);

			return string.IsNullOrEmpty(hidden_value_format) ? 0 : 1;
		}

		public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
		{
			// This value will determine whether SHIFT key bypass option is displayed in the form header
			//
			// If the KFI lookup is not performed using a dialog - for example, lookup is done 
			// comparing the field value against a lookup table - then the SHIFT key bypass option 
			// will not be required, and should be hidden in the form header

			bool display_as_list = field_parameters.GetParameterValue(DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_CHECKED;

			// List mode returns values without a dialog and reports 0, while the search form mode
			// reports 1.
			return display_as_list ? 0 : 1;
		}
		#endregion

		/// <summary>
		/// Separator for property paths, used both to split a path and to trim the leading dot off
		/// the remainder.
		/// </summary>
		private static readonly char[] PROPERTY_DELIMITER = { '.' };

		/// <summary>
		/// Fills a format template from one result object by replacing each {Path} with that
		/// property path's value, so "AccountNo:{Code}" with Code 200 gives "AccountNo:200". A null
		/// template yields an empty string, unknown or null properties become empty text, and {}
		/// stays as typed because the pattern needs at least one character.
		/// </summary>
		private static string ReplaceValueFormatPlaceholders(string value_format, object query_object)
		{
			string output = value_format ?? "";

			MatchEvaluator me = delegate (Match match)
			{
				string placeholder = match.Groups[1].Value;

				return GetObjectPropertyValueString(query_object, placeholder);
			};

			return Regex.Replace(output, @"\{([^\}]+)\}", me, RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// Turns a resolved property into text with ToString; a null value or any error gives an
		/// empty string, so one bad placeholder does not stop the rest of the template.
		/// </summary>
		private static string GetObjectPropertyValueString(object input_object, string property_name)
		{
			try
			{
				var value = GetPropertyValue(input_object, property_name);

				if (value != null)
				{
					return value.ToString();
				}
			}
			catch (Exception ex)
			{
				Connection.Logger.LogException(ex);
			}

			return "";
		}

		/// <summary>
		/// Get property value from object using reflection. Objects can be specified in a dot notated path.
		/// </summary>
		/// <param name="input_object">Object to get property value from</param>
		/// <param name="property_path">Name of object property to get value for using dot notation. Invoice object example: Contact.Name or Items[1].Description</param>
		/// <returns>Returns value if property exists on object and value is not null, otherwise null</returns>
		public static object GetPropertyValue(object input_object, string property_path)
		{
			// A null object, such as a missing parent part-way along a path, ends the walk with
			// null.
			if (input_object == null)
			{
				return null;
			}

			try
			{
				// Only the first segment is resolved here, and the rest is resolved by recursion
				// on its value. For "Items[1].Description", key_name is "Items", key_value is "1"
				// and remaining_property_path is "Description".
				string[] properties = property_path.Split(PROPERTY_DELIMITER);
				string property_name = properties[0];

				string key_name = Regex.Match(property_name, @"^[^\[]+").Value;
				// The index is read only from digits in square brackets at the end of the segment;
				// without them key_value is empty and the property value is used as it is.
				string key_value = Regex.Match(property_name, @"(?<=\[)\d+(?=\]$)").Value;

				string remaining_property_path = property_path.Substring(property_name.Length);
				remaining_property_path = remaining_property_path.TrimStart(PROPERTY_DELIMITER);

				// These flags ask for public instance properties declared on the object's own
				// type, matched by name regardless of case; the first match is used.
				BindingFlags search_flags = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance;

				MemberInfo[] property_match = XeroUtility.FindMembers(input_object.GetType(), MemberTypes.Property, search_flags, System.Type.FilterNameIgnoreCase, key_name);

				if (property_match != null && property_match.Length > 0)
				{
					var value = ((PropertyInfo)property_match[0]).GetValue(input_object, null);

					if (value != null && !string.IsNullOrEmpty(key_value))
					{
						// The index counts from zero, so [1] selects the second element;
						// ElementAtOrDefault gives null past the end, which ends the path there.
						int index = int.Parse(key_value);
						value = ((IEnumerable<Object>)value).ElementAtOrDefault(index);
					}

					if (value != null && !string.IsNullOrEmpty(remaining_property_path))
					{
						value = GetPropertyValue(value, remaining_property_path);
					}

					return value;
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and swallowed, and the null result is shown as empty text by
				// GetObjectPropertyValueString.
				Connection.Logger.LogException(ex);
			}

			return null;
		}
	}
}
