/*
 * Turns a SearchQuery into a CMIS query condition string. Only the first index query is converted.
 * Its conditions and nested groups are rendered recursively, conditions with no value are dropped,
 * and the rest are joined by the group's AND or OR. The is_document_search flag is passed down the
 * whole tree: for metadata searches it adds an index number filter on the outer query and a level
 * number filter inside each condition, and for document searches it leaves both out. Each field
 * type family has its own formatter, which throws on comparisons it does not support.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    static class QueryBuilder
    {
        const string IndexNumberField = "cmis:indexnumber";
        const string IndexLevelField = "cmis:levelNumber";

        /// <summary>
        /// First throws when the query has no index conditions, so callers must supply at least
        /// one.
        /// </summary>
        internal static string ToQueryString(this SearchQuery search_query, bool is_document_search)
        {
            // Only the first index query is used
            var index = search_query.Conditions.First();
            return IndexQueryToString(index, is_document_search);
        }

        private static string IndexQueryToString(IndexSearchQuery query, bool is_document_search)
        {
            // Conditions that render as empty text are filtered out before joining. With And,
            // conditions A and B on a metadata search of index 'I-5' give 'cmis:indexnumber = 5
            // AND (A AND B)'. With no conditions left, the result is just 'cmis:indexnumber = 5'.
            var conditions = query.Conditions.Select(condition => AnySearchConditionToString(condition, is_document_search)).Where(condition_string => !string.IsNullOrEmpty(condition_string));
            var query_string = string.Join(query.LogicalOperator == LogicalOperators.And ? " AND " : " OR ", conditions);
            if (conditions.Count() > 1)
            {
                // If there are multiple joined query conditions then wrap in brackets
                query_string = "(" + query_string + ")";
            }
            // If searching metadata add name
            if (!is_document_search)
            {
                // The index number is the second dash-separated part of IndexName, so 'I-5' gives
                // '5' and 'a-7-b' gives '7'. A name without a dash throws an index out of range
                // exception.
                var index_name = query.IndexName.Split('-')[1];
                return string.IsNullOrEmpty(query_string) ? $"{IndexNumberField} = {index_name}" : $"{IndexNumberField} = {index_name} AND {query_string}";
            }
            return query_string;
        }

        /// <summary>
        /// For conditions and condition groups
        /// </summary>
        private static string AnySearchConditionToString(ISearchCondition condition, bool is_document_search)
        {
            // Groups are checked before single conditions, and any other ISearchCondition
            // implementation throws rather than being ignored.
            if (condition is SearchConditions condition_group)
            {
                return SearchGroupToString(condition_group, is_document_search);
            }
            if (condition is SearchCondition simple_condition)
            {
                return SearchConditionToString(simple_condition, is_document_search);
            }
            throw new ArgumentException($"Search condition type '{condition.GetType().Name}' is not supported");
        }

        private static string SearchGroupToString(SearchConditions group, bool is_document_search)
        {
            // A group whose children all render empty yields an empty string, so its parent drops
            // it. Otherwise the group is bracketed, even when it has a single child.
            var conditions = group.Conditions.Select(condition => AnySearchConditionToString(condition, is_document_search)).Where(condition_string => !string.IsNullOrEmpty(condition_string));
            // If there are no conditions after parsing then return empty
            if (!conditions.Any())
            {
                return "";
            }
            string join_text = group.LogicalOperator == LogicalOperators.And ? " AND " : " OR ";
            return "(" + string.Join(join_text, conditions) + ")";
        }

        private static string SearchConditionToString(SearchCondition condition, bool is_document_search)
        {
            var condition_value = condition.Values?.FirstOrDefault();
            // Only the first value is used. A missing or empty value makes the condition drop out
            // of the query rather than fail, so the formatters below only ever see a non-empty
            // value.
            if (string.IsNullOrEmpty(condition_value))
            {
                return "";
            }

            var search = new StringBuilder();

            // Only add index level for metadata queries - exclude it from document queries
            if (!is_document_search)
            {
                // For metadata searches each condition is wrapped with its view level. For
                // example, level 2 with a text Equals on Name for 'x' gives '( cmis:levelNumber =
                // 2 AND Name = 'x')'.
                search.Append("( ");
                search.Append($"{IndexLevelField} = {condition.ViewLevel}");
                search.Append(" AND ");
            }
            // Apply different rules for different field type searching
            switch (condition.FieldType)
            {
                case FieldTypes.FieldText:
                    AppendTextCondition(condition, search);
                    break;
                case FieldTypes.FieldBoolean:
                    AppendBooleanCondition(condition, search);
                    break;
                case FieldTypes.FieldDate:
                    AppendDateCondition(condition, search);
                    break;
                case FieldTypes.FieldShort:
                case FieldTypes.FieldLong:
                case FieldTypes.FieldFloat:
                case FieldTypes.FieldDouble:
                case FieldTypes.FieldCurrency:
                    AppendNumericCondition(condition, search);
                    break;
                default:
                    throw new Exception($"Field type '{condition.FieldType}' is not supported");
            }
            if (!is_document_search)
            {
                search.Append(")");
            }

            return search.ToString();
        }

        private static string EscapeText(string value)
        {
            // Backslashes are doubled before quotes are escaped; in the other order, the backslash
            // added before each quote would itself be doubled. For example, O'Brien becomes
            // O\'Brien and a\b becomes a\\b.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private static void AppendTextCondition(SearchCondition condition, StringBuilder sb)
        {
            var condition_value = (condition.Values?.FirstOrDefault()) ?? "";
            // escape backslashes and single quotes
            condition_value = EscapeText(condition_value);

            // Begins and Contains use LIKE with a trailing or surrounding % wildcard, while Equals
            // and NotEquals compare the quoted value exactly.
            switch (condition.ComparisonOperator)
            {
                case Settings.FieldComparisonTypes.Begins:
                    sb.Append(condition.FieldName + " LIKE '" + condition_value + "%'");
                    break;

                case Settings.FieldComparisonTypes.Contains:
                    sb.Append(condition.FieldName + " LIKE '%" + condition_value + "%'");
                    break;

                case Settings.FieldComparisonTypes.Equals:
                    sb.Append(condition.FieldName + " = '" + condition_value + "'");
                    break;

                case Settings.FieldComparisonTypes.NotEquals:
                    sb.Append(condition.FieldName + " <> '" + condition_value + "'");
                    break;

                default:
                    throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
            }
        }

        private static void AppendBooleanCondition(SearchCondition condition, StringBuilder sb)
        {
            var condition_value = condition.Values?.FirstOrDefault();
            // Any value starting with T, Y or 1, in any case, counts as true and everything else
            // as false. So 'yes' gives True, and 'no' or '0' give False. The literal is written
            // unquoted.
            var bool_text = Regex.IsMatch(condition_value, "^[TY1]", RegexOptions.IgnoreCase) ? "True" : "False";

            switch (condition.ComparisonOperator)
            {

                case Settings.FieldComparisonTypes.Equals:
                    sb.Append(condition.FieldName + " = " + bool_text);
                    break;

                case Settings.FieldComparisonTypes.NotEquals:
                    sb.Append(condition.FieldName + " <> " + bool_text);
                    break;

                default:
                    throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
            }
        }

        private static void AppendDateCondition(SearchCondition condition, StringBuilder sb)
        {
            // The date text is escaped and quoted but not parsed or reformatted, so it reaches the
            // query in whatever form the condition holds.
            var condition_value = EscapeText(condition.Values?.FirstOrDefault());

            switch (condition.ComparisonOperator)
            {

                case Settings.FieldComparisonTypes.Equals:
                    sb.Append(condition.FieldName + " = '" + condition_value + "'");
                    break;

                case Settings.FieldComparisonTypes.NotEquals:
                    sb.Append(condition.FieldName + " <> '" + condition_value + "'");
                    break;

                default:
                    throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
            }
        }

        private static void AppendNumericCondition(SearchCondition condition, StringBuilder sb)
        {
            var condition_value = condition.Values?.FirstOrDefault();
            // Only allow plain numbers into the query
            if (!double.TryParse(condition_value, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
            {
                throw new Exception($"Value '{condition_value}' is not a valid number for field '{condition.FieldName}'");
            }

            switch (condition.ComparisonOperator)
            {

                case Settings.FieldComparisonTypes.Equals:
                    sb.Append(condition.FieldName + " = " + condition_value);
                    break;

                case Settings.FieldComparisonTypes.NotEquals:
                    sb.Append(condition.FieldName + " <> " + condition_value);
                    break;

                default:
                    throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
            }
        }

    }
}
