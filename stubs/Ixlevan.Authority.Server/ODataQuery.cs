// Part of the stand-in for the Ixlevan Authority REST API: the OData query options its list endpoints take, applied to
// the records in memory. $filter: comparisons (eq, ne, gt, ge, lt, le) of a property with a literal, contains,
// startswith and endswith, and, or, not and parentheses; property names match the records' JSON names ignoring case.
// $orderby: properties with asc or desc. $skip and $top.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Ixlevan.Authority.Server
{
    public sealed class ODataException : Exception
    {
        public ODataException(string message) : base(message) { }
    }

    internal sealed class ODataQuery
    {
        private static readonly Regex TOKEN = new Regex(@"\s*('(?:[^']|'')*'|[A-Za-z_][A-Za-z0-9_/]*|-?\d+(?:\.\d+)?|[(),])");
        private readonly List<string> _tokens = new List<string>();
        private int _position;

        public static List<JObject> Apply(IEnumerable<JObject> records, string filter, string orderby, string top, string skip)
        {
            var items = records;
            if (!string.IsNullOrWhiteSpace(filter))
            {
                var query = new ODataQuery(filter);
                var predicate = query.Or();
                if (query._position < query._tokens.Count)
                    throw new ODataException($"Syntax error at '{query._tokens[query._position]}' in $filter.");
                items = items.Where(predicate).ToList();
            }
            if (!string.IsNullOrWhiteSpace(orderby))
            {
                IOrderedEnumerable<JObject> ordered = null;
                foreach (var clause in orderby.Split(','))
                {
                    var words = clause.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var name = words[0];
                    var descending = words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                    Func<JObject, JToken> key = record => Property(record, name);
                    var comparer = Comparer<JToken>.Create(Compare);
                    ordered = ordered == null ? (descending ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer))
                                              : (descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
                }
                items = ordered;
            }
            if (!string.IsNullOrWhiteSpace(skip))
                items = items.Skip(int.Parse(skip, CultureInfo.InvariantCulture));
            if (!string.IsNullOrWhiteSpace(top))
                items = items.Take(int.Parse(top, CultureInfo.InvariantCulture));
            return items.ToList();
        }

        private ODataQuery(string filter)
        {
            var position = 0;
            while (position < filter.Length)
            {
                var match = TOKEN.Match(filter, position);
                if (!match.Success || match.Index != position)
                {
                    if (filter.Substring(position).Trim().Length == 0) break;
                    throw new ODataException($"Syntax error at position {position} in $filter.");
                }
                _tokens.Add(match.Groups[1].Value);
                position += match.Length;
            }
        }

        private string Peek => _position < _tokens.Count ? _tokens[_position] : null;

        private string Next()
        {
            if (_position >= _tokens.Count)
                throw new ODataException("Unexpected end of $filter.");
            return _tokens[_position++];
        }

        private void Expect(string token)
        {
            if (Next() != token)
                throw new ODataException($"'{token}' expected in $filter.");
        }

        private Func<JObject, bool> Or()
        {
            var left = And();
            while (string.Equals(Peek, "or", StringComparison.OrdinalIgnoreCase))
            {
                Next();
                var l = left; var r = And();
                left = record => l(record) || r(record);
            }
            return left;
        }

        private Func<JObject, bool> And()
        {
            var left = Unary();
            while (string.Equals(Peek, "and", StringComparison.OrdinalIgnoreCase))
            {
                Next();
                var l = left; var r = Unary();
                left = record => l(record) && r(record);
            }
            return left;
        }

        private Func<JObject, bool> Unary()
        {
            if (string.Equals(Peek, "not", StringComparison.OrdinalIgnoreCase))
            {
                Next();
                var operand = Unary();
                return record => !operand(record);
            }
            if (Peek == "(")
            {
                Next();
                var inner = Or();
                Expect(")");
                return inner;
            }

            // A name other than the three functions is read as a property and must be followed by
            // one of the six comparisons, so OData's other functions, such as tolower or length,
            // and its arithmetic operators are rejected here.
            var name = Next();
            switch (name.ToLowerInvariant())
            {
                case "contains":
                case "startswith":
                case "endswith":
                    Expect("(");
                    var property = Next();
                    Expect(",");
                    var text = (string)Literal(Next());
                    Expect(")");
                    var function = name.ToLowerInvariant();
                    return record =>
                    {
                        var value = (string)Property(record, property) ?? "";
                        // These match ignoring case; OData's contains, startswith and endswith are
                        // case-sensitive.
                        return function == "contains" ? value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                             : function == "startswith" ? value.StartsWith(text, StringComparison.OrdinalIgnoreCase)
                             : value.EndsWith(text, StringComparison.OrdinalIgnoreCase);
                    };
            }

            var comparison = Next().ToLowerInvariant();
            var literal = Literal(Next());
            Func<int, bool> test;
            switch (comparison)
            {
                case "eq": test = c => c == 0; break;
                case "ne": test = c => c != 0; break;
                case "gt": test = c => c > 0; break;
                case "ge": test = c => c >= 0; break;
                case "lt": test = c => c < 0; break;
                case "le": test = c => c <= 0; break;
                default: throw new ODataException($"Unknown operator '{comparison}' in $filter.");
            }
            return record => test(Compare(Property(record, name), literal));
        }

        /// <summary>
        /// Quoted text, null, true, false and plain numbers are the only literals in this stub;
        /// OData's date, time, duration and GUID literals end in an ODataException.
        /// </summary>
        private static JToken Literal(string token)
        {
            if (token.StartsWith("'"))
                return new JValue(token.Substring(1, token.Length - 2).Replace("''", "'"));
            if (token == "null")
                return JValue.CreateNull();
            if (token == "true" || token == "false")
                return new JValue(token == "true");
            if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                return new JValue(number);
            throw new ODataException($"'{token}' is not a literal in $filter.");
        }

        /// <summary> The record's value of a property (a path with '/' reads into nested objects); an unknown name is an error. </summary>
        private static JToken Property(JObject record, string path)
        {
            JToken value = record;
            foreach (var name in path.Split('/'))
            {
                var property = (value as JObject)?.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (property == null)
                    throw new ODataException($"Could not find a property named '{name}'.");
                value = property.Value;
            }
            return value;
        }

        /// <summary> Numbers as numbers, the rest as text ignoring case; null before any value. </summary>
        private static int Compare(JToken left, JToken right)
        {
            var left_null = left == null || left.Type == JTokenType.Null;
            var right_null = right == null || right.Type == JTokenType.Null;
            if (left_null || right_null)
                return left_null == right_null ? 0 : left_null ? -1 : 1;
            if ((left.Type == JTokenType.Integer || left.Type == JTokenType.Float) && (right.Type == JTokenType.Integer || right.Type == JTokenType.Float))
                return ((decimal)left).CompareTo((decimal)right);
            // Strings compare ignoring case, also for eq and ne, where OData compares them
            // case-sensitively.
            return string.Compare((string)left, (string)right, StringComparison.OrdinalIgnoreCase);
        }
    }
}
