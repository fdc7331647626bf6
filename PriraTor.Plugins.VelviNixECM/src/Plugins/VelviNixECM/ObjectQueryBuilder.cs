using System;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.PluginUtils.Common;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Represents a class that contains methods for manipulating VelviNix object search queries.
    /// </summary>
    public class ObjectQueryBuilder
    {
        #region " Structures - Private "

        /// <summary>
        /// A structure for holding VelviNix object query details.
        /// </summary>
        private class QueryItem
        {
            /// <summary>
            /// Gets or sets the name of the object.
            /// </summary>
            /// <value>
            /// The name of the object.
            /// </value>
            public string ObjectName { get; set; }

            /// <summary>
            /// Gets or sets the query string for this object.
            /// </summary>
            /// <value>
            /// The query string.
            /// </value>
            public string QueryString { get; set; }
        }

        #endregion

        #region " Static Methods - Public "

        /// <summary>
        /// Escapes the string.
        /// </summary>
        /// <param name="field_value">The field value.</param>
        /// <returns></returns>
        public static string EscapeString(string field_value)
        {
            // Slashes separate the query tokens, so a slash inside a value is replaced by a
            // marker; for example "a/b" becomes "a|{FS}|b". Null and empty values are returned
            // unchanged.
            if (!String.IsNullOrEmpty(field_value))
            {
                return field_value.Replace("/", "|{FS}|");
            }

            return field_value;
        }

        #endregion

        #region " Static Methods - Private "

        /// <summary>
        /// Builds field query.
        /// </summary>
        /// <param name="field_names">The field names.</param>
        /// <param name="comparison">The comparison.</param>
        /// <param name="query_value">The query value.</param>
        /// <param name="and_search">The and search.</param>
        /// <returns></returns>
        private static string BuildFieldQuery(string[] field_names, string comparison, string query_value, bool and_search)
        {
            var queries = new string[0];

            for (int i = 0; i < ArrayCode.Length(field_names); i++)
            {
                // Each field gets its own term with the same value; for example fields {Title,
                // Ref} with "x" give "Title/contains/x" and "Ref/contains/x".
                ArrayCode.Append(ref queries, String.Format("{0}/{1}/{2}", field_names[i], comparison, EscapeString(query_value)));
            }

            // Two terms joined give "Title/contains/x/or/Ref/contains/x"; no fields give an empty
            // string.
            return string.Join(and_search ? "/and/" : "/or/", queries);
        }

        /// <summary>
        /// Encloses the query with brackets.
        /// </summary>
        /// <param name="query_string">The query string.</param>
        /// <returns></returns>
        private static string EncloseQueryWithBrackets(string query_string)
        {
            // The result starts with a slash, which callers trim when it would lead the query.
            return string.Format("/bropen/{0}/brclose", query_string);
        }

        #endregion

        #region " Member Variables - Private "

        /// <summary>The query items.</summary>
        private QueryItem[] _queryItems;

        #endregion

        #region " Methods - Private "

        private string FormateDateString(string date_string)
        {
            DateTime value = DateTime.Today;

            // A date that cannot be parsed throws rather than falling back to today. Parsing uses
            // the current culture, and the output is always yyyy-MM-dd.
            if (DateTime.TryParse(date_string, out value))
            {
                return value.ToString("yyyy-MM-dd");
            }

            throw new Exception("Failed to format date value");
        }

        private string FieldComparisonTypeToName(PriraTor.Plugins.VelviNixECM.FieldComparisonTypes comparison_type)
        {
            switch (comparison_type)
            {
                case FieldComparisonTypes.Begins: return "begins";
                case FieldComparisonTypes.Contains: return "contains";
                case FieldComparisonTypes.Equals: return "eq";
                case FieldComparisonTypes.NotEquals: return "neq";
                default:
                    // Only these four comparisons can be sent; any other value throws.
                    throw new FormatException("Unknown comparison type");

            }
        }

        #endregion

        #region " Methods - Public "

        /// <summary>
        /// Adds a VelviNix object query search item.
        /// </summary>
        /// <param name="object_name">Name of the object.</param>
        /// <param name="query_field">The query field.</param>
        /// <param name="comparison_type">Type of the comparison.</param>
        /// <param name="query_value1">The query value1.</param>
        /// <param name="query_value2">The query value2 (for range searches).</param>
        public void AddQueryItem(string object_name, ViewFieldInfo query_field, FieldComparisonTypes comparison_type, string query_value1, string query_value2 = null)
        {
            var field_query_string = "";

            switch (query_field.FieldType)
            {
                // Any value starting with T, Y or 1, in either case, counts as true, and
                // everything else as false. A null value throws in Regex.IsMatch.
                case FieldTypes.FieldBoolean:
                    //True values will be compared to T, Y, or 1
                    bool is_true = Regex.IsMatch(query_value1, "^[TY1]", RegexOptions.IgnoreCase);
                    field_query_string = String.Format("{0}/{1}", FieldComparisonTypeToName(comparison_type), (is_true ? "true" : "false"));
                    break;

                // Date fields ignore comparison_type. Both bounds give "between", only the first
                // gives "gteq", only the second gives "lteq". Both blank leaves the string empty,
                // which still adds "FieldName/".
                case FieldTypes.FieldDate:
                    
                    //Ranges
                    if (!string.IsNullOrWhiteSpace(query_value1) && !string.IsNullOrWhiteSpace(query_value2)) {

                        field_query_string = "between/" + FormateDateString(query_value1) + "/" + FormateDateString(query_value2);
                    } 
                    
                    //Greater than or equal to
                    if(!string.IsNullOrWhiteSpace(query_value1) && string.IsNullOrWhiteSpace(query_value2))
                    {
                        field_query_string = "gteq/" + FormateDateString(query_value1);
                    } 
                    
                    //Less than or equal to
                    if (string.IsNullOrWhiteSpace(query_value1) && !string.IsNullOrWhiteSpace(query_value2))
                    {
                        field_query_string = "lteq/" + FormateDateString(query_value2);
                    }
                    break;

                case FieldTypes.FieldText:
                    field_query_string = String.Format("{0}/{1}", FieldComparisonTypeToName(comparison_type), EscapeString(query_value1));

                    break;


                default:
                    field_query_string = String.Format("{0}/{1}",
                        FieldComparisonTypeToName(comparison_type), EscapeString(query_value1));
                    break;
            }

            // For example, Title with Contains and "abc" gives "Title/contains/abc".
            AddRawQuery(object_name, String.Format("{0}/{1}", query_field.FieldName, field_query_string));
        }

        /// <summary>
        /// Adds a VelviNix object query search item.
        /// </summary>
        /// <param name="object_name">Name of the object.</param>
        /// <param name="query_fields">The query fields.</param>
        /// <param name="query_values">The query values.</param>
        /// <param name="comparison_type">Type of the comparison.</param>
        /// <param name="and_search">Specifies whether an And (true) or an Or (false) search should be performed.</param>
        public void AddQueryItem(string object_name, string[] query_fields, string[] query_values, FieldComparisonTypes comparison_type, bool and_search)
        {
            var currQuery = new string[0];
            // Blank values are dropped first, so they never produce an empty bracketed term.
            query_values = ArrayCode.RemoveEmptyValues(query_values);

            foreach (var query_string in query_values)
            {
                // Within a single value the fields are always OR-ed; and_search only decides how
                // the separate values are joined.
                var query = BuildFieldQuery(query_fields, FieldComparisonTypeToName(comparison_type), query_string, false);

                // Two values give "bropen/A/brclose/and/bropen/B/brclose".
                query = EncloseQueryWithBrackets(query).TrimStart('/');

                ArrayCode.Append(ref currQuery, query);
            }

            // If no values are left the joined string is empty, and AddRawQuery then adds nothing.
            AddRawQuery(object_name, string.Join(and_search ? "/and/" : "/or/", currQuery));
        }

        /// <summary>
        /// Adds a raw query string.
        /// </summary>
        /// <param name="object_name">The object name.</param>
        /// <param name="raw_query">The raw query.</param>
        public void AddRawQuery(string object_name, string raw_query)
        {
            // Blank queries are skipped, so GetQueryString can still throw when every added query
            // was blank.
            if (!string.IsNullOrWhiteSpace(raw_query))
            {
                QueryItem qi = new QueryItem();
                qi.ObjectName = object_name;
                qi.QueryString = raw_query;

                ArrayCode.Append(ref _queryItems, qi);
            }
        }
        
        /// <summary>
        /// Gets the query string.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Exception">No query items found</exception>
        public string GetQueryString()
        {
            if (ArrayCode.Length(_queryItems) == 0)
                throw new Exception("No query items found");

            var queryString = new string[0];

            // Items are grouped only when neighbouring items share an object name, compared
            // without regard to case. The same object added again later, after another object,
            // forms a separate group.
            for (int i = 0; i < _queryItems.Length; i++)
            {
                var object_name = _queryItems[i].ObjectName;

                var start_i = i;
                var end_i = i;

                var brk = false;

                //Move through the items looking for the next query string with a different object name
                for ( ; ((!brk) && (i < _queryItems.Length)) ; i++)
                {
                    var qitem = _queryItems[i];

                    //Only look for differences while we are looking for different object names (otherwise count as part of query string)
                    brk = string.Compare(object_name, qitem.ObjectName, true) != 0;

                    if (!brk)
                    {
                        end_i = i;
                    }
                }

                //Append all of the query strings together that have the same object name
                var obj_query_string = new string[0];

                for (i = start_i; i <= end_i; i++)
                {
                    var q_item = _queryItems[i];

                    // Queries ending in '/' come from empty date criteria and are skipped, so the
                    // object name appears alone.
                    if (!q_item.QueryString.EndsWith("/"))
                    {
                        ArrayCode.Append(ref obj_query_string, q_item.QueryString);
                    }
                }
                                
                //Move back one step so next query is start at correct place
                i = end_i;

                // For example, docs with "A" and "B" gives "docs/A/and/B"; groups are then joined
                // with '/'.
                var combined_string = object_name;

                if (ArrayCode.Length(obj_query_string) > 0)
                {
                    var combined_query = string.Join("/and/", obj_query_string);
                    combined_string += "/" + combined_query;
                }

                //Append all all queries together
                ArrayCode.Append(ref queryString, combined_string);

            }

            return String.Join("/", queryString).TrimEnd('/');
        }

        #endregion

    }
}
