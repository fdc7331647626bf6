/*
 * Exposes a connector lookup as a field that either shows a drop-down list or opens a browse
 * dialog. SettingDefinitions registers four settings: a list checkbox, the lookup query, a display
 * format and an output format. GetKfiFieldType and FieldReturnsHiddenData read those settings to
 * choose the field's shape and say whether hidden values exist. GetFieldValues and
 * ShowBrowseDialog both get a session from the connector and pass it to LookupValue, which refills
 * the caller's display and hidden lists as matching pairs.
 */
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Lookups;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    [ActionDescriptor( "LookupValues", "Lookup Values", Description = "Lookup entity property values." )]
    internal class KfiBrowseLookupValues : IKfiBrowse
    {
        private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        private const string LOOKUP_QUERY_PARAM_ID = "LookupQuery";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        /// <summary>
        /// These are the stored values of the checkbox setting; the field type is decided from its
        /// Checked state.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        /// <summary>
        /// Supplies the session for each lookup; the constructor rejects null, so it is never null
        /// here.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseLookupValues( Connector connector )
        {
            _connector = connector ?? throw new ArgumentNullException( nameof( connector ) );
        }

        public Boolean SettingDefinitions( IContext context, ISettings kfi_field_settings )
        {
            kfi_field_settings.AddCheckBoxSetting( DISPLAY_AS_LIST_PARAM_ID, "Display As List", "Check this option to display items in a drop down list when browsing for Appeals, Funds, or Packages", CHECKED_VALUE, UNCHECKED_VALUE, false, "", "" );
            kfi_field_settings.AddTextSetting( LOOKUP_QUERY_PARAM_ID, "Lookup Query", "Enter the lookup query that should be used to find the target item", ConnectorTextBoxValidations.None, "", "", "" );
            kfi_field_settings.AddBrowseSetting( DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"Name:{FirstName}\")", ConnectorBrowseButtons.None, ConnectorEditModes.None, "", null, "" );
            kfi_field_settings.AddBrowseSetting( HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{FirstName}\")", ConnectorBrowseButtons.None, ConnectorEditModes.None, "", null, "" );

            return true;
        }

        public ActionResult FieldReturnsHiddenData( IContext context, ISettings connection_settings, ISettings kfi_field_settings, out Boolean returns_hidden_data )
        {
            // Hidden data exists only when an output format is set, so "{FirstName}" gives true
            // and an empty format gives false.
            returns_hidden_data = !String.IsNullOrEmpty( kfi_field_settings[ HIDDEN_VALUE_FORMAT ].Value );
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType( IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type )
        {
            // Checked gives a simple list with no dialog; unchecked gives a browse dialog with no
            // list.
            field_type = kfi_field_settings[ DISPLAY_AS_LIST_PARAM_ID ].Checked ? KfiFieldTypes.SimpleListOnly : KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues( IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<String> display_values, List<String> hidden_values )
        {
            try
            {
                // When no session can be had, Failure is returned before LookupValue runs, so the
                // caller's lists are left untouched.
                if ( !_connector.GetOrCreateSession( context, connection_settings, out RESession session ) )
                    return ActionResult.Failure;

                return LookupValue( context, session, kfi_field_settings, display_values, hidden_values );
            }
            catch ( Exception ex )
            {
                // Any exception from the session or the lookup is logged in full, and its message
                // is shown to the user as Failure. The lists may already have been cleared by
                // then.
                context.LogException( LogLevel.Error, ex, false );
                context.LogUserErrorMessage( ex.Message );
                return ActionResult.Failure;
            }
        }

        public ActionResult ShowBrowseDialog( IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<String> display_values, List<String> hidden_values )
        {
            try
            {
                if ( !_connector.GetOrCreateSession( context, connection_settings, out RESession session ) )
                    return ActionResult.Failure;

                // Runs the same lookup as GetFieldValues, so the list and the dialog give the same
                // results for the same settings.
                return LookupValue( context, session, kfi_field_settings, display_values, hidden_values );
            }
            catch ( Exception ex )
            {
                context.LogException( LogLevel.Error, ex, false );
                context.LogUserErrorMessage( ex.Message );
                return ActionResult.Failure;
            }
        }

        private static ActionResult LookupValue( IContext context, RESession session, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values )
        {
            // Both lists are cleared first so that they hold only this lookup's results.
            display_values.Clear();
            hidden_values.Clear();

            // Placeholders in the whole query are replaced here, and this is the form written to
            // the trace log.
            var lookupQuery = context.ReplacePlaceholders( kfi_field_settings[ LOOKUP_QUERY_PARAM_ID ].Value );
            var displayValueFormat = kfi_field_settings[ DISPLAY_VALUE_FORMAT ].Value;
            var outputValueFormat = kfi_field_settings[ HIDDEN_VALUE_FORMAT ].Value;

            context.LogDebugMessage( LogLevel.Trace, "Executing lookup query '" + lookupQuery + "'" );

            // The query is split at '/' with '~' passed as the escape character, and placeholders
            // are replaced again in each segment. Both format settings are passed through
            // unchanged.
            LookupQuery query = new LookupQuery( lookupQuery.SplitStringWithEscaping( '/', '~' ).Select( part => context.ReplacePlaceholders( part ) ), 1, displayValueFormat, outputValueFormat );

            var results = new LookupManager( context, session ).Execute( query );

            context.LogDebugMessage( LogLevel.Trace, "Lookup returned {0} results", results.Count() );

            // An empty result still returns Success, with both lists left empty.
            if ( results.Any() )
            {
                // Both lists are filled from the same results in the same order, so entry i of
                // display_values pairs with entry i of hidden_values.
                display_values.AddRange( results.Select( i => i.DisplayValue ) );
                hidden_values.AddRange( results.Select( i => i.HiddenValue ) );
            }

            return ActionResult.Success;
        }
    }
}
