// Written from its callers (the connectors' document and folder search): search filters over a node's
// fields (FileLeafRef, the file or folder name, and Title), grouped with AND or OR.
using System;
using System.Collections.Generic;
using System.Linq;

#if SHAREPOINT2016
namespace PriraTor.Connectors.SharePoint2016.Library.Search
#else
namespace PriraTor.Connectors.SharePoint2013.Library.Search
#endif
{
    public enum LogicalOperators
    {
        AND,
        And = AND,
        OR,
        Or = OR
    }

    public interface ISearchFilter
    {
        /// <summary>Whether the item whose field values field_value gives matches.</summary>
        bool IsMatch(Func<string, string> field_value);
    }

    public class GroupSearchFilter : ISearchFilter
    {
        public LogicalOperators Operator { get; set; }
        public List<ISearchFilter> Items { get; } = new List<ISearchFilter>();

        public bool IsMatch(Func<string, string> field_value)
        {
            return Operator == LogicalOperators.OR
                ? Items.Count == 0 || Items.Any(item => item.IsMatch(field_value))
                : Items.All(item => item.IsMatch(field_value));
        }
    }

    public class FieldSearchFilter : ISearchFilter
    {
        private readonly string _fieldName;
        private readonly Func<string, bool> _test;

        private FieldSearchFilter(string field_name, Func<string, bool> test)
        {
            _fieldName = field_name;
            _test = test;
        }

        public static FieldSearchFilter Contains(string field_name, string value) => new FieldSearchFilter(field_name, v => v.IndexOf(value ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
        public static FieldSearchFilter StartsWith(string field_name, string value) => new FieldSearchFilter(field_name, v => v.StartsWith(value ?? "", StringComparison.OrdinalIgnoreCase));
        public static FieldSearchFilter EndsWith(string field_name, string value) => new FieldSearchFilter(field_name, v => v.EndsWith(value ?? "", StringComparison.OrdinalIgnoreCase));
        public static FieldSearchFilter IsEqualTo(string field_name, string value) => new FieldSearchFilter(field_name, v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase));

        public bool IsMatch(Func<string, string> field_value)
        {
            return _test(field_value(_fieldName) ?? "");
        }
    }
}
