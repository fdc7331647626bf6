/*
 * Runs a configured object lookup query against the records manager client. The query string is
 * split on '/', with '~' passed as the escape character. Placeholders in each part are replaced
 * from the context, and the parts are parsed into an object type plus a chain of SearchFilters.
 * DoLookup and DoBrowse read the same four settings and both call ExecuteLookupQuery. DoLookup
 * returns every result, while DoBrowse keeps only the first. GetKfiFieldType makes the field
 * multi-line only in List mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
	[ActionDescriptor("LookupQuery", "Perform Lookup Query", Description = "Perform a Lookup Query.")]
	internal class KfiLookupQueryProvider : KfiBaseBrowseProvider, IKfiBrowse
	{
		public KfiLookupQueryProvider(Connector connector) : base(connector)
		{
		}

		private const string OBJECT_LOOKUP_QUERY_PARAM_ID = "ObjectLookupQuery";
		private const string QUERY_RESULT_FORMAT_PARAM_ID = "QueryResultFormat";
		private const string QUERY_RESULT_RETURN_PARAM_ID = "QueryResultReturn";
		private const string QUERY_MAX_RESULTS_PARAM_ID = "QueryMaxResults";

		private const string RESULT_RETURN_FIRST = "First";
		private const string RESULT_RETURN_DEFINITIVE = "Definitive";
		private const string RESULT_RETURN_LIST = "List";
		/// <summary>
		/// ReturnTypeParse and GetKfiFieldType compare against these values by exact string.
		/// </summary>
		private static readonly string[] RESULT_RETURN_OPTIONS = new[]
		{
			RESULT_RETURN_FIRST,
			RESULT_RETURN_DEFINITIVE,
			RESULT_RETURN_LIST
		};

		/// <summary>
		/// ExecuteLookupQuery matches these keywords case-insensitively when they appear between
		/// filters, and only from the second filter onward.
		/// </summary>
		private static class LogicalOperatorNames
		{
			public const string And = "And";
			public const string Or = "Or";

			public static IEnumerable<string> All()
			{
				return new[] { And, Or };
			}
		}

		/// <summary>
		/// Note that IsEqual's token is "Equals". A recognised token is stored on the filter
		/// exactly as written in the query, so "contains" keeps its lower case.
		/// </summary>
		private static class FilterOperatorNames
		{
			public const string Contains = "Contains";
			public const string ContainsWords = "ContainsWords";
			public const string IsEqual = "Equals";

			public static IEnumerable<string> All()
			{
				return new[] { Contains, ContainsWords, IsEqual };
			}
		}

		#region Kfi Methods

		public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			kfi_field_settings.AddTextSetting(
				OBJECT_LOOKUP_QUERY_PARAM_ID,
				"Object Lookup Query",
				"Specify the object lookup to use when 'Execute Query' browse mode (ie. \"Record/Number/<<F1>>\")",
				ConnectorTextBoxValidations.None,
				"", "", "");

			kfi_field_settings.AddTextSetting(
				QUERY_RESULT_FORMAT_PARAM_ID,
				"Query Result Format",
				"Specify the format to use for the result of the object lookup query (ie. \"Title = {Title}\")",
				ConnectorTextBoxValidations.None,
				"", "", "");

			kfi_field_settings.AddListSetting(
				QUERY_RESULT_RETURN_PARAM_ID,
				"Query Result Return",
				"Specify the type of result to be returned. To use the first result, select \"First\". "
				+ "If there's a possibility of multiple results, the \"Definitive\" option can be used; "
				+ "this will not allow a value to be input into the field as PriraTor will not know which one to select. "
				+ "The \"List\" option can be used to return all matching results; upto the limit defined by \"Max Results\"",
				ConnectorEditModes.Browse | ConnectorEditModes.Scan,
				RESULT_RETURN_FIRST,
				RESULT_RETURN_OPTIONS,
				"", "");

			// The field is validated as a positive integer with a default of "200". Both read
			// sites also pass 200 to ValueAsInt32.
			kfi_field_settings.AddTextSetting(
				QUERY_MAX_RESULTS_PARAM_ID,
				"Max Results",
				"Specify the Maximum number of results to be returned when \"Query Result Return\" is set to \"List\"",
				ConnectorTextBoxValidations.PositiveInteger, "200", "", "");

			return true;
		}

		protected override ActionResult DoLookup(IContext context, ISettings kfi_field_settings, Common.Connection connection,
			ref List<string> display_values, ref List<string> hidden_value)
		{
			string lookup_query = kfi_field_settings[OBJECT_LOOKUP_QUERY_PARAM_ID].Value;
			string result_format = kfi_field_settings[QUERY_RESULT_FORMAT_PARAM_ID].Value;
			// ReturnTypeParse maps any unrecognised value to First.
			var return_type = ReturnTypeParse(kfi_field_settings[QUERY_RESULT_RETURN_PARAM_ID].Value);
			var max_results = kfi_field_settings[QUERY_MAX_RESULTS_PARAM_ID].ValueAsInt32(200);

			// Clearing first means the query results replace whatever the list held; hidden_value
			// is not touched.
			display_values.Clear();
			display_values.AddRange(ExecuteLookupQuery(context, connection.ClientProxy, lookup_query, result_format, return_type, max_results));
			return ActionResult.Success;
		}

		public override ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			// Only the exact value "List" gives a multi-line field; any other value, including an
			// unset one, gives a text field.
			var allow_multiple = kfi_field_settings[QUERY_RESULT_RETURN_PARAM_ID].Value == RESULT_RETURN_LIST;
			field_type = allow_multiple ? KfiFieldTypes.MultiLineBrowseField : KfiFieldTypes.TextField;
			return ActionResult.Success;
		}
		#endregion Kfi Methods

		protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Common.Connection connection,
			string field_value, ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message)
		{
			string lookup_query = kfi_field_settings[OBJECT_LOOKUP_QUERY_PARAM_ID].Value;
			string result_format = kfi_field_settings[QUERY_RESULT_FORMAT_PARAM_ID].Value;
			var return_type = ReturnTypeParse(kfi_field_settings[QUERY_RESULT_RETURN_PARAM_ID].Value);
			var max_results = kfi_field_settings[QUERY_MAX_RESULTS_PARAM_ID].ValueAsInt32(200);

			// Only the first result is kept, whatever the return mode. A blank filter value makes
			// ExecuteLookupQuery return a single empty string, so the field then receives "".
			return_value = ExecuteLookupQuery(context, connection.ClientProxy, lookup_query, result_format, return_type, max_results).First();
			return ActionResult.Success;
		}

		/// <summary>
		/// Parses the query left to right. For example,
		/// "Record/Title/Contains/report/Or/Number/Equals/123" gives object type "Record" and two
		/// filters: Title Contains report, joined with And, and Number Equals 123, joined with Or.
		/// "Record/Number/123" gives a single filter with no operator.
		/// </summary>
		private List<string> ExecuteLookupQuery(IContext context, IRecordsManagerClient client_proxy,
			string lookup_query, string result_format, SearchResultReturnType return_type = SearchResultReturnType.First, int max_results = 200)
		{
			context.LogDebugMessage(LogLevel.Info, "Parsing lookup query: " + lookup_query);
			var search_query_params = lookup_query.SplitStringWithEscaping('/', '~').NonNull()
				.Select(param => SettingsUtil.ReplacePlaceholders(context, param, "", "", ""));

			// The minimum is three parts: object type, field and value.
			if (search_query_params.Count() < 3)
			{
				throw new Exception("Object lookup query must be formatted as {ObjectType}/{SearchField}/{SearchValue} or {ObjectType}/{TitleSearch}/{TextSearchType}/{SearchValue}");
			}
			var object_type = search_query_params.First();
			var search_filter = new List<SearchFilter>();

			// Index 0 is the object type. Each loop pass consumes two to four parts: an optional
			// logical operator, the field, an optional filter operator and the value.
			int i = 1;
			while (i < search_query_params.Count())
			{
				var filter = new SearchFilter();
				// Filters are joined with And unless an explicit "Or" precedes them.
				filter.LogicalOperator = LogicalOperators.And;

				// Because of the i > 1 test, a first field literally named "And" or "Or" is still
				// read as a field name.
				if (i > 1 && LogicalOperatorNames.All().Contains(search_query_params.ElementAt(i), StringComparer.InvariantCultureIgnoreCase))
				{
					var op = search_query_params.ElementAt(i);
					i++;

					if (string.Equals(op, LogicalOperatorNames.And, StringComparison.CurrentCultureIgnoreCase))
					{ filter.LogicalOperator = LogicalOperators.And; }
					else if (string.Equals(op, LogicalOperatorNames.Or, StringComparison.CurrentCultureIgnoreCase))
					{ filter.LogicalOperator = LogicalOperators.Or; }
				}

				filter.Field = search_query_params.ElementAt(i);
				i++;

				if (i >= search_query_params.Count())
				{
					throw new Exception($"Search query for field '{filter.Field}' has no operator or value expression");
				}

				// The operator is optional. If the next part is not an operator name, it is taken
				// as the value, and a value spelled like an operator is read as the operator
				// instead.
				if (FilterOperatorNames.All().Contains(search_query_params.ElementAt(i), StringComparer.InvariantCultureIgnoreCase))
				{
					filter.Operator = search_query_params.ElementAt(i);
					i++;
				}

				if (i >= search_query_params.Count())
				{
					throw new Exception($"Search query for field '{filter.Field}' has no value expression");
				}

				filter.Value = search_query_params.ElementAt(i);
				i++;

				// Special case for locations to correctly handle double escaped values as URI
				if (string.Equals(object_type, "LOCATION", StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(filter.Field, "URI", StringComparison.CurrentCultureIgnoreCase))
				{
					var URI = CommonFunctions.GetUriFromLocationString(filter.Value);
					filter.Value = URI.ToString();
				}

				// The blank test runs after the URI conversion above. A blank value abandons the
				// whole search: the client is never called and earlier filters are discarded.
				if (string.IsNullOrEmpty(filter.Value))
				{
					context.LogDebugMessage(LogLevel.Warning, $"Unable to perform search, the query value for field '{filter.Field}' is blank");
					return new List<string>() { "" };
				}

				search_filter.Add(filter);
			}

			// result_format, return_type and max_results are passed straight to the client. Any
			// log messages the proxy gathered are then written to the context.
			var result = client_proxy.SearchForObjectValue(object_type, search_filter, result_format, return_type, max_results);
			ProxyUtil.ProcessLogMessages(context, client_proxy);

			// Nulls become empty strings, and each CR, LF or tab becomes a space, so "A\r\nB"
			// becomes "A  B" with two spaces.
			return result.Select(x => Regex.Replace(x ?? "", @"[\r\n\t]", " ")).ToList();
		}

		/// <summary>
		/// The match is exact and case-sensitive; null or any other value yields First.
		/// </summary>
		private static SearchResultReturnType ReturnTypeParse(string return_type)
		{
			switch (return_type)
			{
				case RESULT_RETURN_FIRST: return SearchResultReturnType.First;
				case RESULT_RETURN_DEFINITIVE: return SearchResultReturnType.Definitive;
				case RESULT_RETURN_LIST: return SearchResultReturnType.List;
			}

			return SearchResultReturnType.First;
		}
	}
}
