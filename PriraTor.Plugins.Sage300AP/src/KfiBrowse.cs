/*
 * Fills a host field by browsing a Sage 300 view. The user configures a view, an optional where
 * clause, result and fallback choices, field lists and output formats, and each browse turns those
 * settings into a query, a list or a search dialog. BrowseField reads the configured parameters
 * into a BrowseOptions value and hands it to PerformFieldBrowseOrLookup, which picks a path based
 * on whether the field already holds a value. That path runs ExecutePrimaryQuery,
 * ExecuteShowAvailableItems or ExecuteShowSearchForm, each yielding SearchResult items that are
 * then rendered through the display and hidden value formats. EditCustomParameter helps fill the
 * parameters themselves by listing views or a view's fields, and it and BrowseField return -1
 * after a logged error and 2 when no connection is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sage300Library;
using Sage300Library.Forms;
using Sage300Library.Types;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using ArrayUtil = PriraTor.PluginUtils.Common.ArrayCode;
using PriraTor.PluginUtils.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.Sage300AP
{
    /// <summary>
    /// One instance holds the shared connection and the parameter definitions built once in the
    /// constructor, while each browse call reads its settings fresh from the parameters it is
    /// passed.
    /// </summary>
    internal class KfiBrowse : IKFI
    {
        #region Constants

        /// <summary>
        /// These IDs are the keys under which parameter values are stored and looked up; the label
        /// shown to the user is set separately in the constructor, so HIDDEN_VALUE_FORMAT, for
        /// example, is labelled "Output Value Format".
        /// </summary>
        private const string VIEW_ID = "ViewId";
        private const string PRIMARY_QUERY = "PrimaryQuery";
        private const string QUERY_RESULT_TYPE = "PrimaryQueryResultType";
        private const string QUERY_FALLBACK_ACTION = "PrimaryQueryFallbackAction";
        private const string EXISTING_VALUE_ACTION = "ExistingValueAction";
        private const string DISPLAY_FIELDS = "DisplayColumns";
        private const string SEARCH_FIELDS = "SearchColumns";
        private const string DISPLAY_AS_LIST = "DisplayAsList";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        /// <summary>
        /// Filled in the constructor with the Description text of each enum member; these strings
        /// are the choices offered by the three lookup parameters.
        /// </summary>
        private readonly string[] PRIMARY_QUERY_RESULT_TYPES;
        private readonly string[] PRIMARY_QUERY_FALLBACK_ACTIONS;
        private readonly string[] EXISTING_VALUE_ACTIONS;

        #endregion

        #region Enums
        
        /// <summary>
        /// The Description text, not the member name, is what a lookup offers and stores;
        /// BrowseField passes the stored text to EnumUtil.GetValue to obtain the member, so a
        /// description edited here changes the stored choice text.
        /// </summary>
        private enum PrimaryQueryResultTypes
        {
            [Description("First Item")]
            FirstItem,
            [Description("All Items")]
            AllItems,
        }

        /// <summary>
        /// Chooses what ExecutePrimaryQuery does when there is no primary query or it finds no
        /// rows.
        /// </summary>
        private enum PrimaryQueryFallbackActions
        {
            [Description("Ignore")]
            Ignore,
            [Description("Show Available Items")]
            ShowAvailableItems,
            [Description("Show Search Form")]
            ShowSearchForm
        }

        /// <summary>
        /// Chooses what PerformFieldBrowseOrLookup does when the field's first incoming display
        /// value is non-empty; with an empty field the primary query path runs instead.
        /// </summary>
        private enum ExistingValueActions
        {
            [Description("Keep Existing")]
            KeepExisting,
            [Description("Replace Existing")]
            ReplaceExisting,
            [Description("Show Available Items")]
            ShowAvailableItems,            
            [Description("Show Search Form")]
            ShowSearchForm,
        }

        #endregion

        #region Structs

        /// <summary>
        /// Settings for one field, built per BrowseField call and passed by value to the helper
        /// methods, which only read it.
        /// </summary>
        private struct BrowseOptions
        {
            public string ViewId { get; set; }
            public string PrimaryQuery { get; set; }
            public PrimaryQueryResultTypes ResultType { get; set; }
            public PrimaryQueryFallbackActions FallbackAction { get; set; }
            public ExistingValueActions ExistingValueAction { get; set; }            
            /// <summary>
            /// Comma-split field names, handed to the search form and also merged into the fields
            /// requested from the view.
            /// </summary>
            public string[] DisplayFields { get; set; }
            public string[] SearchFields { get; set; }
            public bool DisplayAsList { get; set; }
            /// <summary>
            /// Text with {FIELD} placeholders, filled per selected item by
            /// ReplaceValueFormatPlaceholders; "Vendor:{SHORTNAME}" also makes SHORTNAME one of the
            /// fields requested from the view.
            /// </summary>
            public string DisplayValueFormat { get; set; }
            public string HiddenValueFormat { get; set; }            
        }

        #endregion

        #region Class Logic

        private Connection _connection;
        /// <summary>
        /// Starts empty and is grown one parameter at a time by the constructor;
        /// FieldBrowseParameters returns this same array.
        /// </summary>
        private UserConfigurableParameter[] _params = new UserConfigurableParameter[] { };

        internal KfiBrowse(Connection connection)
        {
            _connection = connection;

            PRIMARY_QUERY_RESULT_TYPES = Enum.GetValues(typeof(PrimaryQueryResultTypes)).Cast<PrimaryQueryResultTypes>().Select(i => i.GetDescription()).ToArray();
            PRIMARY_QUERY_FALLBACK_ACTIONS = Enum.GetValues(typeof(PrimaryQueryFallbackActions)).Cast<PrimaryQueryFallbackActions>().Select(i => i.GetDescription()).ToArray();
            EXISTING_VALUE_ACTIONS = Enum.GetValues(typeof(ExistingValueActions)).Cast<ExistingValueActions>().Select(i => i.GetDescription()).ToArray();

            // Registers ten parameters; the three lookups default to First Item, Ignore and Keep
            // Existing, and Display As List defaults to unchecked, which makes FieldUsesOwnDialog
            // report 1.
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(VIEW_ID, "View ID", ParameterType.SoftString, "", "Enter the ID of the view to query (i.e. \"AP0015\" for Accounts Payable Vendors)"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(PRIMARY_QUERY, "Primary Query", ParameterType.SoftString, "", "Enter a SQL Where clause to find an object of the specified lookup type. Use double quotes for string literals (for example, VENDORID = \"PRIRATOR\")"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateLookupParameter(QUERY_RESULT_TYPE, "Query Result Type", false, PrimaryQueryResultTypes.FirstItem.GetDescription(), "Select return type for search results", PRIMARY_QUERY_RESULT_TYPES));
            ArrayUtil.Append(ref _params, PluginHelper.CreateLookupParameter(QUERY_FALLBACK_ACTION, "Query Fallback Action", false, PrimaryQueryFallbackActions.Ignore.GetDescription(), "Select fallback action to use when primary query returns no results", PRIMARY_QUERY_FALLBACK_ACTIONS));
            ArrayUtil.Append(ref _params, PluginHelper.CreateLookupParameter(EXISTING_VALUE_ACTION, "Existing Value Action", false, ExistingValueActions.KeepExisting.GetDescription(), "Select action to use when field already has a value", EXISTING_VALUE_ACTIONS));
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(DISPLAY_FIELDS, "Display Fields", ParameterType.SoftString, "", "Select the view fields to show on results on the Search Form, or leave blank to include all fields"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(SEARCH_FIELDS, "Search Fields", ParameterType.SoftString, "", "Select the view fields that will be searchable on the Search Form, or leave blank to allow all fields"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateCheckBoxParameter(DISPLAY_AS_LIST, "Display As List", false, "Check this option to display search results in a drop down list, or leave unchecked to display in search form (default)"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(DISPLAY_VALUE_FORMAT, "Display Value Format", ParameterType.SoftString, "", "Specify the format to use for the display value returned from the selected item (ie. \"Vendor:{SHORTNAME}\")"));
            ArrayUtil.Append(ref _params, PluginHelper.CreateParameter(HIDDEN_VALUE_FORMAT, "Output Value Format", ParameterType.SoftString, "", "Specify the format to use for the output value returned from the selected item (ie. \"{VENDORID}\")"));
        }

        /// <summary>
        /// Entry point for a browse: values_out carries the field's current value in and the chosen
        /// display values out, and hidden_values_out the matching output values. Returns -1 on a
        /// blank View ID or any exception, otherwise the code from PerformFieldBrowseOrLookup.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            try
            {
                //make sure we're connected
                if (!_connection.IsConnected())
                {
                    // Returns 2 before any parameter is read, so nothing is queried or shown until
                    // a connection exists.
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return 2;
                }

                //extract our input parameters into a "BrowseOptions" struct, for ease of use later
                var browse_options = new BrowseOptions
                {
                    ViewId = PluginHelper.GetParameterValue(field_parameters, VIEW_ID),
                    PrimaryQuery = _connection.Settings.ReplacePlaceholders(PluginHelper.GetParameterValue(field_parameters, PRIMARY_QUERY), true, false, false),
                    ResultType = EnumUtil.GetValue<PrimaryQueryResultTypes>(PluginHelper.GetParameterValue(field_parameters, QUERY_RESULT_TYPE)),
                    FallbackAction = EnumUtil.GetValue<PrimaryQueryFallbackActions>(PluginHelper.GetParameterValue(field_parameters, QUERY_FALLBACK_ACTION)),
                    ExistingValueAction = EnumUtil.GetValue<ExistingValueActions>(PluginHelper.GetParameterValue(field_parameters, EXISTING_VALUE_ACTION)),
                    DisplayFields = PluginHelper.GetParameterValue(field_parameters, DISPLAY_FIELDS).NonNull().Split(',').ToArray().RemoveEmptyValues(),
                    SearchFields = PluginHelper.GetParameterValue(field_parameters, SEARCH_FIELDS).NonNull().Split(',').ToArray().RemoveEmptyValues(),
                    DisplayValueFormat = PluginHelper.GetParameterValue(field_parameters, DISPLAY_VALUE_FORMAT),
                    HiddenValueFormat = PluginHelper.GetParameterValue(field_parameters, HIDDEN_VALUE_FORMAT),
                    DisplayAsList = PluginHelper.GetCheckBoxParameterValue(field_parameters, DISPLAY_AS_LIST)
                };

                //validate parameters
                if (string.IsNullOrEmpty(browse_options.ViewId))
                {
                    // View ID is the only setting checked here; the warning goes to the log and
                    // the same text to the user before -1 is returned.
                    _connection.Logger.LogWarnNormal("View ID cannot be blank");
                    _connection.Logger.LogUserErrorMessage("View ID cannot be blank");
                    return -1;
                }

                // By this point PrimaryQuery has had connection-setting placeholders substituted
                // and the display and search field lists have been split on commas. Both arrays go
                // by reference so the helpers can replace them outright.
                var return_code = PerformFieldBrowseOrLookup(browse_options, "Search For Item", ref values_out, ref hidden_values_out);

                //if the field doesn't want hidden values returned, then we need to clear them out
                if (FieldReturnsHiddenData(ref field_parameters) != 1)
                    hidden_values_out = null;

                // hidden_values_out was nulled above whenever Hidden Value Format is empty,
                // because FieldReturnsHiddenData then returns 0, so the caller receives hidden
                // values only when a format was set.
                return return_code;
            }
            catch (Exception ex)
            {
                // Any exception is logged, shown to the user as a message, and reported as -1.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Finds the complete list of required view fields, from browse options
        /// </summary>
        private IEnumerable<string> GetRequiredViewFields(BrowseOptions browse_options)
        {
            // Collects every name the browse needs from the view: display fields, search fields,
            // and the names inside braces in both value formats.
            var fields = new List<string>();

            if ((browse_options.DisplayFields != null) && (browse_options.DisplayFields.Length > 0))
                fields.AddRange(browse_options.DisplayFields);

            if ((browse_options.SearchFields != null) && (browse_options.SearchFields.Length > 0))
                fields.AddRange(browse_options.SearchFields);

            if ((browse_options.DisplayValueFormat != null) && (browse_options.DisplayValueFormat.Contains("{")))
            {
                // Each match is a brace pair enclosing at least one non-brace character, so
                // "{VENDORID} - {SHORTNAME}" yields VENDORID and SHORTNAME once the braces are
                // trimmed, while "{}" matches nothing.
                var regex = Regex.Matches(browse_options.DisplayValueFormat, @"\{[^\}]+\}").OfType<Match>();
                fields.AddRange(regex.Select(match => match.Value.Trim(new[] { '{', '}' })));
            }

            if ((browse_options.HiddenValueFormat != null) && (browse_options.HiddenValueFormat.Contains("{")))
            {
                var regex = Regex.Matches(browse_options.HiddenValueFormat, @"\{[^\}]+\}").OfType<Match>();
                fields.AddRange(regex.Select(match => match.Value.Trim(new[] { '{', '}' })));
            }

            // Duplicates are dropped ignoring case before uppercasing, so "vendorid" from Display
            // Fields and "{VENDORID}" from a format give one "VENDORID". The result is a deferred
            // LINQ query, evaluated again each time a search call enumerates it.
            return fields.Where((field) => !string.IsNullOrEmpty(field)).Distinct(StringComparer.CurrentCultureIgnoreCase).Select(field => field.ToUpper());
        }

        /// <summary>
        /// Picks the browse path and writes results back, one display and one hidden entry per
        /// selected item. The code comes from the path taken, or is -1 when an exception is caught
        /// here.
        /// </summary>
        private int PerformFieldBrowseOrLookup(BrowseOptions browse_options, string search_form_title, ref string[] display_values, ref string[] hidden_values)
        {
            int code = 0;

            try
            {
                SearchResult[] selected_items = null;
                var view_fields = GetRequiredViewFields(browse_options);

                // Stays true on every path except Keep Existing, where the incoming arrays go back
                // untouched.
                bool process_output = true;

                //user has entered a string into this parameter, so we'll perform a search/validation on this string - ignoring the actions required for an "empty input"
                if ((ArrayUtil.Length(display_values) > 0) && !string.IsNullOrEmpty(display_values[0]))
                {
                    // Only the first incoming display value is tested, and it is not passed to any
                    // query; with ["ABC"] and Replace Existing, the configured primary query runs
                    // unchanged.
                    switch (browse_options.ExistingValueAction)
                    {
                        //leave the entered value intact
                        case ExistingValueActions.KeepExisting:
                            process_output = false;
                            // Code 1 with unchanged arrays reports success while keeping the value
                            // already in the field.
                            code = 1;
                            break;

                        //perform the primary query (if one was specified)
                        case ExistingValueActions.ReplaceExisting:
                            code = ExecutePrimaryQuery(browse_options, search_form_title, view_fields, out selected_items);
                            process_output = true;
                            break;

                        //show the items from the view
                        case ExistingValueActions.ShowAvailableItems:
                            code = ExecuteShowAvailableItems(browse_options, search_form_title, view_fields, out selected_items);
                            process_output = true;
                            break;

                        //always show the search form
                        case ExistingValueActions.ShowSearchForm:
                            code = ExecuteShowSearchForm(browse_options, null, search_form_title, out selected_items);
                            process_output = true;
                            break;
                    }
                }
                // otherwise the users input parameter is empty, so we'll perform the primary search if it was specified, or fall back to the "Fallback Option" (if defined).
                else
                {
                    // Reached when there are no incoming display values or the first one is empty.
                    code = ExecutePrimaryQuery(browse_options, search_form_title, view_fields, out selected_items);   //this will do a search if one is specified... else use the fallback action
                    process_output = true;
                }

                if (process_output)
                {
                    // selected_items stays null when the Ignore fallback runs or a dialog is
                    // cancelled, and the incoming arrays are then kept; "ABC" with Replace
                    // Existing, no matching rows and Ignore comes back as "ABC" with code 1.
                    if (selected_items != null)
                    {
                        display_values = selected_items.Select(item => ReplaceValueFormatPlaceholders(browse_options.DisplayValueFormat, item)).ToArray();
                        hidden_values = selected_items.Select(item => ReplaceValueFormatPlaceholders(browse_options.HiddenValueFormat, item)).ToArray();
                    }

                    // Guarantees at least one entry: an empty result becomes single-element arrays
                    // holding null, for both display and hidden values.
                    if (ArrayUtil.Length(display_values) == 0)
                    {
                        display_values = new string[1];
                        hidden_values = new string[1];
                    }
                }

            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                code = -1;
            }

            return code;
        }

        /// <summary>
        /// Runs the configured where clause against the view and picks items by Result Type; with
        /// no clause or no rows it applies the fallback action. Returns 1 when items are returned
        /// or Ignore applies, 0 when a search form is cancelled or no case matches.
        /// </summary>
        private int ExecutePrimaryQuery(BrowseOptions browse_options, string search_form_title, IEnumerable<string> view_fields, out SearchResult[] selected_items)
        {
            int code = 0;
            SearchResultSet search_results = null;
            selected_items = null;

            if (!string.IsNullOrEmpty(browse_options.PrimaryQuery))
            {
                // The last SearchView argument is 1 for First Item and 0 for All Items;
                // ExecuteShowAvailableItems always passes 0.
                var order = browse_options.ResultType == PrimaryQueryResultTypes.FirstItem ? 1 : 0;

                _connection.Logger.LogInfoNormal("Executing primary query: {0}", browse_options.PrimaryQuery);
                search_results = _connection.Session.SearchView(browse_options.ViewId, browse_options.PrimaryQuery, view_fields, order);
                _connection.Logger.LogInfoNormal("{0} results found", search_results.Count());
            }

            //no results found - so either return empty result, or show either the search form or available items, depending on required fall back action...
            if ((search_results == null) || (search_results.Count() == 0))
            {
                // An empty Primary Query skips SearchView entirely, so search_results stays null
                // and this fallback runs exactly as for a query with no rows.
                switch (browse_options.FallbackAction)
                {
                    case PrimaryQueryFallbackActions.Ignore:
                        _connection.Logger.LogInfoNormal("No items to return");
                        // Ignore reports success with nothing selected, which leaves the caller's
                        // existing values in place.
                        selected_items = null;
                        code = 1;
                        break;
                    case PrimaryQueryFallbackActions.ShowAvailableItems:
                        code = ExecuteShowAvailableItems(browse_options, search_form_title, view_fields, out selected_items);
                        break;
                    case PrimaryQueryFallbackActions.ShowSearchForm:
                        code = ExecuteShowSearchForm(browse_options, null, search_form_title, out selected_items);
                        break;
                }
            }
            else
            {
                switch (browse_options.ResultType)
                {
                    case PrimaryQueryResultTypes.FirstItem:
                        _connection.Logger.LogInfoNormal("Returning first item");
                        // Take(1) still produces an array, here of exactly one item, because at
                        // least one row exists on this branch.
                        selected_items = search_results.Take(1).ToArray();
                        code = 1;
                        break;
                    case PrimaryQueryResultTypes.AllItems:
                        _connection.Logger.LogInfoNormal("Returning all items");
                        selected_items = search_results.ToList().ToArray();
                        code = 1;
                        // With several matches and list display off, the user picks one in the
                        // search form. That form is given the query's results, and cancelling it
                        // leaves selected_items null with code 0.
                        if (search_results.Count() > 1 && !browse_options.DisplayAsList) //If display as list, just return result which contains all the values
                        {
                            code = ExecuteShowSearchForm(browse_options, search_results, search_form_title, out selected_items);
                        }
                        break;
                }
            }

            return code;
        }

        /// <summary>
        /// Queries the whole view with an empty where clause, then either returns every row as a
        /// list or lets the user pick one in the search form preloaded with those rows. Returns 1
        /// for the list, otherwise the search form's code.
        /// </summary>
        private int ExecuteShowAvailableItems(BrowseOptions browse_options, string search_form_title, IEnumerable<string> view_fields, out SearchResult[] selected_items)
        {
            int code = 0;
            selected_items = null;

            _connection.Logger.LogInfoDetail("Executing search for list items");
            SearchResultSet search_results = _connection.Session.SearchView(browse_options.ViewId, "", view_fields, 0);
            _connection.Logger.LogInfoNormal("{0} results found", search_results.Count());

            if (browse_options.DisplayAsList)
            {
                //pass all the fields to return object to display on the list
                _connection.Logger.LogInfoNormal("Returning results as list");
                // With list display each row becomes a selected item, so the caller formats one
                // display and one hidden value per row.
                selected_items = search_results.ToList().ToArray();

                code = 1;
            }
            else
            {
                _connection.Logger.LogInfoNormal("Executing show search form");
                code = ExecuteShowSearchForm(browse_options, search_results, search_form_title, out selected_items);
            }

            return code;
        }

        //opens up a search form dialog for the specified view, and returns the selected item
        private int ExecuteShowSearchForm(BrowseOptions browse_options, SearchResultSet search_results, string search_form_title, out SearchResult[] selected_items)
        {
            // search_results is null when this is called from the Show Search Form actions, so the
            // form then gets null instead of rows from this class.
            int code = 0;
            selected_items = null;

            // The using block disposes the form once ShowForm returns, whichever way the dialog
            // was closed.
            using (var frm = new Search_Form(_connection.Settings, _connection.Logger, SettingStores.FieldSettings))
            {
                _connection.Logger.LogInfoNormal("Displaying search form for View ID '{0}'", browse_options.ViewId);

                SearchResult selected_item;

                // Only DialogResult.OK counts; any other result leaves selected_items null and
                // code 0. The form also receives the configured display and search field lists.
                if (frm.ShowForm(_connection.Session, search_form_title, browse_options.ViewId, browse_options.DisplayFields, browse_options.SearchFields, search_results, out selected_item) == DialogResult.OK)
                {
                    selected_items = new[] { selected_item };
                    code = 1;
                }
            }

            return code;
        }

        /// <summary>
        /// Helps the user fill one parameter from a dialog and writes the text to value_out.
        /// Returns 1 after a choice, 0 on cancel, -1 on a blank View ID or an error.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            int return_code;

            try
            {
                //make sure we're connected
                if (!_connection.IsConnected())
                {
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return 2;
                }

                if (parameter_id == VIEW_ID)
                {
                    List<ViewInfo> views = ViewNames.GetAll();
                    // Each row is the name padded to 15 characters then the description padded to
                    // 50; rows keep the order of views, so SelectedIndex maps back to the right
                    // entry.
                    var items = views.Select(i => string.Format("{0,-15}{1,-50}", i.Name, i.Description));
                    using (var frm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        frm.Title = "Sage 300 Views";
                        frm.Items = items.ToArray();
                        frm.AllowMultipleSelections = false;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen view name replaces value_out rather than being appended
                            // to it.
                            value_out = views[frm.SelectedIndex].Name;
                            return 1;
                        }
                    }
                }
                else
                {
                    // Field lists come from the view already named in the View ID parameter, so
                    // that parameter must be set first.
                    var view_id = PluginHelper.GetParameterValue(field_parameters, VIEW_ID);
                    if (string.IsNullOrEmpty(view_id))
                    {
                        _connection.Logger.LogWarnNormal("View ID cannot be blank");
                        _connection.Logger.LogUserErrorMessage("View ID cannot be blank");
                        return -1;
                    }

                    FieldInfo[] selected_fields = null;

                    List<FieldInfo> fields = _connection.Session.GetViewFields(view_id);
                    // Rows keep the order of fields, so the selected indices map back into fields
                    // when the selection is read.
                    var items = fields.Select(i => string.Format("{0,-15} {1,-10} {2,-50}", i.Name, i.Type, i.Description));
                    using (var frm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        frm.Title = string.Format("View {0} Fields", view_id);
                        frm.Items = items.ToArray();
                        frm.AllowMultipleSelections = true;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            selected_fields = ArrayUtil.GetItemsAtIndexes(fields.ToArray(), frm.SelectedIndices);

                            string delimiter = "";
                            string field_prefix = "";
                            string field_suffix = "";

                            // Any other parameter ID leaves all three strings empty, so the chosen
                            // names are joined with nothing between them.
                            switch (parameter_id)
                            {
                                // Builds a where clause template, so choosing VENDORID and
                                // SHORTNAME gives "VENDORID = ? AND SHORTNAME = ?".
                                case PRIMARY_QUERY:
                                    delimiter = " AND ";
                                    field_prefix = "";
                                    field_suffix = " = ?";
                                    break;
                                case DISPLAY_FIELDS:
                                case SEARCH_FIELDS:
                                    delimiter = ",";
                                    field_prefix = "";
                                    field_suffix = "";
                                    break;
                                // Builds placeholders in the form ReplaceValueFormatPlaceholders
                                // expects, such as "{VENDORID} {SHORTNAME}".
                                case DISPLAY_VALUE_FORMAT:
                                case HIDDEN_VALUE_FORMAT:
                                    delimiter = " ";
                                    field_prefix = "{";
                                    field_suffix = "}";
                                    break;
                            }

                            // The selection is appended to existing text with the delimiter
                            // between, so existing "VENDORID" in Display Fields plus a new
                            // SHORTNAME gives "VENDORID,SHORTNAME".
                            if (!string.IsNullOrEmpty(value_out))
                                value_out += delimiter;

                            var query_fields = selected_fields.Select(field => string.Format("{0}{1}{2}", field_prefix, field.Name, field_suffix));
                            value_out += string.Join(delimiter, query_fields);

                            return 1;
                        }
                        else
                            return 0; //user has cancelled the form, return
                    }
                }

                // Reached only when the view list dialog is cancelled.
                return_code = 0;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return_code = -1;
            }

            return return_code;
        }

        /// <summary>
        /// Returns the array built in the constructor itself, not a copy.
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                return _params;
            }
        }

        /// <summary>
        /// Returns 1 when Hidden Value Format has any text, else 0; BrowseField uses the result to
        /// decide whether hidden values are kept.
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            //if hidden value format has been specified, then return hidden data
            if (!string.IsNullOrEmpty(PluginHelper.GetParameterValue(field_parameters, HIDDEN_VALUE_FORMAT)))
                return 1;

            return 0;
        }

        /// <summary>
        /// Returns 1 when Display As List is unchecked and 0 when checked; the same checkbox
        /// decides in ExecutePrimaryQuery and ExecuteShowAvailableItems whether several rows go to
        /// the search form or come back as a list.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            if (!PluginHelper.GetCheckBoxParameterValue(field_parameters, DISPLAY_AS_LIST))
                return 1;

            return 0;
        }
        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Replaces each {NAME} with that field's value from the item and keeps all other text; a
        /// null format gives "", and a field with no value gives an empty string, so
        /// "Vendor:{SHORTNAME}" with SHORTNAME "North" becomes "Vendor:North".
        /// </summary>
        private string ReplaceValueFormatPlaceholders(string value_format, SearchResult query_object)
        {
            var output = value_format ?? "";

            // Group 1 is the text between the braces, used as written without uppercasing.
            MatchEvaluator matcher = match => GetObjectPropertyValueString(query_object, match.Groups[1].Value);

            return Regex.Replace(output, @"\{([^\}]+)\}", matcher, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Any exception from the lookup is logged and swallowed, so a bad name yields an empty
        /// string instead of ending the browse.
        /// </summary>
        private string GetObjectPropertyValueString(SearchResult input_object, string property_name)
        {
            object output = null;

            try
            {
                input_object.TryGetValue(property_name, out output);
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
            }

            if (output == null)
                return string.Empty;

            // Non-null values are rendered with their own ToString, so numbers and dates appear in
            // that type's default format.
            return output.ToString();
        }
        #endregion
    }
}
