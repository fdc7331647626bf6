/*
 * Holds the four OData query options of an Authority list request and turns them to and from
 * query-string text, while two writers build $filter and $orderby text term by term. Each writer
 * starts from existing text and keeps appending to one buffer. Separate puts a space or comma
 * before a new term unless the buffer is empty or has just opened a group.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

// Written from its callers (DefaultKfiBrowse, PurchaseOrderLinesTableQuery, SearchWindowPresenter,
// SortableDataGrid): the OData query options ($filter, $orderby, $top, $skip) that the Authority
// API's list endpoints take, and small writers that build $filter and $orderby text.
namespace PriraTor.Connectors.IxlevanAuthority.OData
{
    public enum SortOrder
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>
    /// Holds both comparison and joining operators. WritePropertyComparison treats every value but
    /// NotEqual as eq, and WriteLogicalOperator treats every value but Or as and.
    /// </summary>
    internal enum LogicalOperators
    {
        Equal,
        NotEqual,
        And,
        Or
    }

    internal class ODataQuery
    {
        public string Filter { get; set; }
        public string OrderBy { get; set; }
        public int? Top { get; set; }
        public int? Skip { get; set; }

        /// <summary>The query string form, e.g. "$filter=Name eq 'A'&amp;$top=10".</summary>
        public string Text
        {
            // Options that are null or empty are left out, so a query with only Top 10 gives
            // "$top=10" and an empty query gives an empty string. Numbers use the invariant
            // culture.
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrEmpty(Filter)) parts.Add("$filter=" + Filter);
                if (!string.IsNullOrEmpty(OrderBy)) parts.Add("$orderby=" + OrderBy);
                if (Top.HasValue) parts.Add("$top=" + Top.Value.ToString(CultureInfo.InvariantCulture));
                if (Skip.HasValue) parts.Add("$skip=" + Skip.Value.ToString(CultureInfo.InvariantCulture));
                return string.Join("&", parts);
            }
        }

        public override string ToString() => Text;

        /// <summary>Reads "$filter=...&amp;$orderby=...&amp;$top=n&amp;$skip=n"; the value of each option runs to the next "&amp;$".</summary>
        public static ODataQuery FromQueryString(string query_string)
        {
            var query = new ODataQuery();
            // A leading '?' is dropped, and null reads as an empty query with every option unset.
            var text = (query_string ?? string.Empty).TrimStart('?');
            foreach (var part in text.Split(new[] { "&$" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting on "&$" strips the dollar from every part after the first, so it is
                // put back: "?$top=5&$skip=10" gives "$top=5" and "skip=10", read as Top 5 and
                // Skip 10.
                var option = part.StartsWith("$") ? part : "$" + part;
                int index = option.IndexOf('=');
                if (index < 0)
                    continue;
                // Names are trimmed and matched case-insensitively, so "$Top" sets Top. An unknown
                // option or a part without '=' is ignored, and the value is kept untrimmed.
                var name = option.Substring(0, index).Trim().ToLowerInvariant();
                var value = option.Substring(index + 1);
                switch (name)
                {
                    case "$filter": query.Filter = value; break;
                    case "$orderby": query.OrderBy = value; break;
                    // A non-numeric $top or $skip makes int.Parse throw, which ends the whole
                    // read.
                    case "$top": query.Top = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "$skip": query.Skip = int.Parse(value, CultureInfo.InvariantCulture); break;
                }
            }
            return query;
        }
    }

    internal abstract class ExpressionWriter
    {
        protected readonly StringBuilder _text;

        protected ExpressionWriter(string existing_text)
        {
            _text = new StringBuilder(existing_text ?? string.Empty);
        }

        public string Text => _text.ToString();

        public void Write(string text) => _text.Append(text);

        /// <summary>
        /// Adds the separator unless the buffer is empty or ends in '('. After "A eq 1 and (", the
        /// next comparison is written straight after the parenthesis.
        /// </summary>
        protected void Separate(string separator)
        {
            if (_text.Length > 0 && _text[_text.Length - 1] != '(')
                _text.Append(separator);
        }

        /// <summary>An OData literal: null, a quoted string (quotes doubled), a number or a boolean.</summary>
        protected static string Literal(object value)
        {
            // DateTime is also IFormattable, so it must be matched before the general case.
            // O'Brien becomes 'O''Brien', an int 5 becomes 5 unquoted, and any other object is
            // quoted from its ToString.
            switch (value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "true" : "false";
                case DateTime d: return d.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + value.ToString().Replace("'", "''") + "'";
            }
        }
    }

    internal class FilterExpressionWriter : ExpressionWriter
    {
        public FilterExpressionWriter(string existing_filter) : base(existing_filter) { }

        public void WritePropertyComparison(string property_name, LogicalOperators comparison, object value)
        {
            Separate(" ");
            _text.Append(property_name).Append(comparison == LogicalOperators.NotEqual ? " ne " : " eq ").Append(Literal(value));
        }

        public void WriteLogicalOperator(LogicalOperators logical_operator)
        {
            // Writes its own leading space but no trailing one. The next comparison, group or
            // function adds the space after it through Separate.
            _text.Append(logical_operator == LogicalOperators.Or ? " or" : " and");
        }

        public void WriteContains(string property_name, string value) => WriteFunction("contains", property_name, value);
        public void WriteStartsWith(string property_name, string value) => WriteFunction("startswith", property_name, value);
        public void WriteEndsWith(string property_name, string value) => WriteFunction("endswith", property_name, value);

        private void WriteFunction(string function, string property_name, string value)
        {
            Separate(" ");
            _text.Append(function).Append('(').Append(property_name).Append(',').Append(Literal(value)).Append(')');
        }

        public void WriteStartGroup()
        {
            Separate(" ");
            _text.Append('(');
        }

        public void WriteEndGroup() => _text.Append(')');
    }

    internal class OrderbyExpressionWriter : ExpressionWriter
    {
        public OrderbyExpressionWriter(string existing_orderby) : base(existing_orderby) { }

        public void WritePropertyAndOrder(string property_name, SortOrder sort_order)
        {
            // Terms are joined by commas, and None writes the name alone, so two calls give, for
            // example, "Name asc,Date desc".
            Separate(",");
            _text.Append(property_name);
            if (sort_order == SortOrder.Descending)
                _text.Append(" desc");
            else if (sort_order == SortOrder.Ascending)
                _text.Append(" asc");
        }
    }
}
