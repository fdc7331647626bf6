// Stand-in for ACCPAC.Advantage.View, ViewFields and ViewField (the Sage 300 .NET API): a view over one
// table of a company in the stand-in's store. FilterSelect takes "FIELD = value" terms joined by AND;
// FilterFetch steps through the matching records; RecordCreate starts a new record that Insert adds. Composed
// invoice views number their entries within the batch and their details within the entry, post an entry's
// details with it, and refuse an entry whose vendor or customer the company does not hold.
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
        // The entry views the plug-ins post to: the view each entry belongs to and the key that numbers it there.
        private static readonly Dictionary<string, string[]> Entries = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "AP0021", new[] { "AP0020", "CNTITEM" } }, { "AP0022", new[] { "AP0021", "CNTLINE" } },
            { "AR0032", new[] { "AR0031", "CNTITEM" } }, { "AR0033", new[] { "AR0032", "CNTLINE" } },
        };
        // Fields of an entry that must name a record the company holds: field, view, that view's key, what it is.
        private static readonly Dictionary<string, string[]> References = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "AP0021", new[] { "IDVEND", "AP0015", "VENDORID", "Vendor" } },
            { "AR0032", new[] { "IDCUST", "AR0024", "IDCUST", "Customer" } },
        };
        private static readonly string[] KeyFields = { "CNTBTCH", "CNTITEM", "CNTLINE" };

        private readonly Session _session;
        private readonly Store.Company _company;
        private List<Dictionary<string, object>> _selection = new List<Dictionary<string, object>>();
        private List<int> _selectionIndexes = new List<int>();
        private int _position = -1;
        private Dictionary<string, object> _record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private View[] _composed = new View[0];
        private bool _created;
        // Detail records inserted under this view's new record, written when it is inserted.
        private readonly List<KeyValuePair<View, Dictionary<string, object>>> _pending = new List<KeyValuePair<View, Dictionary<string, object>>>();

        internal View(Session session, DBLink link, Store.Company company, string view_id)
        {
            _session = session;
            Link = link;
            _company = company;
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
            get { return _company.Load(ViewID).SelectMany(r => r.Keys).Concat(_record.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList(); }
        }

        /// <summary>The composed view this entry view belongs to (the batch of a header, the header of a detail).</summary>
        private View Parent
        {
            get
            {
                string[] entry;
                return Entries.TryGetValue(ViewID, out entry) ? _composed.FirstOrDefault(v => v != null && string.Equals(v.ViewID, entry[0], StringComparison.OrdinalIgnoreCase)) : null;
            }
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
            var table = _company.Load(ViewID);
            _selectionIndexes = Enumerable.Range(0, table.Count).Where(i => terms.All(t => table[i].ContainsKey(t.Key) &&
                string.Equals(Convert.ToString(table[i][t.Key]).Trim(), t.Value.Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
            _selection = _selectionIndexes.Select(i => table[i]).ToList();
            _position = -1;
        }

        public bool FilterFetch(bool lock_record)
        {
            if (_position + 1 >= _selection.Count)
                return false;
            _record = new Dictionary<string, object>(_selection[++_position], StringComparer.OrdinalIgnoreCase);
            return true;
        }

        /// <summary>Starts a new record; an entry takes the keys of the record it belongs to and the next number there.</summary>
        public void RecordCreate(ViewRecordCreate create_option)
        {
            _record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            _created = true;
            _pending.Clear();
            View parent = Parent;
            if (parent == null)
                return;
            foreach (string key in KeyFields.Where(k => parent.Record.ContainsKey(k)))
                _record[key] = parent.Record[key];
            string number = Entries[ViewID][1];
            var siblings = _company.Load(ViewID).Concat(parent._pending.Where(p => p.Key == this).Select(p => p.Value))
                .Where(r => KeyFields.Where(k => parent.Record.ContainsKey(k)).All(k => string.Equals(Convert.ToString(r.ContainsKey(k) ? r[k] : null), Convert.ToString(parent.Record[k]))));
            _record[number] = siblings.Select(r => { int n; return int.TryParse(Convert.ToString(r.ContainsKey(number) ? r[number] : null), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Adds the current record. A detail of an entry that is not inserted yet waits for it; an entry whose
        /// references name no record of the company is refused, with the details that wait for it.
        /// </summary>
        public void Insert()
        {
            if (Link.IsReadOnly)
                throw _session.Fail(string.Format("View {0} is open read-only", ViewID), "INSERT");
            var record = new Dictionary<string, object>(_record, StringComparer.OrdinalIgnoreCase);
            View parent = Parent;
            if (parent != null && parent._created && Entries.ContainsKey(parent.ViewID))
            {
                parent._pending.Add(new KeyValuePair<View, Dictionary<string, object>>(this, record));
                return;
            }
            string[] reference;
            if (References.TryGetValue(ViewID, out reference))
            {
                string id = Convert.ToString(record.ContainsKey(reference[0]) ? record[reference[0]] : null);
                if (!_company.Load(reference[1]).Any(r => r.ContainsKey(reference[2]) && string.Equals(Convert.ToString(r[reference[2]]).Trim(), (id ?? "").Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    _pending.Clear();
                    throw _session.Fail(string.Format("{0} {1} does not exist", reference[3], id), "INSERT");
                }
            }
            _company.Save(ViewID, -1, record);
            foreach (var detail in _pending)
                _company.Save(detail.Key.ViewID, -1, detail.Value);
            _pending.Clear();
            _created = false;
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
            _company.Save(ViewID, _selectionIndexes[_position], new Dictionary<string, object>(_record, StringComparer.OrdinalIgnoreCase));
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
