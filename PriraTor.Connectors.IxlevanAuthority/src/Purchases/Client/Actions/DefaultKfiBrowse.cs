/*
 * Lets a user pick one record (purchase order, order line, creditor, tax code, held status code,
 * invoice or requisitioner) from the accounts payable service and fills a field with formatted
 * display and output text from it. SettingDefinitions declares the per-field settings.
 * GetFieldValues and ShowBrowseDialog read them into a BrowseOptions snapshot and pass it to
 * PerformFieldBrowseOrLookup. That method chooses, from the field's current value, between keeping
 * it, running the configured query, listing all items or opening the search window. Every route
 * fetches data through LookupItems. ShowBrowseDialog then writes the search window's chosen search
 * field and sort back into hidden settings, so the next opening starts from them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;
using PriraTor.Connectors.IxlevanAuthority.Utils;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions
{
    [ActionDescriptor("", "Search Accounts Payable Types")]
    internal class DefaultKfiBrowse : IKfiBrowse
    {
        /// <summary>
        /// Keys of the per-field settings. SettingDefinitions creates a setting under each key, and
        /// LoadBrowseOptions and SearchFormOptions read them back by the same key, so a key changed
        /// in one place must change in all.
        /// </summary>
        const string BROWSE_MODE = "BrowseMode";
        const string PRIMARY_QUERY = "PrimaryQuery";
        const string PRIMARY_QUERY_RESULT_TYPE = "PrimaryQueryResultType";
        const string PRIMARY_QUERY_FALLBACK_ACTION = "PrimaryQueryFallbackAction";
        const string EXISTING_VALUE_ACTION = "ExistingValueAction";
        const string ADDITIONAL_SEARCH_FILTER = "AdditionalSearchFilter";
        const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        const string DISPLAY_AS_LIST = "DisplayAsList";

        /// <summary>
        /// Keys of settings hidden from the user. They hold the search window's position, search
        /// field and sort between openings.
        /// </summary>
        const string SEARCH_FORM_POSITION = "SearchFormPosition";
        const string SEARCH_FORM_SEARCH_FIELD = "SearchForm-SearchField";
        const string SEARCH_FORM_SORT_FIELD = "SearchForm-SortField";
        const string SEARCH_FORM_SORT_DIRECTION = "SearchForm-SortDirection";

        /// <summary>
        /// Each text is both the label shown in the Browse Mode list and the value stored for it.
        /// LookupTypeFromName matches the stored value against these same constants, so a changed
        /// text must still match there.
        /// </summary>
        const string SELECT_AVAILABLE_PURCHASE_ORDER = "Select Available Purchase Order";
        const string SELECT_AVAILABLE_PURCHASE_ORDER_LINE = "Select Available Purchase Order Line";
        const string SELECT_CREDITOR = "Select Creditor";
        const string SELECT_GST_CODE = "Select GST Code";
        const string SELECT_HELD_STATUS_CODE = "Select Held Status Code";
        const string SELECT_INVOICE = "Select Invoice";
        const string SELECT_REQUISITIONER = "Select Requisitioner";

        /// <summary>
        /// Choices for the Browse Mode list, offered in this order.
        /// </summary>
        readonly string[] BROWSE_MODES = {
            SELECT_AVAILABLE_PURCHASE_ORDER,
            SELECT_AVAILABLE_PURCHASE_ORDER_LINE,
            SELECT_CREDITOR,
            SELECT_GST_CODE,
            SELECT_HELD_STATUS_CODE,
            SELECT_INVOICE,
            SELECT_REQUISITIONER
        };

        /// <summary>
        /// Filled in the constructor because each list is built from enum values, not from
        /// constants.
        /// </summary>
        readonly string[] PRIMARY_QUERY_RESULT_TYPES;
        readonly string[] PRIMARY_QUERY_FALLBACK_ACTIONS;
        readonly string[] EXISTING_VALUE_ACTIONS;

        readonly Connector _connector;

        public DefaultKfiBrowse( Connector connector )
        {
            _connector = connector;

            // Each array holds every value of its enum, in declaration order, turned into text by
            // GetDescription. For example, PRIMARY_QUERY_RESULT_TYPES gets one entry for FirstItem
            // and one for AllItems.
            PRIMARY_QUERY_RESULT_TYPES = Enum.GetValues( typeof( PrimaryQueryResultTypes ) ).Cast<PrimaryQueryResultTypes>().Select( i => i.GetDescription() ).ToArray();
            PRIMARY_QUERY_FALLBACK_ACTIONS = Enum.GetValues( typeof( PrimaryQueryFallbackActions ) ).Cast<PrimaryQueryFallbackActions>().Select( i => i.GetDescription() ).ToArray();
            EXISTING_VALUE_ACTIONS = Enum.GetValues( typeof( ExistingValueActions ) ).Cast<ExistingValueActions>().Select( i => i.GetDescription() ).ToArray();
        }
        /// <summary>
        /// Invoked to obtain the list of settings this connector requires in order to connect to KFI fields of type 'Browse'.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="kfi_field_settings"></param>
        /// <returns></returns>
        public bool SettingDefinitions( IContext context, ISettings kfi_field_settings )
        {
            // The default mode is SELECT_GST_CODE, and every other list setting defaults to a
            // GetDescription text. This keeps a new field's stored values in the same form that
            // LoadBrowseOptions parses.
            kfi_field_settings.AddListSetting( BROWSE_MODE, "Browse Mode", "Select the browse mode to use when F3 is pressed on this field", ConnectorEditModes.None, SELECT_GST_CODE, BROWSE_MODES, "", "" );

            kfi_field_settings.AddTextSetting( PRIMARY_QUERY, "Primary Query",
                "Specify an ODATA filter string to be used to find an object of the specified lookup type. The following query can be used to lookup a supplier by ABN where Field1 contains the ABN number: \"BuyingDetails/ABN eq '<<F1>>'\".", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings.AddListSetting( PRIMARY_QUERY_RESULT_TYPE, "Query Result Type", "Select return type for search results", ConnectorEditModes.None,
                PrimaryQueryResultTypes.FirstItem.GetDescription(), PRIMARY_QUERY_RESULT_TYPES, "", "" );
            kfi_field_settings.AddListSetting( PRIMARY_QUERY_FALLBACK_ACTION, "Query Fallback Action", "Select fallback action to use when primary query returns no results", ConnectorEditModes.None,
                PrimaryQueryFallbackActions.Ignore.GetDescription(), PRIMARY_QUERY_FALLBACK_ACTIONS, "", "" );
            kfi_field_settings.AddListSetting( EXISTING_VALUE_ACTION, "Existing Value Action", "Select action to use when field already has a value", ConnectorEditModes.None,
                ExistingValueActions.KeepExisting.GetDescription(), EXISTING_VALUE_ACTIONS, "", "" );
            kfi_field_settings.AddCheckBoxSetting( DISPLAY_AS_LIST, "Display As List", "Check this option to display search results in a drop down list, or leave unchecked to display in search form (default)", "true", "false", false, "", "" );

            kfi_field_settings.AddTextSetting( ADDITIONAL_SEARCH_FILTER, "Additional Search Filter",
                "Specify an additional filter to apply on top of the search form. The filter must be expressed in ODATA format (For example, \"startswith(DisplayID,'2-')\")", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings.AddTextSetting( DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"AccNo:{Number}\")", ConnectorTextBoxValidations.None, "{Name}", "", "" );
            // The output format defaults to "{UID}", so by default FieldReturnsHiddenData reports
            // that the field also returns hidden data.
            kfi_field_settings.AddTextSetting( HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{UID}\")", ConnectorTextBoxValidations.None, "{UID}", "", "" );

            // hidden fields

            kfi_field_settings.AddTextSetting( SEARCH_FORM_POSITION, "Search Form Position", "", ConnectorTextBoxValidations.None, "", "", "" );
            // Hidden, so the user never edits it. SearchFormOptions.Save writes the search field,
            // sort field and sort direction after a successful dialog.
            kfi_field_settings[ SEARCH_FORM_POSITION ].Visible = false;

            kfi_field_settings.AddTextSetting( SEARCH_FORM_SEARCH_FIELD, "Search Form - Search Field", "", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings[ SEARCH_FORM_SEARCH_FIELD ].Visible = false;

            kfi_field_settings.AddTextSetting( SEARCH_FORM_SORT_FIELD, "Search Form - Sort Field", "", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings[ SEARCH_FORM_SORT_FIELD ].Visible = false;

            kfi_field_settings.AddTextSetting( SEARCH_FORM_SORT_DIRECTION, "Search Form - Sort Direction", "", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings[ SEARCH_FORM_SORT_DIRECTION ].Visible = false;

            return true;
        }
        /// <summary>
        ///     This function determines if the field will also populate a dataset
        /// </summary>
        /// <param name="context">
        ///     The context is a reference to data about the current document and batch in task. This parameter is usually
        ///     required. The context is not an object which contains a link to the where the connector resides.
        /// </param>
        /// <param name="connection_settings"></param>
        /// <param name="kfi_field_settings"></param>
        /// <param name="returns_hidden_data">
        ///     True if the field will also populate a dataset (hidden field), false if the field is a
        ///     text/visible field.
        /// </param>
        /// <returns></returns>
        public ActionResult FieldReturnsHiddenData( IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data )
        {
            // Hidden data is reported only when an output format is set.
            // PerformFieldBrowseOrLookup uses the same test to decide whether to replace
            // hidden_values.
            returns_hidden_data = !string.IsNullOrEmpty( kfi_field_settings[ HIDDEN_VALUE_FORMAT ].Value );

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType( IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type )
        {
            // A checked Display As List lets results appear in a simple list as well as the browse
            // dialog. Unchecked allows the dialog only.
            field_type = kfi_field_settings[ DISPLAY_AS_LIST ].Checked ? KfiFieldTypes.BrowseDialogAndSimpleList : KfiFieldTypes.BrowseDialogOnly;

            return ActionResult.Success;
        }

        /// <summary>
        /// Runs the same lookup path as ShowBrowseDialog but never saves the search form state. It
        /// returns Error at once if no API client can be created for the connection settings.
        /// </summary>
        public ActionResult GetFieldValues( IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values )
        {
            try
            {
                if( !_connector.CreateApiClient( context, connection_settings, out AccountsPayableOcrClient client ) )
                {
                    return ActionResult.Error;
                }

                // LoadBrowseOptions throws for an unknown browse mode. The catch below logs that
                // and turns it into Error.
                var browse_options = LoadBrowseOptions( context, kfi_field_settings );

                // display_values and hidden_values are both input and output. The first display
                // value tells whether the field already has a value, and on Success both lists are
                // replaced with the chosen items' text.
                return PerformFieldBrowseOrLookup( context, connection_settings, browse_options, display_values, hidden_values );
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"GetFieldValues Ex: {ex.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Works like GetFieldValues, but on Success it also writes the search form state back into
        /// the field settings.
        /// </summary>
        public ActionResult ShowBrowseDialog( IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values )
        {
            try
            {
                if( !_connector.CreateApiClient( context, connection_settings, out AccountsPayableOcrClient client ) )
                {
                    return ActionResult.Error;
                }

                var browse_options = LoadBrowseOptions( context, kfi_field_settings );
                var result = PerformFieldBrowseOrLookup( context, connection_settings, browse_options, display_values, hidden_values );

                // Success can come from a path that never opens the search window, such as Keep
                // Existing. The loaded values are then written back unchanged, except that a sort
                // direction other than "Ascending" or "Descending" is stored as null.
                if( result == ActionResult.Success )
                {
                    // save search form options after form has been opened
                    browse_options.SearchFormOptions.Save( kfi_field_settings );
                }

                return result;
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"ShowBrowseDialog Ex: {ex.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Placeholders in the query and in the extra filter are filled now from the context. The
        /// display and output formats stay as templates, because PerformFieldBrowseOrLookup fills
        /// them per result object.
        /// </summary>
        static BrowseOptions LoadBrowseOptions( IContext context, ISettings kfi_field_settings )
        {
            var browse_options = new BrowseOptions
            {
                LookupType = LookupTypeFromName( kfi_field_settings[ BROWSE_MODE ].Value ),
                PrimaryQuery = context.ReplacePlaceholders( kfi_field_settings[ PRIMARY_QUERY ].Value ),
                ResultType = kfi_field_settings[ PRIMARY_QUERY_RESULT_TYPE ].Value.GetValue<PrimaryQueryResultTypes>(),
                FallbackAction = kfi_field_settings[ PRIMARY_QUERY_FALLBACK_ACTION ].Value.GetValue<PrimaryQueryFallbackActions>(),
                ExistingValueAction = kfi_field_settings[ EXISTING_VALUE_ACTION ].Value.GetValue<ExistingValueActions>(),
                AdditionSearchFilter = context.ReplacePlaceholders( kfi_field_settings[ ADDITIONAL_SEARCH_FILTER ].Value ),
                DisplayValueFormat = kfi_field_settings[ DISPLAY_VALUE_FORMAT ].Value,
                HiddenValueFormat = kfi_field_settings[ HIDDEN_VALUE_FORMAT ].Value,
                DisplayAsList = kfi_field_settings[ DISPLAY_AS_LIST ].Checked
            };

            // The search window settings are loaded into the snapshot, so ShowSearchForm can start
            // from them and change them.
            browse_options.SearchFormOptions.Load( kfi_field_settings );

            return browse_options;
        }

        /// <summary>
        /// The field counts as having a value when its first display value is non-empty; an empty
        /// list counts as no value. With a value, ExistingValueAction picks the route. Without one,
        /// the primary query always runs. Only a Success result changes the output lists.
        /// </summary>
        ActionResult PerformFieldBrowseOrLookup( IContext context, ISettings connection_settings, BrowseOptions browse_options, List<string> display_values, List<string> hidden_values )
        {
            IEnumerable<object> search_results = null;
            // Starts as Cancel, so an ExistingValueAction outside the four cases leaves both lists
            // untouched and returns Cancel.
            var result = ActionResult.Cancel;

            if( !string.IsNullOrEmpty( display_values.FirstOrDefault() ) )
            {
                switch( browse_options.ExistingValueAction )
                {
                    case ExistingValueActions.KeepExisting:
                        return ActionResult.Success; // keep existing value, no lookup

                    case ExistingValueActions.ReplaceExisting:
                        result = ExecutePrimaryQuery( context, connection_settings, browse_options, out search_results );
                        break;

                    case ExistingValueActions.ShowAvailableItems:
                        result = ShowAvailableItems( context, connection_settings, browse_options, out search_results );
                        break;

                    case ExistingValueActions.ShowSearchForm:
                        result = ShowSearchForm( context, connection_settings, browse_options, null, out search_results );
                        break;
                }
            }
            else
            {
                // With no current value the primary query always runs, whatever
                // ExistingValueAction says.
                result = ExecutePrimaryQuery( context, connection_settings, browse_options, out search_results );
            }

            if( result == ActionResult.Success )
            {
                // need formatted values to order items
                var formatted_values = search_results.NonNull().Select( i => new Tuple<string, string>(
                        ObjectPlaceholderReplacer.Replace( context, browse_options.DisplayValueFormat, i ),
                        ObjectPlaceholderReplacer.Replace( context, browse_options.HiddenValueFormat, i )
                    ) ).OrderBy( formatted_value => formatted_value.Item1 ).ToList();

                // A successful route that selects nothing, such as the Ignore fallback, still
                // reaches here and clears the display values. So Replace Existing with a query
                // that finds nothing empties a field that had a value.
                display_values.Clear();
                display_values.AddRange( formatted_values.Select( i => i.Item1 ) );

                // With no output format, hidden_values keeps whatever the caller passed in.
                if( !string.IsNullOrEmpty( browse_options.HiddenValueFormat ) )
                {
                    hidden_values.Clear();
                    hidden_values.AddRange( formatted_values.Select( i => i.Item2 ) );
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the primary query if one is set, then applies the result type. When there is no
        /// query, or it finds nothing, the fallback action decides whether to list all items, open
        /// the search window or return nothing.
        /// </summary>
        ActionResult ExecutePrimaryQuery( IContext context, ISettings connection_settings, BrowseOptions browse_options, out IEnumerable<object> selected_items )
        {
            selected_items = null;

            try
            {
                IEnumerable<object> search_results = null;

                // if a primary query has been defined then execute it

                if( !string.IsNullOrEmpty( browse_options.PrimaryQuery ) )
                {
                    // The configured text becomes the $filter option of an OData query. For
                    // example, the help text's "BuyingDetails/ABN eq '<<F1>>'", after placeholder
                    // replacement in LoadBrowseOptions, becomes the $filter value.
                    var odata_query = ODataQuery.FromQueryString( $"$filter={browse_options.PrimaryQuery}" );

                    context.LogDebugMessage( LogLevel.Finest, "Executing primary query" );

                    var search_result = LookupItems( context, connection_settings, browse_options, odata_query, out search_results );

                    // A failed or cancelled lookup returns its result directly, with no fallback.
                    if( search_result != ActionResult.Success )
                    {
                        return search_result;
                    }
                }

                // Reached with no results when the query is empty, because search_results stays
                // null, or when the query returned nothing. Both cases go to the fallback below.
                if( search_results.NonNull().Any() )
                {
                    switch( browse_options.ResultType )
                    {
                        case PrimaryQueryResultTypes.FirstItem:
                            context.LogDebugMessage( LogLevel.Finest, "Returning first item" );

                            // Only the first item the service returned is kept. The display-text
                            // sort happens later, in PerformFieldBrowseOrLookup, over this single
                            // item.
                            selected_items = search_results.Take( 1 );
                            return ActionResult.Success;

                        default:
                            context.LogDebugMessage( LogLevel.Finest, "Returning all items" );

                            // Several matches without list display open the search window,
                            // preloaded with them, so the user picks one. For example, three
                            // matches with DisplayAsList false open the window, while the same
                            // three with DisplayAsList true are all returned.
                            if( !browse_options.DisplayAsList && search_results.Count() > 1 )
                            {
                                return ShowSearchForm( context, connection_settings, browse_options, search_results, out selected_items );
                            }

                            selected_items = search_results;
                            return ActionResult.Success;
                    }
                }

                switch( browse_options.FallbackAction )
                {
                    case PrimaryQueryFallbackActions.ShowAvailableItems:
                        return ShowAvailableItems( context, connection_settings, browse_options, out selected_items );

                    case PrimaryQueryFallbackActions.ShowSearchForm:
                        return ShowSearchForm( context, connection_settings, browse_options, null, out selected_items );

                    // The Ignore fallback reports Success with selected_items still null. The
                    // caller then clears the display values.
                    default:
                        context.LogDebugMessage( LogLevel.Finest, "No items to return" );

                        return ActionResult.Success;
                }
            }
            catch( AggregateException ex )
            {
                // Exceptions are checked in order after flattening. The first cancellation returns
                // Cancel at once, and any errors before it have already been logged. With no
                // cancellation, every inner error is logged and Error is returned.
                foreach( var i in ex.Flatten().InnerExceptions )
                {
                    if( i is OperationCanceledException )
                    {
                        context.LogDebugMessage( LogLevel.Finest, i.Message );
                        return ActionResult.Cancel;
                    }

                    context.LogException( LogLevel.Error, i );
                    context.LogUserErrorMessage( $"ExecutePrimaryQuery Ex: {i.Message}" );
                }

                return ActionResult.Error;
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"ExecutePrimaryQuery Ex: {ex.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Queries every item of the lookup type, limited only by the Additional Search Filter. The
        /// results go straight back as a list, or into the search window when list display is off.
        /// </summary>
        ActionResult ShowAvailableItems( IContext context, ISettings connection_settings, BrowseOptions browse_options, out IEnumerable<object> selected_items )
        {
            selected_items = null;

            try
            {
                var odata_query = new ODataQuery();
                AppendFilterToQueryBuilder( context, odata_query, browse_options.AdditionSearchFilter );

                IEnumerable<object> search_results = null;

                context.LogDebugMessage( LogLevel.Finest, "Searching for available items" );

                var result = LookupItems( context, connection_settings, browse_options, odata_query, out search_results );

                if( result != ActionResult.Success )
                {
                    return result;
                }
                else if( browse_options.DisplayAsList )
                {
                    context.LogDebugMessage( LogLevel.Finest, "Returning results as list" );

                    selected_items = search_results;
                    return ActionResult.Success;
                }

                // With list display off, the window opens preloaded with the items just fetched.
                // The result is then one chosen item or Cancel.
                return ShowSearchForm( context, connection_settings, browse_options, search_results, out selected_items );
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"ShowAvailableItems Ex: {ex.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Opens the search window for the lookup type and returns the one item the user chooses.
        /// Non-empty initial results preload the grid. Later searches in the window go through
        /// LookupItems, with the extra filter added. On acceptance, the chosen search field and
        /// sort are copied into browse_options.SearchFormOptions for ShowBrowseDialog to save.
        /// </summary>
        ActionResult ShowSearchForm( IContext context, ISettings connection_settings, BrowseOptions browse_options, IEnumerable<object> initial_search_results, out IEnumerable<object> selected_items )
        {
            selected_items = null;

            try
            {
                var view_model = LoadViewModel( browse_options.LookupType );

                // With null or empty initial results, the view model keeps the items it was
                // created with.
                if( initial_search_results != null && initial_search_results.Any() )
                {
                    view_model.Items = new ObservableCollection<object>( initial_search_results != null ? initial_search_results.ToList() : null );
                }

                view_model.AllowRefresh = false;
                // The saved search field is used when a field of that name exists, otherwise the
                // first one. A non-null but empty SearchFields list makes First throw, and the
                // catch below turns that into Error. The sort field follows the same rule.
                view_model.SelectedSearchField = view_model.SearchFields?.FirstOrDefault( x => string.Equals( x.Name, browse_options.SearchFormOptions.SearchField ) ) ?? view_model.SearchFields?.First();
                view_model.SortingDisplayMember = view_model.DisplayMembers?.FirstOrDefault( x => string.Equals( x.Name, browse_options.SearchFormOptions.SortField ) ) ?? view_model.DisplayMembers?.First();

                if( view_model.SortingDisplayMember != null )
                {
                    // The sort direction saved as a Windows Forms value is turned back into the
                    // OData sort order the view model uses.
                    view_model.SortingDisplayMember.SortOrder = SearchFormOptions.ConvertSortOrder( browse_options.SearchFormOptions.SortOrder );
                }

                var searchWindowPresenter = new SearchWindowPresenter<SearchWindowViewModel>( context, view_model );
                
                // The presenter calls this for each search made in the window. The Additional
                // Search Filter is added to each query, and a failed lookup gives the window null
                // instead of results.
                searchWindowPresenter.SearchFunction = ( odata_query, force_refresh ) =>
                {
                    AppendFilterToQueryBuilder( context, odata_query, browse_options.AdditionSearchFilter );

                    var result = LookupItems( context, connection_settings, browse_options, odata_query, out var search_results );

                    return result == ActionResult.Success ? search_results : null;
                };

                context.LogDebugMessage( LogLevel.Finest, $"Showing {view_model.WindowTitle} Window" );

                // The position setting object itself is passed in, not just its value.
                var dialog_result = DialogUtil.ShowSearchWindow( searchWindowPresenter, context, browse_options.SearchFormOptions.FormPosition,
                                                                 out object selected_item );

                // The dialog result is a nullable bool, so both false and null end as Cancel.
                if( dialog_result == true )
                {
                    browse_options.SearchFormOptions.SearchField = view_model.SelectedSearchField?.Name ?? browse_options.SearchFormOptions.SearchField;
                    browse_options.SearchFormOptions.SortField = view_model.SortingDisplayMember?.Name ?? browse_options.SearchFormOptions.SortField;
                    // With no sort column, the null sort order converts to None, which Save stores
                    // as a null direction.
                    browse_options.SearchFormOptions.SortOrder = SearchFormOptions.ConvertSortOrder( view_model.SortingDisplayMember?.SortOrder );

                    // The single chosen item is wrapped so that callers always receive a sequence.
                    selected_items = new[] { selected_item };
                    return ActionResult.Success;
                }

                return ActionResult.Cancel;
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"ShowSearchForm Ex: {ex.Message}" );

                return ActionResult.Error;
            }

            // Creates the search view model for the lookup type. Each LookupTypes value has its
            // own view model, so a new lookup type needs a case here as well as in LookupItems and
            // LookupTypeFromName.
            SearchWindowViewModel LoadViewModel( LookupTypes lookup_type )
            {
                switch( lookup_type )
                {
                    case LookupTypes.AvailablePurchaseOrder:
                        return new SearchPurchaseOrderViewModel();
                    case LookupTypes.AvailablePurchaseOrderLine:
                        return new SearchPurchaseOrderLineViewModel();
                    case LookupTypes.Creditor:
                        return new SearchCreditorViewModel();
                    case LookupTypes.GstCode:
                        return new SearchGstCodeViewModel();
                    case LookupTypes.HeldStatusCode:
                        return new SearchHeldStatusCodeViewModel();
                    case LookupTypes.Invoice:
                        return new SearchInvoiceViewModel();
                    case LookupTypes.Requisitioner:
                        return new SearchRequisitionerViewModel();
                    default:
                        throw new ArgumentException( $"Invalid lookup type '{browse_options.LookupType}'" );
                }
            }
        }

        /// <summary>
        /// An empty filter leaves the query unchanged. Otherwise the filter is added inside a
        /// group, joined by And to any existing filter. An existing condition from the search
        /// window therefore still applies, and an "or" inside the extra filter cannot loosen it.
        /// </summary>
        static void AppendFilterToQueryBuilder( IContext context, ODataQuery odata_query, string search_filter )
        {
            if( !string.IsNullOrEmpty( search_filter ) )
            {
                context.LogDebugMessage( LogLevel.Finest, $"Appending search filter: {search_filter}" );

                var writer = new FilterExpressionWriter( odata_query.Filter );

                // The And is written only when the query already has filter text. This avoids a
                // filter that starts with an operator.
                if( writer.Text.Length > 0 )
                {
                    writer.WriteLogicalOperator( LogicalOperators.And );
                }

                writer.WriteStartGroup();
                writer.Write( search_filter );
                writer.WriteEndGroup();

                // The combined text replaces the query's filter, so later calls on the same query
                // add to it again.
                odata_query.Filter = writer.Text;
            }
        }

        /// <summary>
        /// Creates an API client, calls the endpoint for the lookup type with the query's filter,
        /// order, top and skip, and blocks on the result. Success leaves the fetched objects in
        /// search_results. Error or Cancel leaves it null.
        /// </summary>
        ActionResult LookupItems( IContext context, ISettings connection_settings, BrowseOptions browse_options, ODataQuery odata_query, out IEnumerable<object> search_results )
        {
            context.LogDebugMessage( LogLevel.Finest, $"Executing query: {odata_query.Text}" );

            search_results = null;

            if( !_connector.CreateApiClient( context, connection_settings, out AccountsPayableOcrClient client ) )
            {
                return ActionResult.Error;
            }

            try
            {
                switch( browse_options.LookupType )
                {
                    case LookupTypes.AvailablePurchaseOrder:
                        // Reading .Result blocks on the task, so service and cancellation failures
                        // arrive wrapped in an AggregateException. The second .Result takes the
                        // items out of the response.
                        search_results = client.GetAvailablePurchaseOrdersTotalsAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.AvailablePurchaseOrderLine:
                        search_results = client.GetAvailablePurchaseOrdersAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.Creditor:
                        search_results = client.GetCreditorCategorySitesAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.GstCode:
                        search_results = client.GetGstCodesAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.HeldStatusCode:
                        // This endpoint takes no query arguments, so filter, order and paging from
                        // the query and the extra filter have no effect on held status codes.
                        search_results = client.GetHeldInvoiceStatusTypeCodesAsync( CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.Invoice:
                        search_results = client.GetInvoicesAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    case LookupTypes.Requisitioner:
                        search_results = client.GetRequisitionersAsync( odata_query.Filter, odata_query.OrderBy, odata_query.Top, odata_query.Skip, CancellationToken.None ).Result.Result;
                        break;
                    default:
                        throw new ArgumentException( $"Invalid lookup type '{browse_options.LookupType}'" );
                }

                context.LogDebugMessage( LogLevel.Finest, $"Search returned {search_results.NonNull().Count()} result(s)" );

                return ActionResult.Success;
            }
            catch( AggregateException ex )
            {
                // Handled as in ExecutePrimaryQuery: the first cancellation found returns Cancel,
                // and otherwise every inner error is logged and Error is returned.
                foreach( var i in ex.Flatten().InnerExceptions )
                {
                    if( i is OperationCanceledException )
                    {
                        context.LogDebugMessage( LogLevel.Finest, i.Message );
                        return ActionResult.Cancel;
                    }

                    context.LogException( LogLevel.Error, i );
                    context.LogUserErrorMessage( $"LookupItems Ex: {i.Message}" );
                }

                return ActionResult.Error;
            }
            catch( Exception ex )
            {
                context.LogException( LogLevel.Error, ex );
                context.LogUserErrorMessage( $"LookupItems Ex: {ex.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Turns a stored Browse Mode value back into a lookup type. Any text that is not one of
        /// the seven constants, including an empty value, throws ArgumentException.
        /// </summary>
        static LookupTypes LookupTypeFromName( string browse_mode )
        {
            switch( browse_mode )
            {
                case SELECT_AVAILABLE_PURCHASE_ORDER:
                    return LookupTypes.AvailablePurchaseOrder;
                case SELECT_AVAILABLE_PURCHASE_ORDER_LINE:
                    return LookupTypes.AvailablePurchaseOrderLine;
                case SELECT_CREDITOR:
                    return LookupTypes.Creditor;
                case SELECT_GST_CODE:
                    return LookupTypes.GstCode;
                case SELECT_HELD_STATUS_CODE:
                    return LookupTypes.HeldStatusCode;
                case SELECT_INVOICE:
                    return LookupTypes.Invoice;
                case SELECT_REQUISITIONER:
                    return LookupTypes.Requisitioner;
                default:
                    throw new ArgumentException( $"Invalid browse mode '{browse_mode}'" );
            }
        }

        /// <summary>
        /// Per-call snapshot of the field settings, filled by LoadBrowseOptions and passed down
        /// every route. Only its SearchFormOptions is changed after loading, by ShowSearchForm.
        /// </summary>
        class BrowseOptions
        {
            public LookupTypes LookupType { get; set; }
            public string PrimaryQuery { get; set; }
            public PrimaryQueryResultTypes ResultType { get; set; }
            public PrimaryQueryFallbackActions FallbackAction { get; set; }
            public ExistingValueActions ExistingValueAction { get; set; }
            public string AdditionSearchFilter { get; set; }
            public bool DisplayAsList { get; set; }
            public string DisplayValueFormat { get; set; }
            public string HiddenValueFormat { get; set; }

            /// <summary>
            /// Get-only, and created with the snapshot, so SearchFormOptions is never null and Load
            /// fills it in place.
            /// </summary>
            public SearchFormOptions SearchFormOptions { get; } = new SearchFormOptions();
        }

        /// <summary>
        /// Search window state that is kept between openings in the hidden field settings. Load
        /// runs when options are read; Save runs only from ShowBrowseDialog after Success.
        /// </summary>
        class SearchFormOptions
        {
            public ISetting FormPosition { get; set; }
            public string SearchField { get; set; }
            public string SortField { get; set; }
            public System.Windows.Forms.SortOrder SortOrder { get; set; }

            public void Load( ISettings settings )
            {
                // The setting object itself is kept rather than its text, and it is handed to
                // DialogUtil.ShowSearchWindow. Save does not write it.
                FormPosition = settings[ SEARCH_FORM_POSITION ];
                SearchField = settings[ SEARCH_FORM_SEARCH_FIELD ].Value;
                SortField = settings[ SEARCH_FORM_SORT_FIELD ].Value;

                // Only the exact texts "Ascending" and "Descending" are recognised. Anything else,
                // including empty or null, means no sort.
                switch( settings[ SEARCH_FORM_SORT_DIRECTION ].Value )
                {
                    case "Ascending":
                        SortOrder = System.Windows.Forms.SortOrder.Ascending;
                        break;
                    case "Descending":
                        SortOrder = System.Windows.Forms.SortOrder.Descending;
                        break;
                    default:
                        SortOrder = System.Windows.Forms.SortOrder.None;
                        break;
                }
            }

            public void Save( ISettings settings )
            {
                settings[ SEARCH_FORM_SEARCH_FIELD ].Value = SearchField;
                settings[ SEARCH_FORM_SORT_FIELD ].Value = SortField;

                switch( SortOrder )
                {
                    case System.Windows.Forms.SortOrder.Ascending:
                        settings[ SEARCH_FORM_SORT_DIRECTION ].Value = "Ascending";
                        break;
                    case System.Windows.Forms.SortOrder.Descending:
                        settings[ SEARCH_FORM_SORT_DIRECTION ].Value = "Descending";
                        break;
                    default:
                        // No sort is stored as null, which Load reads back as None.
                        settings[ SEARCH_FORM_SORT_DIRECTION ].Value = null;
                        break;
                }
            }

            /// <summary>
            /// Converts the view model's nullable OData sort order to the Windows Forms value that
            /// is stored. Null, or any other value, gives None.
            /// </summary>
            public static System.Windows.Forms.SortOrder ConvertSortOrder( SortOrder? sort_order )
            {
                switch( sort_order )
                {
                    default:
                        return System.Windows.Forms.SortOrder.None;
                    case OData.SortOrder.Ascending:
                        return System.Windows.Forms.SortOrder.Ascending;
                    case OData.SortOrder.Descending:
                        return System.Windows.Forms.SortOrder.Descending;
                }
            }

            /// <summary>
            /// The reverse conversion, used when the window opens. None, or any unlisted value,
            /// gives null, meaning no sort on the column.
            /// </summary>
            public static SortOrder? ConvertSortOrder( System.Windows.Forms.SortOrder sort_order )
            {
                switch( sort_order )
                {
                    default:
                        return null;
                    case System.Windows.Forms.SortOrder.Ascending:
                        return OData.SortOrder.Ascending;
                    case System.Windows.Forms.SortOrder.Descending:
                        return OData.SortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// Action to take when the field already has a display value. Each Description is the text
        /// offered in the Existing Value Action list.
        /// </summary>
        enum ExistingValueActions
        {
            [Description( "Keep Existing" )]
            KeepExisting,

            [Description( "Replace Existing" )]
            ReplaceExisting,

            [Description( "Show Available Items" )]
            ShowAvailableItems,

            [Description( "Show Search Form" )]
            ShowSearchForm
        };

        /// <summary>
        /// The seven kinds of record that can be browsed. Each is reached from a Browse Mode text
        /// through LookupTypeFromName, and each has a case in LoadViewModel and LookupItems.
        /// </summary>
        enum LookupTypes
        {
            AvailablePurchaseOrder,
            AvailablePurchaseOrderLine,
            Creditor,
            GstCode,
            HeldStatusCode,
            Invoice,
            Requisitioner
        }

        /// <summary>
        /// Action to take when the primary query is empty or finds nothing. Ignore returns Success
        /// without changing the selection.
        /// </summary>
        enum PrimaryQueryFallbackActions
        {
            [Description( "Ignore" )]
            Ignore,

            [Description( "Show Available Items" )]
            ShowAvailableItems,

            [Description( "Show Search Form" )]
            ShowSearchForm,
        }

        /// <summary>
        /// First Item keeps only the first match. All Items returns every match, or opens the
        /// search window when there are several and list display is off.
        /// </summary>
        enum PrimaryQueryResultTypes
        {
            [Description( "First Item" )]
            FirstItem,

            [Description( "All Items" )]
            AllItems,
        }
    }
}
