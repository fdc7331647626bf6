/*
 * Turns a SearchQuery tree into a slash-separated path for the repository's search. Each index
 * contributes its name followed by its conditions. Indexes are always joined with /and/, while
 * conditions inside an index or group use /and/ or /or/ as configured, and groups are wrapped in
 * bropen/…/brclose. A condition with no first value renders as empty and is dropped, and so is a
 * group left empty. For example, index "Clients" with Name equal to "Acme" gives
 * "Clients/Name/eq/Acme".
 */
using System;
using System.Linq;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
	internal class QueryBuilder
	{
		internal static string ToQueryString(SearchQuery search_query)
		{
			return string.Join("/and/", search_query.Conditions.Select(index_query =>
			{
				return IndexSearchQueryToString(index_query);
			}));
		}
		
		private static string IndexSearchQueryToString(IndexSearchQuery query)
		{
			var conditions = query.Conditions.Select(condition =>
			{
				return AnySearchConditionToString(condition);
			}).Where(condition_string => !string.IsNullOrEmpty(condition_string));
			
			// An index with no rendered conditions still appears, as just its name.
			if (!conditions.Any())
			{
				return query.IndexName;
			}
			
			var conditions_combined = string.Join(query.LogicalOperator == LogicalOperators.And ? "/and/" : "/or/", conditions);
			
			return $"{query.IndexName}/{conditions_combined}";
		}

		private static string AnySearchConditionToString(ISearchCondition condition)
		{
			if (condition is SearchConditions)
			{
				return SearchGroupToString(condition as SearchConditions);
			}

			if (condition is SearchCondition)
			{
				return SearchConditionToString(condition as SearchCondition);
			}

			throw new ArgumentException($"Condition type '{condition.GetType().Name}' is not supported");
		}

		private static string SearchGroupToString(SearchConditions group)
		{
			var packed = group.Conditions.Select(condition =>
			{
				return AnySearchConditionToString(condition);
			}).Where(condition_string => !string.IsNullOrEmpty(condition_string));

			if (!packed.Any())
			{
				return "";
			}
			
			var packed_combined = string.Join(group.LogicalOperator == LogicalOperators.And ? "/and/" : "/or/", packed);

			return $"bropen/{packed_combined}/brclose";
		}

		private static string SearchConditionToString(SearchCondition condition)
		{
			// Resolved before the empty-value check, so an unmapped comparison type throws even
			// for a condition that would be dropped. The date branch does not use it.
			var queryname = FieldComparisonTypeToName(condition.ComparisonOperator);
			var value = condition.Values?.ElementAtOrDefault(0);
			var query_string = "";

			// An empty first value drops the condition even when a second date is given. Only a
			// whitespace-only first value reaches the lteq branch below.
			if (String.IsNullOrEmpty(value))
			{
				return "";
			}

			switch (condition.FieldType)
			{
				case FieldTypes.FieldBoolean:
					// A value starting with T, Y or 1 in any letter case is true, so "yes" gives
					// true while "No" or "0" gives false.
					var is_true = Regex.IsMatch(value, @"^[TY1]", RegexOptions.IgnoreCase);

					query_string = $"{queryname}/{(is_true ? "true" : "false")}";
					break;
				
				// Both bounds give between/start/end, and only a start gives gteq/start. The
				// comparison operator is ignored for dates.
				case FieldTypes.FieldDate:
					var value_end = condition.Values?.ElementAtOrDefault<string>(1);

					if (String.IsNullOrWhiteSpace(value) == false && 
						String.IsNullOrWhiteSpace(value_end) == false)
					{
						query_string = $"between/{FormateDateString(value)}/{FormateDateString(value_end)}";
					}

					if (String.IsNullOrWhiteSpace(value) == false &&
						String.IsNullOrWhiteSpace(value_end))
					{
						query_string = $"gteq/{FormateDateString(value)}";
					}

					if (String.IsNullOrWhiteSpace(value) &&
						String.IsNullOrWhiteSpace(value_end) == false)
					{
						query_string = $"lteq/{FormateDateString(value_end)}";
					}

					break;
				
				case FieldTypes.FieldText:
					// Slashes are encoded so they do not split the path, so "A/B" is sent as
					// "A|{FS}|B".
					query_string = $"{queryname}/{EscapeString(value)}";
					break;
				
				default:
					query_string = $"{queryname}/{EscapeString(value)}";
					break;
			}


			// For example, field Surname with Begins and "Smi" gives "Surname/begins/Smi".
			return $"{condition.FieldName}/{query_string}";
		}

		internal static string EscapeString(string field_value)
		{
			if (!string.IsNullOrEmpty(field_value))
			{
				return field_value.Replace("/", "|{FS}|");
			}

			return field_value;
		}

		/// <summary>
		/// Parses using the current culture and emits yyyy-MM-dd. Text that does not parse throws
		/// instead of being sent.
		/// </summary>
		private static string FormateDateString(string date_string)
		{
			DateTime date = DateTime.Today;

			if (DateTime.TryParse(date_string, out date))
			{
				return date.ToString("yyyy-MM-dd");
			}

			throw new Exception("Failed to format date value");
		}

		/// <summary>
		/// Only these four operators have names, and any other value throws FormatException.
		/// </summary>
		private static string FieldComparisonTypeToName(FieldComparisonTypes comparison_type)
		{
			switch (comparison_type)
			{
				case FieldComparisonTypes.Begins:
					return "begins";

				case FieldComparisonTypes.Contains:
					return "contains";

				case FieldComparisonTypes.Equals:
					return "eq";

				case FieldComparisonTypes.NotEquals:
					return "neq";
			}

			throw new FormatException("Unknown comparison type");
		}
	}
}
