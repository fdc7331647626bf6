/*
 * Looks up a single classification through the connector's client proxy and turns it into display
 * and output text for a field. The settings hold a query template, a match condition and two
 * format strings. ShowBrowseDialog reads them, expands <<...>> placeholders from the context with
 * escaping, runs the search, and formats the first hit by replacing {Property} tokens. A
 * connection is requested only after both required settings pass validation, and it is released in
 * a finally block, so every path past that point returns it. Values are produced only on demand
 * through ShowBrowseDialog; GetFieldValues throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    [ActionDescriptor("ClassificationLookup", "Lookup Classification", Description = "Lookup a classification using a search filter string.")]

    // ReSharper disable once UnusedMember.Global
    internal class ClassificationLookupProvider : IKfiBrowse
    {
        private const string SEARCH_QUERY = "SearchQuery";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        private const string MATCH_CONDITION = "MatchCondition";
        /// <summary>
        /// Choices for the Match Condition list. Referring to constants declared after it works
        /// because const values are fixed at compile time.
        /// </summary>
        private static readonly string[] MATCH_CONDITIONS = { MATCH_FIRST, MATCH_SINGLE_ONLY };
        private const string MATCH_FIRST = "First";
        private const string MATCH_SINGLE_ONLY = "Single Only";

        private readonly Connector _connector;

        public ClassificationLookupProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(SEARCH_QUERY, "Search Query",
                "The Classification search string (e.g. \"title=\"<<F1>>\" and recordType[name=Document]\"). Placeholder substitutions will be escaped as string literals.");
            // The list is read-only and defaults to First. ShowBrowseDialog treats any value other
            // than the exact Single Only string as First.
            setting_definitions.AddListSetting(MATCH_CONDITION, "Match Condition",
                "Specify the match condition:\n\n" +
                "• First = Select the first result when one or more results are found\n" +
                $"• {MATCH_SINGLE_ONLY} - Select exactly one result only.", ConnectorEditModes.ReadOnly, MATCH_FIRST,
                MATCH_CONDITIONS);
            // The display format defaults to {Title}. ShowBrowseDialog refuses to run if it is
            // empty.
            setting_definitions.AddTextSetting(DISPLAY_VALUE_FORMAT, "Display Value Format",
                "Specify the format to use for the display value returned from the selected item (e.g. \"{Title}\")",
                ConnectorTextBoxValidations.None, "{Title}");
            // The output format has no default. When it is left empty, no hidden value is produced
            // and FieldReturnsHiddenData reports false.
            setting_definitions.AddTextSetting(HIDDEN_VALUE_FORMAT, "Output Value Format",
                "Specify the format to use for the output value returned from the selected item (e.g. \"{Uri}\")");
            
            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings,
            out bool returns_hidden_data)
        {
            // Reports hidden data exactly when an output format is set, which matches
            // ShowBrowseDialog: it only adds to hidden_values in that case.
            returns_hidden_data = !string.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values,
            List<string> hidden_values)
        {
            // Not called as this is an 'on demand' value provider. See FieldReturnsHiddenData above.
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Always one line, since at most one classification is ever formatted.
            field_type = KfiFieldTypes.SingleLine;

            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values,
            List<string> hidden_values)
        {
            var search_query_template = kfi_field_settings[SEARCH_QUERY].Value;
            // Both checks run before connecting, so these early returns have no connection to
            // release.
            if (string.IsNullOrEmpty(search_query_template))
            {
                context.LogDebugMessage(LogLevel.Warning, "A valid search filter is required");
                context.LogUserErrorMessage("A valid search query is required");
                return ActionResult.Error;
            }

            var display_value_format = kfi_field_settings[DISPLAY_VALUE_FORMAT].Value;
            if (string.IsNullOrEmpty(display_value_format))
            {
                context.LogDebugMessage(LogLevel.Warning, "A valid display filter is required");
                context.LogUserErrorMessage("A valid display format is required");
                return ActionResult.Error;
            }

            // A failed connect returns before the try block, so the finally release below only
            // ever sees a connection that was obtained.
            if (!_connector.GetConnection(context, connection_settings, out var connection, out var status_message))
            {
                context.LogUserErrorMessage($"Connect failed - {status_message}");
                return ActionResult.Error;
            }

            try
            {
                var match_single_only = kfi_field_settings[MATCH_CONDITION].Value == MATCH_SINGLE_ONLY;

                // In order to ensure we escape any placeholders we need to do it manually as we need to escape them as literal strings
                var search_query = ReplacePlaceholdersWithEscaping(kfi_field_settings[SEARCH_QUERY].Value ?? "", context);

                var query_for_display_value = kfi_field_settings[DISPLAY_VALUE_FORMAT].Value;
                var query_for_hidden_value = kfi_field_settings[HIDDEN_VALUE_FORMAT].Value;
                // Under Single Only, asking for two results is enough to tell one match from
                // several. For example, a query matching five classifications returns 2 rows under
                // Single Only and 1 under First.
                var max_results = match_single_only ? 2 : 1;

                // Stays null if the search throws. The exception then passes through the finally
                // to the outer catch, so IsSuccess is never read on null.
                ClientResult<List<ClassificationInfo>> result = null;
                try
                {
                    result = connection.ClientProxy.SearchForClassifications(search_query, max_results);
                }
                finally
                {
                    // Runs even if the search throws, so the proxy's log messages reach the
                    // context before the outer catch logs the exception.
                    ProxyUtil.ProcessLogMessages(context, connection.ClientProxy);
                }

                if (!result.IsSuccess)
                {
                    context.LogUserErrorMessage(result.Error.Message);
                    return ActionResult.Error;
                }

                // The lists are cleared only after a successful search. On any earlier error
                // return they keep whatever the caller passed in.
                display_values.Clear();
                hidden_values.Clear();

                if (result.Value.Count > 0)
                {
                    // Two results under Single Only means the match is ambiguous. A warning is
                    // logged and the method still returns Success with both lists empty.
                    if (match_single_only && result.Value.Count > 1)
                    {
                        context.LogDebugMessage(LogLevel.Warning,
                            "Cannot match Single Only as multiple classifications were found. Returning no result");
                    }
                    else
                    {
                        var classification = result.Value.First();

                        context.LogDebugMessage(LogLevel.Info, $"Found classification {classification.Uri}");

                        // Exactly one display value is added. The hidden list gets its single
                        // entry only when an output format is configured.
                        display_values.Add(ReplaceClassificationPropertyPlaceholders(context, query_for_display_value, classification));
                        if (!string.IsNullOrEmpty(query_for_hidden_value))
                        {
                            hidden_values.Add(ReplaceClassificationPropertyPlaceholders(context, query_for_hidden_value, classification));
                        }
                    }
                }

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"Lookup Classification error - {ex.Message}");

                return ActionResult.Error;
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Expands each distinct &lt;&lt;...&gt;&gt; placeholder through the context, then puts a
        /// backslash before double quotes, commas and backslashes in the substituted value. For
        /// example, if &lt;&lt;F1&gt;&gt; resolves to Smith, "J", then title="&lt;&lt;F1&gt;&gt;"
        /// becomes title="Smith\, \"J\"". Text outside placeholders is never escaped.
        /// </summary>
        private static string ReplacePlaceholdersWithEscaping(string input_text, IContext context)
        {
            // First extract all the placeholders in the text
            var placeholders =
                Regex.Matches(input_text, @"<<[^>]+>>")
                    .Cast<Match>()
                    .Select(match => match.Value)
                    .Distinct(StringComparer.Ordinal);

            var result_text = input_text;

            // Now replace each placeholder with its escaped replacement
            foreach (var place_holder in placeholders)
            {
                // Each placeholder is resolved on its own, so only the context's value is escaped.
                // Duplicates were removed above, and string.Replace substitutes every occurrence
                // in one pass.
                var replacement_text = context.ReplacePlaceholders(place_holder);

                // The character class matches a double quote, a comma or a backslash; $&
                // re-inserts the matched character after the added backslash.
                replacement_text = Regex.Replace(replacement_text, "([\",\\\\])", @"\$&");

                result_text = result_text.Replace(place_holder, replacement_text);
            }

            return result_text;
        }


        /// <summary>
        /// Replaces every {Name} token with the matching classification property. For example,
        /// "{Title} ({IdNumber})" yields the title followed by the id number in brackets; text
        /// outside braces is copied unchanged.
        /// </summary>
        private static string ReplaceClassificationPropertyPlaceholders(ILogger log, string input_text, IClassificationInfo classification)
        {
            return Regex.Replace(input_text, @"\{([^\}]+)\}",
                match => GetClassificationPropertyValue(log, classification, match.Groups[1].Value));
        }

        /// <summary>
        /// Names match case-insensitively, so {uri}, {Uri} and {URI} all give the Uri. Only
        /// IdNumber, Name, Title and Uri are known; any other name logs a warning and returns null.
        /// </summary>
        private static string GetClassificationPropertyValue(ILogger log, IClassificationInfo classification, string property_name)
        {
            log.LogDebugMessage(LogLevel.Trace, $"Getting classification property: {property_name}");

            switch (property_name.ToUpperInvariant())
            {
                case "IDNUMBER":
                    return classification.IdNumber;
                case "NAME":
                    return classification.Name;
                case "TITLE":
                    return classification.Title;
                case "URI":
                    return classification.Uri.ToString();
                default:
                    log.LogDebugMessage(LogLevel.Warning, $"Could not find property '{property_name}'");
                    return null;
            }
        }
    }
}
