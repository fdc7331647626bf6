// Stand-in for ACCPAC.Advantage.View, ViewFields and ViewField (the Sage 300 .NET API): a view over one
// table of the in-process company store. FilterSelect takes "FIELD = value" terms joined by AND;
// FilterFetch steps through the matching records; RecordCreate starts a new record that Insert adds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ACCPAC.Advantage
{
    public enum ViewFilterOrigin { ViewFilterOriginDefault, FromStart, FilterLast }

    public enum ViewRecordCreate { NoInsert, Insert, DelayKey }

    public enum ViewFieldType { Char, Date, Time, Int, Long, Real, Decimal, Bool }

    public class View : IDisposable
    {
        private readonly Session _session;
        private readonly List<Dictionary<string, object>> _table;
        private List<Dictionary<string, object>> _selection = new List<Dictionary<string, object>>();
        private int _position = -1;
        private Dictionary<string, object> _record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private View[] _composed = new View[0];

        internal View(Session session, DBLink link, List<Dictionary<string, object>> table, string view_id)
        {
            _session = session;
            Link = link;
            _table = table;
            ViewID = view_id;
            Fields = new ViewFields(this);
        }

        internal DBLink Link { get; }
        internal Dictionary<string, object> Record => _record;

        public string ViewID { get; }
        public ViewFields Fields { get; }

        public ViewField this[string field_name] => Fields.FieldByName(field_name);

        /// <summary>The names of the fields the view's records hold.</summary>
        internal IEnumerable<string> FieldNames
        {
            get { lock (_table) return _table.SelectMany(r => r.Keys).Concat(_record.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList(); }
        }

        public void Compose(View[] views)
        {
            _composed = views ?? new View[0];
        }

        public void FilterSelect(string filter, bool ascending, int key_number, ViewFilterOrigin origin)
        {
            var terms = new List<KeyValuePair<string, string>>();
            foreach (string term in Regex.Split(filter ?? "", @"\s+AND\s+", RegexOptions.IgnoreCase).Where(t => t.Trim().Length > 0))
            {
                var match = Regex.Match(term, @"^\s*(\w+)\s*=\s*""?(.*?)""?\s*$");
                if (!match.Success)
                    throw _session.Fail(string.Format("Invalid filter '{0}'", filter), "FILTER");
                terms.Add(new KeyValuePair<string, string>(match.Groups[1].Value, match.Groups[2].Value));
            }
            lock (_table)
                _selection = _table.Where(record => terms.All(t => record.ContainsKey(t.Key) &&
                    string.Equals(Convert.ToString(record[t.Key]).Trim(), t.Value.Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
            _position = -1;
        }

        public bool FilterFetch(bool lock_record)
        {
            if (_position + 1 >= _selection.Count)
                return false;
            _record = new Dictionary<string, object>(_selection[++_position], StringComparer.OrdinalIgnoreCase);
            return true;
        }

        public void RecordCreate(ViewRecordCreate create_option)
        {
            _record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public void Insert()
        {
            if (Link.IsReadOnly)
                throw _session.Fail(string.Format("View {0} is open read-only", ViewID), "INSERT");
            lock (_table)
                _table.Add(new Dictionary<string, object>(_record, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>Empties the current record.</summary>
        public void RecordClear()
        {
            _record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Writes the current (fetched) record back over the stored one it was read from.</summary>
        public void Update()
        {
            if (Link.IsReadOnly)
                throw _session.Fail(string.Format("View {0} is open read-only", ViewID), "UPDATE");
            if (_position < 0 || _position >= _selection.Count)
                throw _session.Fail(string.Format("View {0} has no current record", ViewID), "UPDATE");
            lock (_table)
            {
                var stored = _selection[_position];
                stored.Clear();
                foreach (var field in _record)
                    stored[field.Key] = field.Value;
            }
        }

        public void Dispose() { }
    }

    public class ViewFields : IEnumerable<ViewField>
    {
        private readonly View _view;

        internal ViewFields(View view) { _view = view; }

        public int Count => _view.FieldNames.Count();

        public ViewField this[int index] => new ViewField(_view, _view.FieldNames.ElementAt(index));

        public bool ExistField(string field_name) => _view.FieldNames.Contains(field_name, StringComparer.OrdinalIgnoreCase);

        /// <summary>The field of the current record; a field no record holds yet starts empty.</summary>
        public ViewField FieldByName(string field_name) => new ViewField(_view, field_name);

        public IEnumerator<ViewField> GetEnumerator() => _view.FieldNames.Select(name => new ViewField(_view, name)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ViewField
    {
        private readonly View _view;

        internal ViewField(View view, string name) { _view = view; Name = name; }

        public string Name { get; }
        public string Description => Name;

        public ViewFieldType Type
        {
            get
            {
                switch (Value)
                {
                    case DateTime _: return ViewFieldType.Date;
                    case int _: case short _: return ViewFieldType.Int;
                    case long _: return ViewFieldType.Long;
                    case decimal _: return ViewFieldType.Decimal;
                    case double _: case float _: return ViewFieldType.Real;
                    case bool _: return ViewFieldType.Bool;
                    default: return ViewFieldType.Char;
                }
            }
        }

        public object Value
        {
            get
            {
                object value;
                return _view.Record.TryGetValue(Name, out value) ? value : null;
            }
        }

        public string ValueAlpha => Convert.ToString(Value);

        public bool CanSetValue(object value) => true;

        public void SetValue(object value, bool verify)
        {
            _view.Record[Name] = value;
        }
    }
}
