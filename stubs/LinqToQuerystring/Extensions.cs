// Stand-in for LinqToQuerystring's Extensions.LinqToQuerystring: parses an OData (v3) query string
// ($filter with eq/ne/gt/ge/lt/le/and/or/not, startswith/endswith/substringof/tolower/toupper,
// property paths with '/'; $orderby; $skip; $top) and applies it to the IQueryable as LINQ.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace LinqToQuerystring
{
    public static class Extensions
    {
        public static IQueryable<T> LinqToQuerystring<T>(this IQueryable<T> query, string queryString)
        {
            string filter = null, orderby = null, skip = null, top = null;
            // Only $filter, $orderby, $skip and $top take effect in this stub. Any other option,
            // $select and $inlinecount among them, is dropped without error, whereas
            // LinqToQuerystring applies those two.
            foreach (string part in SplitOptions((queryString ?? "").TrimStart('?')))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                string value = part.Substring(eq + 1);
                switch (part.Substring(0, eq).Trim().ToLowerInvariant())
                {
                    case "$filter": filter = value; break;
                    case "$orderby": orderby = value; break;
                    case "$skip": skip = value; break;
                    case "$top": top = value; break;
                }
            }

            if (!string.IsNullOrWhiteSpace(filter))
            {
                var item = Expression.Parameter(typeof(T), "o");
                var body = new FilterParser(filter, item).Parse();
                query = query.Where(Expression.Lambda<Func<T, bool>>(body, item));
            }

            if (!string.IsNullOrWhiteSpace(orderby))
            {
                bool first = true;
                foreach (string clause in orderby.Split(','))
                {
                    string[] words = clause.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    bool descending = words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                    var item = Expression.Parameter(typeof(T), "o");
                    Expression key = FilterParser.PropertyPath(item, words[0]);
                    string method = (first ? "OrderBy" : "ThenBy") + (descending ? "Descending" : "");
                    query = (IQueryable<T>)query.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), method, new[] { typeof(T), key.Type },
                        query.Expression, Expression.Quote(Expression.Lambda(key, item))));
                    first = false;
                }
            }

            if (!string.IsNullOrWhiteSpace(skip))
                query = query.Skip(int.Parse(skip, CultureInfo.InvariantCulture));
            if (!string.IsNullOrWhiteSpace(top))
                query = query.Take(int.Parse(top, CultureInfo.InvariantCulture));
            return query;
        }

        /// <summary>Splits on '&amp;' outside quoted literals.</summary>
        private static IEnumerable<string> SplitOptions(string text)
        {
            var current = new StringBuilder();
            bool quoted = false;
            foreach (char c in text)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '&' && !quoted)
                {
                    yield return current.ToString();
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            if (current.Length > 0)
                yield return current.ToString();
        }
    }

    internal class FilterParser
    {
        private readonly List<string> _tokens = new List<string>();
        private readonly ParameterExpression _item;
        private int _pos;

        internal FilterParser(string text, ParameterExpression item)
        {
            _item = item;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '(' || c == ')' || c == ',') { _tokens.Add(c.ToString()); i++; continue; }
                if (c == '\'')
                {
                    var literal = new StringBuilder("'");
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'' && i + 1 < text.Length && text[i + 1] == '\'') { literal.Append('\''); i += 2; continue; }
                        if (text[i] == '\'') { i++; break; }
                        literal.Append(text[i++]);
                    }
                    _tokens.Add(literal.ToString());
                    continue;
                }
                int start = i;
                while (i < text.Length && !char.IsWhiteSpace(text[i]) && "(),'".IndexOf(text[i]) < 0)
                    i++;
                // guid'...' and datetime'...' literals keep their quoted part.
                if (i < text.Length && text[i] == '\'')
                {
                    int end = text.IndexOf('\'', i + 1);
                    _tokens.Add(text.Substring(start, end + 1 - start));
                    i = end + 1;
                    continue;
                }
                _tokens.Add(text.Substring(start, i - start));
            }
        }

        internal Expression Parse()
        {
            var result = ParseOr();
            if (_pos != _tokens.Count)
                throw new FormatException("Unexpected text in $filter: " + _tokens[_pos]);
            return ToBool(result);
        }

        private string Peek => _pos < _tokens.Count ? _tokens[_pos] : null;

        private bool Accept(string word)
        {
            if (Peek != null && string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase)) { _pos++; return true; }
            return false;
        }

        private void Expect(string word)
        {
            if (!Accept(word))
                throw new FormatException("Expected '" + word + "' in $filter");
        }

        private Expression ParseOr()
        {
            var left = ParseAnd();
            while (Accept("or"))
                left = Expression.OrElse(ToBool(left), ToBool(ParseAnd()));
            return left;
        }

        private Expression ParseAnd()
        {
            var left = ParseComparison();
            while (Accept("and"))
                left = Expression.AndAlso(ToBool(left), ToBool(ParseComparison()));
            return left;
        }

        private Expression ParseComparison()
        {
            if (Accept("not"))
                return Expression.Not(ToBool(ParseComparison()));
            var left = ParsePrimary();
            string op = Peek?.ToLowerInvariant();
            if (op == "eq" || op == "ne" || op == "gt" || op == "ge" || op == "lt" || op == "le")
            {
                _pos++;
                var right = ParsePrimary();
                Unify(ref left, ref right);
                if (left.Type == typeof(string) && op != "eq" && op != "ne")
                {
                    var compare = Expression.Call(typeof(string).GetMethod("CompareOrdinal", new[] { typeof(string), typeof(string) }), left, right);
                    left = compare;
                    right = Expression.Constant(0);
                }
                switch (op)
                {
                    case "eq": return Expression.Equal(left, right);
                    case "ne": return Expression.NotEqual(left, right);
                    case "gt": return Expression.GreaterThan(left, right);
                    case "ge": return Expression.GreaterThanOrEqual(left, right);
                    case "lt": return Expression.LessThan(left, right);
                    default: return Expression.LessThanOrEqual(left, right);
                }
            }
            return left;
        }

        private Expression ParsePrimary()
        {
            string token = Peek ?? throw new FormatException("Unexpected end of $filter");
            _pos++;
            if (token == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (token.StartsWith("'"))
                return Expression.Constant(token.Substring(1));
            if (token.StartsWith("guid'", StringComparison.OrdinalIgnoreCase))
                return Expression.Constant(Guid.Parse(token.Substring(5, token.Length - 6)));
            if (token.StartsWith("datetime'", StringComparison.OrdinalIgnoreCase))
                return Expression.Constant(DateTime.Parse(token.Substring(9, token.Length - 10), CultureInfo.InvariantCulture));
            if (token.Equals("true", StringComparison.OrdinalIgnoreCase) || token.Equals("false", StringComparison.OrdinalIgnoreCase))
                return Expression.Constant(bool.Parse(token));
            if (token.Equals("null", StringComparison.OrdinalIgnoreCase))
                return Expression.Constant(null);
            if (char.IsDigit(token[0]) || token[0] == '-')
            {
                string number = token.TrimEnd('m', 'M', 'd', 'D', 'L', 'l', 'f', 'F');
                if (number.Contains(".") || token.EndsWith("m", StringComparison.OrdinalIgnoreCase))
                    return Expression.Constant(decimal.Parse(number, CultureInfo.InvariantCulture));
                return Expression.Constant(long.Parse(number, CultureInfo.InvariantCulture));
            }
            if (Peek == "(")
            {
                _pos++;
                var args = new List<Expression>();
                if (!Accept(")"))
                {
                    do args.Add(ParseOr()); while (Accept(","));
                    Expect(")");
                }
                return Function(token.ToLowerInvariant(), args);
            }
            return PropertyPath(_item, token);
        }

        private static Expression Function(string name, List<Expression> args)
        {
            Expression Str(int i) => Expression.Coalesce(AsString(args[i]), Expression.Constant(""));
            // This stub has only seven functions, and any other name throws NotSupportedException.
            // LinqToQuerystring also handles date-part functions such as year, month and day.
            switch (name)
            {
                case "tolower": return Expression.Call(Str(0), typeof(string).GetMethod("ToLower", Type.EmptyTypes));
                case "toupper": return Expression.Call(Str(0), typeof(string).GetMethod("ToUpper", Type.EmptyTypes));
                case "trim": return Expression.Call(Str(0), typeof(string).GetMethod("Trim", Type.EmptyTypes));
                case "length": return Expression.Property(Str(0), "Length");
                case "startswith": return Expression.Call(Str(0), typeof(string).GetMethod("StartsWith", new[] { typeof(string) }), Str(1));
                case "endswith": return Expression.Call(Str(0), typeof(string).GetMethod("EndsWith", new[] { typeof(string) }), Str(1));
                // OData v3: substringof('needle', haystack)
                case "substringof": return Expression.Call(Str(1), typeof(string).GetMethod("Contains", new[] { typeof(string) }), Str(0));
                default: throw new NotSupportedException("Unsupported $filter function: " + name);
            }
        }

        private static Expression AsString(Expression e) =>
            e.Type == typeof(string) ? e : Expression.Call(Expression.Convert(e, typeof(object)), typeof(object).GetMethod("ToString"));

        /// <summary>A property path such as BuyingDetails/ABN; a null step part way gives null (or the type's default).</summary>
        internal static Expression PropertyPath(Expression item, string path)
        {
            Expression current = item;
            foreach (string name in path.Split('/'))
            {
                var property = current.Type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    ?? throw new ArgumentException(string.Format("No property '{0}' on {1}", name, current.Type.Name));
                Expression access = Expression.Property(current, property);
                if (current != item && !current.Type.IsValueType)
                {
                    Type result = access.Type.IsValueType && Nullable.GetUnderlyingType(access.Type) == null
                        ? typeof(Nullable<>).MakeGenericType(access.Type) : access.Type;
                    access = Expression.Condition(Expression.Equal(current, Expression.Constant(null, current.Type)),
                        Expression.Constant(null, result), Expression.Convert(access, result));
                }
                current = access;
            }
            return current;
        }

        private static Expression ToBool(Expression e) =>
            e.Type == typeof(bool) ? e : e.Type == typeof(bool?) ? Expression.Equal(e, Expression.Constant(true, typeof(bool?))) : throw new FormatException("$filter term is not a condition");

        /// <summary>Brings both sides of a comparison to one type (numbers to the property's type, null to a nullable).</summary>
        private static void Unify(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type)
                return;
            if (right is ConstantExpression rc && rc.Value == null)
            {
                left = MakeNullable(left);
                right = Expression.Constant(null, left.Type);
                return;
            }
            if (left is ConstantExpression lc && lc.Value == null)
            {
                right = MakeNullable(right);
                left = Expression.Constant(null, right.Type);
                return;
            }
            Type target = Nullable.GetUnderlyingType(left.Type) != null || Nullable.GetUnderlyingType(right.Type) != null
                ? MakeNullable(Expression.Default(Nullable.GetUnderlyingType(left.Type) ?? left.Type)).Type : left.Type;
            if (left is ConstantExpression)
                target = Nullable.GetUnderlyingType(right.Type) != null ? right.Type : right.Type;
            left = Convert(left, target);
            right = Convert(right, target);
        }

        private static Expression MakeNullable(Expression e) =>
            e.Type.IsValueType && Nullable.GetUnderlyingType(e.Type) == null ? Expression.Convert(e, typeof(Nullable<>).MakeGenericType(e.Type)) : e;

        private static Expression Convert(Expression e, Type target)
        {
            if (e.Type == target)
                return e;
            if (e is ConstantExpression c && c.Value != null)
            {
                Type plain = Nullable.GetUnderlyingType(target) ?? target;
                object value = plain == typeof(Guid) ? Guid.Parse(c.Value.ToString())
                    : plain.IsEnum ? Enum.Parse(plain, c.Value.ToString(), true)
                    : System.Convert.ChangeType(c.Value, plain, CultureInfo.InvariantCulture);
                return Expression.Constant(value, target);
            }
            return Expression.Convert(e, target);
        }
    }
}
