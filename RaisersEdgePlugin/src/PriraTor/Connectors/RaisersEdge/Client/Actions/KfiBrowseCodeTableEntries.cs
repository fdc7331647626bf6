/*
 * Exposes code table entries as a selectable list for a field. SettingDefinitions declares which
 * table to read, the short-name and active-only flags, and two format templates. GetFieldValues
 * opens a session through the connector and maps the chosen table name to a table number.
 * GetTableEntries fetches that table as a two-dimensional array, and FormatLookupResult turns each
 * entry into a display/hidden pair by filling in the templates. Any failure on this path is logged
 * and reported as ActionResult.Error rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.RaisersEdge.Library.Lookups;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using DRAVOLIN;
using Core = PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    [ActionDescriptor("CodeTableEntries", "Select Table Entry", Description = "Select a code table entry.")]
    internal class KfiBrowseCodeTableEntries : IKfiBrowse 
    {
        private const string TABLE_NAME = "TableName";
        private const string USE_SHORT_NAME = "UseShortName";
        private const string ACTIVE_ONLY = "Active Only";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";

        private const string ACTION_LETTERS = "Action Letters";
        private const string APPEAL_LETTERS = "Appeal Letters";
        private const string CONSTITUENT_CODES = "Constituent Codes";
        private const string CONSTITUENT_LETTERS = "Constituent Letters";
        private const string GIFT_CODES = "Gift Codes";
        private const string GIFT_LETTERS = "Gift Letters";
        private const string GIFT_SUBTYPES = "Gift SubTypes";
        private const string PHONE_TYPES = "Phone Types";
        private const string SOLICIT_CODES = "Solicit Codes";
        private const string SOLICITOR_TYPES = "Solicitor Types";

        private readonly Connector _connector;
        /// <summary>
        /// The keys are the names offered in the Table Name list, and GetFieldValues resolves the
        /// chosen name back to a table number here, so adding a table only needs a new entry.
        /// </summary>
        private readonly Dictionary<string, ECodeTableNumbers> _tables = new Dictionary<string, ECodeTableNumbers>
        {
            {ACTION_LETTERS, ECodeTableNumbers.tbnumActionLetters },
            {APPEAL_LETTERS, ECodeTableNumbers.tbnumAppealLetters },
            {CONSTITUENT_CODES, ECodeTableNumbers.tbnumConstituencies },
            {CONSTITUENT_LETTERS, ECodeTableNumbers.tbnumConstituentLetters },
            {GIFT_CODES, ECodeTableNumbers.tbnumGiftSubTypes },
            {GIFT_LETTERS, ECodeTableNumbers.tbnumGiftLetters },
            {GIFT_SUBTYPES, ECodeTableNumbers.tbnumGiftSubTypes },
            {PHONE_TYPES, ECodeTableNumbers.tbnumPhoneTypes },
            {SOLICIT_CODES, ECodeTableNumbers.tbnumSolicitCode },
            {SOLICITOR_TYPES, ECodeTableNumbers.tbnumSolicitorType }
        };

        public KfiBrowseCodeTableEntries(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddListSetting(TABLE_NAME, "Table Name", "The table to query", ConnectorEditModes.ReadOnly, CONSTITUENT_CODES, _tables.Keys.ToList());
            kfi_field_settings.AddCheckBoxSetting(USE_SHORT_NAME, "Use Short Name", "Use short name for code table entries", "true", "false", false);
            kfi_field_settings.AddCheckBoxSetting(ACTIVE_ONLY, ACTIVE_ONLY, "Only return active table entries.", "true", "false", checked_by_default: true);
            // Placeholders are matched case-insensitively, so "{NAME}" in the help text and the
            // "{Name}" default select the same field.
            kfi_field_settings.AddTextSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"{NAME}\")", default_value: "{Name}", validation: ConnectorTextBoxValidations.None);
            kfi_field_settings.AddTextSetting(HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{ID}\")", default_value: "{Id}", validation: ConnectorTextBoxValidations.None);
            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // An empty hidden format counts as "no hidden data"; the formatter would then produce
            // an empty string for every entry.
            returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);
            return ActionResult.Success;
        }
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.SimpleListOnly;
            return ActionResult.Success;
        }
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                if (!_connector.GetOrCreateSession(context, connection_settings, out var session))
                {
                    return ActionResult.Error;
                }

                var table_name = kfi_field_settings[TABLE_NAME].Value;
                var use_short_name = kfi_field_settings[USE_SHORT_NAME].Checked;
                var active_only_flag = kfi_field_settings[ACTIVE_ONLY].Checked;
                var display_value_format = kfi_field_settings[DISPLAY_VALUE_FORMAT].Value;
                var hidden_value_format = kfi_field_settings[HIDDEN_VALUE_FORMAT].Value;
                // An unmapped name throws so that the catch below logs it and shows the message to
                // the user. Because this check comes before the lists are cleared, their previous
                // contents survive a failed session or a bad name.
                if (!_tables.TryGetValue(table_name, out var table_number))
                {
                    throw new Exception("Could not find table number mapping for name '" + table_name + "'");
                }

                display_values.Clear();
                hidden_values.Clear();

                // GetTableEntries returns a materialised list when data exists, so the two Selects
                // below read the same formatted results and do not re-run the formatting. The
                // display and hidden lists stay aligned by index.
                var table_data = GetTableEntries(context, session, table_number, use_short_name, active_only_flag, display_value_format, hidden_value_format);
                display_values.AddRange(table_data.Select(i => i.DisplayValue));
                hidden_values.AddRange(table_data.Select(i => i.HiddenValue));

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(Core.LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Not supported.
            throw new NotSupportedException();
        }
        /// <summary>
        /// The IContext passed in serves as the logger. active_only is a by-value parameter, so
        /// passing it by ref to the server cannot change the caller's flag.
        /// </summary>
        private IEnumerable<LookupResult> GetTableEntries(Core.ILogger logger, Library.RESession session, ECodeTableNumbers table_number, bool use_short_name, bool active_only, string display_value_format, string hidden_value_format)
        {
            logger.LogDebugMessage(Core.LogLevel.Finer, $"Getting code table data entries: TableNumber={table_number}");

            object[,] table_data = session.CodeTablesServer.CodeTableGetDataArray(table_number, use_short_name, ref active_only);
            if (table_data != null)
            {
                // The first dimension holds an entry's fields (index 0 is the ID, index 1 the
                // name). The second dimension indexes entries, so the entry count comes from the
                // second upper bound.
                var rows = table_data.GetUpperBound(0) + 1;
                var columns = table_data.GetUpperBound(1) + 1;

                logger.LogDebugMessage(Core.LogLevel.Info, $"Found {columns} table data entries. Columns={rows}");

                // Each index along the second dimension becomes one LookupResult. For example, an
                // array with upper bounds (1, 2) yields three entries.
                return Enumerable.Range(0, columns).Select(row_index => FormatLookupResult(table_data, row_index, display_value_format, hidden_value_format)).ToList();
            }

            logger.LogDebugMessage(Core.LogLevel.Finer, "No table entries found");

            // A null array is treated as an empty table, so GetFieldValues still succeeds and
            // leaves both lists empty.
            return Enumerable.Empty<LookupResult>();
        }

        private LookupResult FormatLookupResult(object[,] table_data, int row_index, string display_value_format, string hidden_value_format)
        {
            // The evaluator receives the text between the braces (group 1) and replaces the whole
            // "{...}" token with that field of the current entry. Text outside braces is kept as
            // written, and "{}" is left literal because the pattern needs at least one character
            // inside.
            MatchEvaluator lookup = (Match match) =>
            {
                return GetTableEntryPropertyValue(table_data, row_index, match.Groups[1].Value);
            };
            // For example, the format "{Name} ({Id})" applied to an entry with ID 5 and name
            // "Major" gives "Major (5)".
            return new LookupResult()
            {
                DisplayValue = Regex.Replace(display_value_format, "\\{([^\\}]+)\\}", lookup, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(hidden_value_format, "\\{([^\\}]+)\\}", lookup, RegexOptions.IgnoreCase)
            };
        }

        private string GetTableEntryPropertyValue(object[,] table_data, int row_index, string property_name)
        {
            // NonNull guards the call to ToUpperInvariant, which makes "id", "Id" and "ID"
            // equivalent.
            switch (property_name.NonNull().ToUpperInvariant())
            {
            case "ID": 
                return Convert.ToString(table_data.GetValue(0, row_index));
            case "NAME": 
                return Convert.ToString(table_data.GetValue(1, row_index));
            default: 
                // An unknown placeholder such as "{Code}" aborts the whole lookup. GetFieldValues
                // catches the exception and returns Error with this message.
                throw new Exception($"Table return field '{property_name}' is not supported");
            }
        }
    }
}
