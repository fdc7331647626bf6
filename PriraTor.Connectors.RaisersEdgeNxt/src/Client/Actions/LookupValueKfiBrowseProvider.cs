/*
 * Resolves a configured lookup query against the connector's API and fills a field's display and
 * hidden value lists. SettingDefinitions registers the query, list-mode and two format settings.
 * FieldReturnsHiddenData and GetKfiFieldType read those settings back to decide whether hidden
 * output exists and whether the field is a drop-down. GetFieldValues and ShowBrowseDialog each
 * build an ApiClientFactory from the connection settings, clear both output lists and delegate to
 * LookupValue. LookupValue splits the query into steps, fills placeholders, runs a LookupManager
 * and hands the results to KfiBrowseValueBuilder. Failures are logged, shown to the user as a
 * message and reported as ActionResult.Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
    [ActionDescriptor("LookupValue", "Lookup Value")]
    internal class LookupValueKfiBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Setting keys shared by registration and every later read, so a renamed key must change
        /// in both places at once.
        /// </summary>
        private const string LOOKUP_QUERY_PARAM_ID = "LookupQuery";
        private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        private readonly Connector _connector;

        public LookupValueKfiBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // NotEmpty validation keeps the query from being saved blank.
            kfi_field_settings.AddTextSetting(LOOKUP_QUERY_PARAM_ID, "Lookup Query", "Enter the lookup query that should be used to find the target item", ConnectorTextBoxValidations.NotEmpty);
            kfi_field_settings.AddCheckBoxSetting(DISPLAY_AS_LIST_PARAM_ID, "Display As List", "Display items in a drop down list", "true", "false", false);
            // The display format defaults to "{Id}", while the output format below has no default.
            // That makes hidden data opt-in.
            kfi_field_settings.AddBrowseSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"{Id}\")", ConnectorBrowseButtons.All, ConnectorEditModes.None, "{Id}");
            kfi_field_settings.AddBrowseSetting(HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{LookupId}\")", ConnectorBrowseButtons.None);

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Hidden values are reported only when the output format holds text, so a null or
            // empty setting gives false.
            returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // The checkbox alone picks the field type.
            if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
            {
                field_type = KfiFieldTypes.DropDownList;
            }
            else
            {
                field_type = KfiFieldTypes.Normal;
            }

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);

                // Both lists are cleared so only this call's results remain. Unlike
                // ShowBrowseDialog, this path always passes true for display_as_list, whatever the
                // checkbox says.
                display_values.Clear();
                hidden_values.Clear();

                // Lookup value
                return LookupValue(context, client_factory, true, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);

                // Here the checkbox decides how KfiBrowseValueBuilder arranges the results.
                bool display_as_list = kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked;

                display_values.Clear();
                hidden_values.Clear();

                return LookupValue(context, client_factory, display_as_list, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        private static ActionResult LookupValue(IContext context, ApiClientFactory client_factory, bool display_as_list, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // The query is split before placeholders are filled, so placeholder values
                // containing '/' stay within their step.
                string lookup_query = kfi_field_settings[LOOKUP_QUERY_PARAM_ID].Value;
                string display_value_format = kfi_field_settings[DISPLAY_VALUE_FORMAT].Value;
                string hidden_value_format = kfi_field_settings[HIDDEN_VALUE_FORMAT].Value;

                // Logs the raw query, before placeholders are filled.
                context.LogDebugMessage(LogLevel.Trace, "Executing lookup query '" + lookup_query + "'");

                // Each slash-separated segment becomes one lookup step, with '~' escaping a
                // literal slash. A '/' or '~' inside a <<placeholder>> is escaped first, so the
                // placeholder stays whole; placeholders are then replaced once per segment.
                string escaped_query = Regex.Replace(lookup_query ?? "", "<<[^<>]+>>", placeholder => Regex.Replace(placeholder.Value, "[/~]", "~$0"));
                // Select is deferred, so placeholders are filled only when the steps are
                // enumerated, which happens inside the lookup run rather than here.
                IEnumerable<string> steps = CommonFunctions.SplitStringWithEscaping(escaped_query, '/', '~').Select(part => context.ReplacePlaceholders(part));

                LookupQuery query = new LookupQuery(steps, 1, display_value_format, hidden_value_format);
                LookupManager lookup_manager = new LookupManager(context, client_factory);

                // Task.Run with .Result blocks this thread until the async lookup finishes. Any
                // failure surfaces as an AggregateException, caught below.
                IEnumerable<LookupResult> results = Task.Run(() => lookup_manager.Execute(query)).Result;

                // Count() enumerates the results once just for this trace line.
                context.LogDebugMessage(LogLevel.Trace, string.Format("Lookup returned {0} results", results.Count()));

                // Populate values from lookup query results
                KfiBrowseValueBuilder.PopulateValues(results, display_as_list, display_values, hidden_values);

                return ActionResult.Success;
            }
            catch (AggregateException ex)
            {
                // Flatten unwraps nested AggregateExceptions, so the user sees the message of the
                // underlying lookup failure rather than the generic wrapper text.
                Exception ex_inner = ex.Flatten().InnerException;

                context.LogException(LogLevel.Error, ex_inner);
                context.LogUserErrorMessage(ex_inner.Message);
                return ActionResult.Error;
            }

            catch (Exception ex)
            {
                // Catches everything else, such as failures while reading settings or building
                // values, and reports them the same way.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }
    }
}
