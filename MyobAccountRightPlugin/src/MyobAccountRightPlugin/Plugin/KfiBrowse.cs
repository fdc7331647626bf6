/*
 * Implements field browsing against an AccountRight connection. The constructor publishes the
 * configurable browse parameters. BrowseField reads a field's saved values into a BrowseOptions,
 * picks the record type by browse mode and hands off to PerformFieldBrowseOrLookup. That method
 * decides, from whether the field already holds a value, between keeping it, running the primary
 * OData query, listing items under the additional filter, or opening the search form;
 * ExecutePrimaryQuery and ExecuteShowAvailableItems can fall through to the list or form paths.
 * Selected records become display and hidden strings by substituting {Property} tokens from each
 * record, and exceptions are logged, shown to the user and returned as -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Plugins.Common;
using MyobAccountRightPlugin.Forms;
using MyobAccountRightPlugin.OData;

namespace MyobAccountRightPlugin.Plugin
{
    using PriraTor.Interfaces;

    internal partial class KfiBrowse : IKFI
    {
        /// <summary>
        /// Per-call settings parsed from a field's parameters. Because this is a struct, any
        /// parameter missing from the field leaves its default: the first member of each enum
        /// (FirstItem, Ignore, KeepExisting), null strings and DisplayAsList false, which match the
        /// defaults the constructor offers.
        /// </summary>
        private struct BrowseOptions
        {
            public string PrimaryQuery { get; set; }
            public PrimaryQueryResultTypes ResultType { get; set; }
            public PrimaryQueryFallbackActions FallbackAction { get; set; }
            public ExistingValueActions ExistingValueAction { get; set; }
            /// <summary>
            /// Used only when listing available items, as the body of a $filter clause, with
            /// placeholders already expanded.
            /// </summary>
            public string AdditionSearchFilter { get; set; }
            public bool DisplayAsList { get; set; }
            /// <summary>
            /// Template such as "{Name}", resolved separately for each selected record by
            /// ReplaceValueFormatPlaceholders.
            /// </summary>
            public string DisplayValueFormat { get; set; }
            /// <summary>
            /// A null or empty hidden format also makes BrowseField discard the hidden output,
            /// through FieldReturnsHiddenData.
            /// </summary>
            public string HiddenValueFormat { get; set; }
        }

        /// <summary>
        /// The Description texts, not the member names, are what the constructor puts in the lookup
        /// lists and stores as defaults.
        /// </summary>
        private enum PrimaryQueryResultTypes
        {
            [Description("First Item")]
            FirstItem,
            [Description("All Items")]
            AllItems,
        }

        /// <summary>
        /// Used when the primary query matches nothing, and also when no primary query is set,
        /// because an empty PrimaryQuery leaves the result list null.
        /// </summary>
        private enum PrimaryQueryFallbackActions
        {
            [Description("Ignore")]
            Ignore,
            [Description("Show Available Items")]
            ShowAvailableItems,
            [Description("Show Search Form")]
            ShowSearchForm,
        }

        /// <summary>
        /// Applied only when the field's first display value is non-empty; an empty field goes
        /// straight to the primary query.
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

        /// <summary>
        /// Each parameter ID is the key both for building the parameter in the constructor and for
        /// reading it back in BrowseField and the Field* methods.
        /// </summary>
        private const string BROWSE_MODE_PARAM_ID = "BrowseMode";
        private const string BROWSE_MODE_DESCRIPTION = "Select the browse mode to use when F3 is pressed on this field";

        private const string PRIMARY_QUERY_PARAM_ID = "PrimaryQuery";
        private const string PRIMARY_QUERY_DESCRIPTION = "Specify an ODATA filter string to be used to find an object of the specified lookup type. The following query can be used to lookup a supplier by ABN where Field1 contains the ABN number: \"BuyingDetails/ABN eq '<<F1>>'\".";
        private const string PRIMARY_QUERY_RESULT_TYPE_PARAM_ID = "PrimaryQueryResultType";
        private const string PRIMARY_QUERY_RESULT_TYPE_DESCRIPTION = "Select return type for search results";
        private const string PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID = "PrimaryQueryFallbackAction";
        private const string PRIMARY_QUERY_FALLBACK_ACTION_DESCRIPTION = "Select fallback action to use when primary query returns no results";

        private const string EXISTING_VALUE_ACTION_PARAM_ID = "ExistingValueAction";
        private const string EXISTING_VALUE_ACTION_DESCRIPTION = "Select action to use when field already has a value";

        private const string ADDITIONAL_SEARCH_FILTER_PARAM_ID = "AdditionalSearchFilter";
        private const string ADDITIONAL_SEARCH_FILTER_DESCRIPTION = "Specify an additional filter to apply on top of the search form. The filter must be expressed in ODATA format (For example, \"startswith(DisplayID,'2-')\")";

        private const string DISPLAY_VALUE_FORMAT_PARAM_ID = "DisplayValueFormat";
        private const string DISPLAY_VALUE_FORMAT_DESCRIPTION = "Specify the format to use for the display value returned from the selected item (ie. \"AccNo:{Number}\")";

        private const string HIDDEN_VALUE_FORMAT_PARAM_ID = "HiddenValueFormat";
        private const string HIDDEN_VALUE_FORMAT_DESCRIPTION = "Specify the format to use for the output value returned from the selected item (ie. \"{UID}\")";

        private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        private const string DISPLAY_AS_LIST_DESCRIPTION = "Check this option to display search results in a drop down list, or leave unchecked to display in search form (default)";

        /// <summary>
        /// Entries appear in the Browse Mode lookup in this order; each needs a matching case in
        /// BrowseField's switch, or a field set to it runs no browse and returns 0.
        /// </summary>
        private readonly string[] BROWSE_MODES = new[]
        {
            SELECT_ACCOUNT,
            SELECT_CATEGORY,
            SELECT_INVENTORY_ITEM,
            SELECT_JOB,
            SELECT_PURCHASE_BILL,
            SELECT_SALE_INVOICE,
            SELECT_SUPPLIER,
            SELECT_TAXCODE,
        };

        private const string SELECT_ACCOUNT = "Select Account";
        private const string SELECT_CATEGORY = "Select Category";
        private const string SELECT_INVENTORY_ITEM = "Select Inventory Item";
        private const string SELECT_JOB = "Select Job";
        private const string SELECT_PURCHASE_BILL = "Select Purchase Bill";
        private const string SELECT_SALE_INVOICE = "Select Sale Invoice";
        private const string SELECT_SUPPLIER = "Select Supplier";
        private const string SELECT_TAXCODE = "Select Tax Code";

        /// <summary>
        /// Filled in the constructor from the enum Description attributes in enum value order, e.g.
        /// "First Item", "All Items".
        /// </summary>
        private readonly string[] PRIMARY_QUERY_RESULT_TYPES;

        private readonly string[] PRIMARY_QUERY_FALLBACK_ACTIONS;

        private readonly string[] EXISTING_VALUE_ACTIONS;

        /// <summary>
        /// Display As List is offered as a two-entry lookup. Only the exact string CHECKBOX_CHECKED
        /// counts as on; anything else, including a missing parameter, is off.
        /// </summary>
        private readonly string[] CHECKBOX_OPTIONS = new []
        {
            CHECKBOX_CHECKED,
            CHECKBOX_UNCHECKED,
        };
        private const string CHECKBOX_CHECKED = "CheckBox:Checked";
        private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";


        /// <summary>
        /// Supplies the AccountRight cache and query methods that each browse mode calls.
        /// </summary>
        private readonly Connection _connection;
        /// <summary>
        /// Built once per instance; FieldBrowseParameters returns this same array.
        /// </summary>
        private readonly UserConfigurableParameter[] _params;

        internal KfiBrowse(Connection connection)
        {
            _connection = connection;

            var h = new Helper();

            // These must be filled before the CreateLookupParameter calls below take them by ref;
            // readonly fields can be passed by ref only inside the constructor.
            PRIMARY_QUERY_RESULT_TYPES = Enum.GetValues(typeof(PrimaryQueryResultTypes)).Cast<PrimaryQueryResultTypes>().Select(i => i.GetDescription()).ToArray();
            PRIMARY_QUERY_FALLBACK_ACTIONS = Enum.GetValues(typeof(PrimaryQueryFallbackActions)).Cast<PrimaryQueryFallbackActions>().Select(i => i.GetDescription()).ToArray();
            EXISTING_VALUE_ACTIONS = Enum.GetValues(typeof(ExistingValueActions)).Cast<ExistingValueActions>().Select(i => i.GetDescription()).ToArray();

            // Starts empty and grows by one per Append, so the append order is the array order
            // FieldBrowseParameters returns.
            _params = new UserConfigurableParameter[0];
            ArrayCode.Append(ref _params, h.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse Mode", ParameterType.ThreeDots, SELECT_ACCOUNT, BROWSE_MODE_DESCRIPTION, ref BROWSE_MODES));
            ArrayCode.Append(ref _params, h.CreateParameter(PRIMARY_QUERY_PARAM_ID, "Primary Query", ParameterType.Expression, "", PRIMARY_QUERY_DESCRIPTION));
            ArrayCode.Append(ref _params, h.CreateLookupParameter(PRIMARY_QUERY_RESULT_TYPE_PARAM_ID, "Query Result Type", ParameterType.ThreeDots, PrimaryQueryResultTypes.FirstItem.GetDescription(), PRIMARY_QUERY_RESULT_TYPE_DESCRIPTION, ref PRIMARY_QUERY_RESULT_TYPES));
            ArrayCode.Append(ref _params, h.CreateLookupParameter(PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID, "Query Fallback Action", ParameterType.ThreeDots, PrimaryQueryFallbackActions.Ignore.GetDescription(), PRIMARY_QUERY_FALLBACK_ACTION_DESCRIPTION, ref PRIMARY_QUERY_FALLBACK_ACTIONS));
            ArrayCode.Append(ref _params, h.CreateLookupParameter(EXISTING_VALUE_ACTION_PARAM_ID, "Existing Value Action", ParameterType.ThreeDots, ExistingValueActions.KeepExisting.GetDescription(), EXISTING_VALUE_ACTION_DESCRIPTION, ref EXISTING_VALUE_ACTIONS));
            ArrayCode.Append(ref _params, h.CreateLookupParameter(DISPLAY_AS_LIST_PARAM_ID, "Display As List", ParameterType.ThreeDots, CHECKBOX_UNCHECKED, DISPLAY_AS_LIST_DESCRIPTION, ref CHECKBOX_OPTIONS));
            ArrayCode.Append(ref _params, h.CreateParameter(ADDITIONAL_SEARCH_FILTER_PARAM_ID, "Additional Search Filter", ParameterType.Expression, "", ADDITIONAL_SEARCH_FILTER_DESCRIPTION));
            // Defaults output the record's Name for display and its UID as the hidden value;
            // {Property} tokens are resolved per record later, not when the parameter is read.
            ArrayCode.Append(ref _params, h.CreateParameter(DISPLAY_VALUE_FORMAT_PARAM_ID, "Display Value Format", ParameterType.Expression, "{Name}", DISPLAY_VALUE_FORMAT_DESCRIPTION));
            ArrayCode.Append(ref _params, h.CreateParameter(HIDDEN_VALUE_FORMAT_PARAM_ID, "Output Value Format", ParameterType.Expression, "{UID}", HIDDEN_VALUE_FORMAT_DESCRIPTION));
        }

        /// <summary>
        /// Runs a browse for one field. Returns what the chosen path returns: 1 from the query and
        /// list paths, including "nothing found" under Ignore; ExecuteShowSearchForm's value on the
        /// form path; 0 when no mode matched; -1 after an exception.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            var ret_val = 0;
                
            try
            {
                // Accounts are used when the field has no BrowseMode parameter.
                var browse_mode = SELECT_ACCOUNT;
                var browse_options = new BrowseOptions();

                foreach (var param in field_parameters)
                {
                    switch (param.ID)
                    {
                        case BROWSE_MODE_PARAM_ID:
                            browse_mode = param.Value;
                            break;
                        case PRIMARY_QUERY_PARAM_ID:
                            // Placeholders such as <<F1>> are expanded once, here, before the text
                            // is used as an OData filter. The format strings below are left raw
                            // because their {…} tokens refer to the selected record.
                            browse_options.PrimaryQuery = PluginSettings.ReplacePlaceholders(param.Value, true, false);
                            break;
                        case PRIMARY_QUERY_RESULT_TYPE_PARAM_ID:
                            // The stored text comes from the description lists built in the
                            // constructor.
                            browse_options.ResultType = EnumUtil.GetValue<PrimaryQueryResultTypes>(param.Value);
                            break;
                        case PRIMARY_QUERY_FALLBACK_ACTION_PARAM_ID:
                            browse_options.FallbackAction = EnumUtil.GetValue<PrimaryQueryFallbackActions>(param.Value);
                            break;
                        case EXISTING_VALUE_ACTION_PARAM_ID:
                            browse_options.ExistingValueAction = EnumUtil.GetValue<ExistingValueActions>(param.Value);
                            break;
                        case ADDITIONAL_SEARCH_FILTER_PARAM_ID:
                            browse_options.AdditionSearchFilter = PluginSettings.ReplacePlaceholders(param.Value, true, false);
                            break;
                        case DISPLAY_VALUE_FORMAT_PARAM_ID:
                            browse_options.DisplayValueFormat = param.Value;
                            break;
                        case HIDDEN_VALUE_FORMAT_PARAM_ID:
                            browse_options.HiddenValueFormat = param.Value;
                            break;
                        case DISPLAY_AS_LIST_PARAM_ID:
                            browse_options.DisplayAsList = (param.Value == CHECKBOX_CHECKED);
                            break;
                        default:
                            break;
                    }
                }

                // An unrecognised mode matches no case, so ret_val stays 0 and only the
                // hidden-value step below can still change the outputs.
                switch (browse_mode)
                {
                    case SELECT_ACCOUNT:
                        ret_val = PerformFieldBrowseOrLookup<AccountSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger.Account>(browse_options, _connection.AccountRight.GetAccountsFromCache, "Search for Account", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_CATEGORY:
                        ret_val = PerformFieldBrowseOrLookup<CategorySearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger.Category>(browse_options, _connection.AccountRight.GetCategoriesFromCache, "Search for Category", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_INVENTORY_ITEM:
                        ret_val = PerformFieldBrowseOrLookup<ItemSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.Inventory.Item>(browse_options, _connection.AccountRight.GetItemsFromCache, "Search for Inventory Item", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_JOB:
                        ret_val = PerformFieldBrowseOrLookup<JobSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger.Job>(browse_options, _connection.AccountRight.GetJobsFromCache, "Search for Job", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_PURCHASE_BILL:
                        // These three modes call live query methods. Each lambda discards the
                        // refresh flag, so the refresh retry in ExecutePrimaryQuery repeats the
                        // same request.
                        ret_val = PerformFieldBrowseOrLookup<PurchaseBillSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.Purchase.Bill>(browse_options, (odata_filter, refresh) => _connection.AccountRight.GetPurchaseBills(odata_filter), "Search for Purchase Bill", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_SALE_INVOICE:
                        ret_val = PerformFieldBrowseOrLookup<SaleInvoiceSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.Sale.Invoice>(browse_options, (odata_filter, refresh) => _connection.AccountRight.GetSaleInvoices(odata_filter), "Search for Sale Invoice", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_SUPPLIER:
                        ret_val = PerformFieldBrowseOrLookup<SupplierSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.Contact.Supplier>(browse_options, (odata_filter, refresh) => _connection.AccountRight.GetSuppliers(odata_filter), "Search for Supplier", true, ref values_out, ref hidden_values_out);
                        break;
                    case SELECT_TAXCODE:
                        // Tax codes pass allow_refresh false, so an empty cached result is not
                        // retried with a refresh.
                        ret_val = PerformFieldBrowseOrLookup<TaxCodeSearch_Form, MYOB.AccountRight.SDK.Contracts.Version2.GeneralLedger.TaxCode>(browse_options, _connection.AccountRight.GetTaxCodesFromCache, "Search for Tax Code", false, ref values_out, ref hidden_values_out);
                        break;
                }

                // Runs after the browse, so a field without a hidden format reports no hidden data
                // even when the browse filled the hidden array (with empty strings from a null
                // format).
                if (FieldReturnsHiddenData(ref field_parameters) != 1)
                {
                    hidden_values_out = null;
                }
            }
            catch (Exception e)
            {
                // Failures while parsing parameters or dispatching are logged, shown to the user
                // and reported as -1.
                PluginLogger.LogException(e);
                PluginLogger.LogUserErrorMessage(e.Message);
                ret_val = -1;
            }

            return ret_val;
        }

        /// <summary>
        /// FormType is the search form to open and DataType is the record type; the delegate's
        /// result is cast to List&lt;DataType&gt;. display_values comes in holding the field's
        /// current contents and goes out with the chosen values.
        /// </summary>
        private int PerformFieldBrowseOrLookup<FormType, DataType>(BrowseOptions browse_options, BaseSearch_Form.SearchDelegate search_handler, string search_form_title, bool allow_refresh, ref string[] display_values, ref string[] hidden_values) where FormType : BaseSearch_Form, new() where DataType : class, new()
        {
            var ret_val = 0;
            
            try
            {
                DataType[] selected_items = null;
                // Only KeepExisting clears this, which skips all rewriting of the outputs so the
                // current value stays unchanged.
                var ret_val_handled = true;

                // A field counts as filled only if its first display value is non-empty; a value
                // of [""] or an empty array takes the else branch.
                if (display_values.Length > 0 && !string.IsNullOrEmpty(display_values[0]))
                {
                    switch (browse_options.ExistingValueAction)
                    {
                        case ExistingValueActions.KeepExisting:
                            ret_val_handled = false;
                            ret_val = 1;
                            break;
                        case ExistingValueActions.ReplaceExisting:
                            ret_val = ExecutePrimaryQuery<FormType, DataType>(browse_options, search_handler, search_form_title, allow_refresh, out selected_items);
                            ret_val_handled = true;
                            break;
                        case ExistingValueActions.ShowAvailableItems:
                            ret_val = ExecuteShowAvailableItems<FormType, DataType>(browse_options, search_handler, search_form_title, allow_refresh, out selected_items);
                            ret_val_handled = true;
                            break;
                        case ExistingValueActions.ShowSearchForm:
                            // Passes null as the preloaded results, whereas the form opened by
                            // ExecuteShowAvailableItems receives the list it fetched.
                            ret_val = ExecuteShowSearchForm<FormType, DataType>(browse_options, null, search_handler, search_form_title, allow_refresh, ref selected_items);
                            ret_val_handled = true;
                            break;
                    }
                }
                else
                {
                    ret_val = ExecutePrimaryQuery<FormType, DataType>(browse_options, search_handler, search_form_title, allow_refresh, out selected_items);
                    ret_val_handled = true;
                }

                if (ret_val_handled)
                {
                    // selected_items stays null when nothing was chosen (e.g. the Ignore
                    // fallback), which leaves the incoming arrays as they were, apart from the
                    // empty-array case below.
                    if (selected_items != null)
                    {
                        // Each record yields one display and one hidden string at the same index,
                        // e.g. two selected accounts with "{Name}" and "{UID}" give two-element
                        // arrays that pair up.
                        display_values = selected_items.Select(item => ReplaceValueFormatPlaceholders(browse_options.DisplayValueFormat, item)).ToArray();
                        hidden_values = selected_items.Select(item => ReplaceValueFormatPlaceholders(browse_options.HiddenValueFormat, item)).ToArray();

                    }

                    // An empty selection would otherwise return zero-length arrays; this
                    // substitutes one null entry in each output.
                    if (display_values.Length == 0)
                    {
                        display_values = new string[1];
                        hidden_values = new string[1];
                    }
                }
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                PluginLogger.LogUserErrorMessage(e.Message);
                ret_val = -1;
            }

            return ret_val;
        }

        /// <summary>
        /// Returns 1 with the first match or all matches, or hands off to the fallback action when
        /// the filter is empty or matches nothing.
        /// </summary>
        private int ExecutePrimaryQuery<FormType, DataType>(BrowseOptions browse_options, BaseSearch_Form.SearchDelegate search_handler, string search_form_title, bool allow_refresh, out DataType[] selected_items) where FormType : BaseSearch_Form, new() where DataType : class, new()
        {
            var ret_val = 0;
            List<DataType> search_results = null;

            selected_items = null;

            if (!string.IsNullOrEmpty(browse_options.PrimaryQuery))
            {
                var odata_filter_string = new ODataQueryBuilder();
                // PrimaryQuery is added verbatim as a filter, and the builder's Text is the string
                // passed to the delegate.
                odata_filter_string.Filter.AddRawFilterString(browse_options.PrimaryQuery);

                PluginLogger.LogInfoNormal("Executing primary query: " + odata_filter_string.Text);

                search_results = (List<DataType>)search_handler(odata_filter_string.Text, false);
                // A null result counts as no matches so the Count checks can run.
                search_results = search_results ?? new List<DataType>();

                PluginLogger.LogInfoNormal("{0} results found", search_results.Count);

                // The first call reads without refresh. Only an empty result triggers a second
                // call with refresh true, and only when allow_refresh is set.
                if (allow_refresh && search_results.Count == 0)
                {
                    search_results = (List<DataType>)search_handler(odata_filter_string.Text, true);
                    PluginLogger.LogInfoNormal("{0} results found", search_results.Count);
                }
            }

            // search_results is still null here when PrimaryQuery was empty, so a field with no
            // primary query goes straight to the fallback.
            if (search_results == null || search_results.Count == 0)
            {
                if (browse_options.FallbackAction == PrimaryQueryFallbackActions.Ignore)
                {
                    PluginLogger.LogInfoNormal("No items to return");
                    selected_items = null;
                    ret_val = 1;
                }
                else if (browse_options.FallbackAction == PrimaryQueryFallbackActions.ShowAvailableItems)
                {
                    ret_val = ExecuteShowAvailableItems<FormType, DataType>(browse_options, search_handler, search_form_title, allow_refresh, out selected_items);
                }
                else if (browse_options.FallbackAction == PrimaryQueryFallbackActions.ShowSearchForm)
                {
                    ret_val = ExecuteShowSearchForm<FormType, DataType>(browse_options, null, search_handler, search_form_title, allow_refresh, ref selected_items);
                }
            }
            else
            {
                if (browse_options.ResultType == PrimaryQueryResultTypes.FirstItem)
                {
                    PluginLogger.LogInfoNormal("Returning first item");
                    // Take(1) keeps only the first match, e.g. three matching suppliers return an
                    // array holding the first of them.
                    selected_items = search_results.Take(1).ToArray();
                    ret_val = 1;
                }
                else if (browse_options.ResultType == PrimaryQueryResultTypes.AllItems)
                {
                    PluginLogger.LogInfoNormal("Returning all items");
                    selected_items = search_results.ToArray();
                    ret_val = 1;

                    // A single match leaves nothing to choose, and with DisplayAsList all matches
                    // go back as the list, so only several matches in form mode open the form.
                    if (search_results.Count > 1 && !browse_options.DisplayAsList)
                    {
                        // The form receives the matches already found. selected_items,
                        // preset to every match, is passed by ref, so its final value comes from
                        // the form.
                        ret_val = ExecuteShowSearchForm<FormType, DataType>(browse_options, search_results, search_handler, search_form_title, allow_refresh, ref selected_items);
                    }
                }
            }
            return ret_val;
        }

        /// <summary>
        /// Fetches items using AdditionSearchFilter alone, with no part played by PrimaryQuery. It
        /// returns them directly as a list, or opens the search form preloaded with them.
        /// </summary>
        private int ExecuteShowAvailableItems<FormType, DataType>(BrowseOptions browse_options, BaseSearch_Form.SearchDelegate search_handler, string search_form_title, bool allow_refresh, out DataType[] selected_items) where FormType : BaseSearch_Form, new() where DataType : class, new()
        {
            var ret_val = 0;
            selected_items = null;

            // Built by string formatting rather than ODataQueryBuilder, e.g.
            // startswith(DisplayID,'2-') gives "$filter=startswith(DisplayID,'2-')"; a null filter
            // yields just "$filter=".
            var odata_filter_string = string.Format("$filter={0}", browse_options.AdditionSearchFilter);

            PluginLogger.LogInfoDetail("Executing search for list items: {0}", odata_filter_string);

            // This call never asks for a refresh; allow_refresh is only forwarded to the form.
            var list_search_results = (List<DataType>)search_handler(odata_filter_string, false);
            list_search_results = list_search_results ?? new List<DataType>();

            PluginLogger.LogInfoNormal("{0} results found", list_search_results.Count);

            if (browse_options.DisplayAsList)
            {
                PluginLogger.LogInfoNormal("Returning results as list");
                // Every result is returned. If there are none, PerformFieldBrowseOrLookup pads the
                // outputs to one null entry.
                selected_items = list_search_results.ToArray();
                ret_val = 1;
            }
            else
            {
                PluginLogger.LogInfoNormal("Executing show search form");
                ret_val = ExecuteShowSearchForm<FormType, DataType>(browse_options, list_search_results, search_handler, search_form_title, allow_refresh, ref selected_items);
            }

            return ret_val;
        }

        /// <summary>
        /// Takes no action and returns 0 for any parameter_id.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            return 0;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                return (_params);
            }
        }
        
        /// <summary>
        /// Returns 1 when the field has a non-empty Output Value Format and 0 otherwise;
        /// BrowseField uses this to null out the hidden values.
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            var hidden_value = PluginHelper.GetParameterValue(field_parameters, HIDDEN_VALUE_FORMAT_PARAM_ID);

            if(!string.IsNullOrEmpty(hidden_value))
            {
                return 1;
            }

            return 0;
        }
        
        /// <summary>
        /// Returns 1 unless Display As List holds exactly CHECKBOX_CHECKED, which is the same test
        /// BrowseField applies, so the two agree on list versus form mode.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            var display_as_list = (PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_CHECKED);

            if(!display_as_list)
            {
                return 1;
            }
            
            return 0;
        }

        /// <summary>
        /// Replaces each {Name} token with that property of query_object and keeps the text outside
        /// braces, e.g. "AccNo:{Number}" on a record whose Number is 1-1000 gives "AccNo:1-1000". A
        /// null format gives "", empty braces "{}" are not a token, and an unresolved property
        /// becomes empty text.
        /// </summary>
        private static string ReplaceValueFormatPlaceholders(string value_format, object query_object)
        {
            var format = value_format ?? "";
            // The group captures everything up to the next closing brace, so "{A}{B}" yields two
            // separate tokens.
            var regex = new Regex(@"\{([^\}]+)\}", RegexOptions.IgnoreCase);
            return regex.Replace(format, match => GetObjectPropertyValueString(query_object, match.Groups[1].Value));
        }

        /// <summary>
        /// Looks up property_name on input_object, with '/' passed as the separator character for
        /// the name. Any exception from the lookup is logged and swallowed, so one bad token cannot
        /// abort the browse.
        /// </summary>
        private static string GetObjectPropertyValueString(object input_object, string property_name)
        {
            object val = null;

            try
            {
                val = input_object.GetPropertyValue(property_name, new [] { '/' });
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
            }

            // A failed lookup and a null property value both end up as an empty string.
            if (val == null)
            {
                return "";
            }

            return val.ToString();
        }
    }
}
