/*
 * The non-generic base lets one queue hold parts of different value types. Lookup, Field and
 * Operator each wrap an enum value and differ only in which role they name. Value wraps a string.
 * Readers get the typed value back by casting with as QueryPart<T>.
 */
using System;
using PriraTor.Connectors.RaisersEdge.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class QueryPart
    {
        public static QueryPart<T> Lookup<T>(T lookup_value) where T : Enum => new QueryPart<T>(lookup_value);
        public static QueryPart<T> Field<T>(T lookup_value) where T : Enum => new QueryPart<T>(lookup_value);
        public static QueryPart<T> Operator<T>(T lookup_value) where T : Enum => new QueryPart<T>(lookup_value);
        public static QueryPart<string> Value(string lookup_value) => new QueryPart<string>(lookup_value);
    }

    internal class QueryPart<T> : QueryPart
    {
        /// <summary>
        /// When no argument is given, Value is default(T).
        /// </summary>
        public QueryPart(T lookup_value = default(T)) { Value = lookup_value; }
        public T Value { get; }
    }
}
