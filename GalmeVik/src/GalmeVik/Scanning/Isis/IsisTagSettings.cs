/*
 * Keeps an in-memory record of ISIS tag values and their data types, keyed by tag id. Every setter
 * goes through Set, which logs the value, stores it and records its type; a later write to the
 * same id replaces both. The getters read back only what was stored. GetLong falls back to a
 * default, and the list getters give a one-item list when the stored value has the right type,
 * otherwise an empty one. The scanner is used only for its Name in log text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarivan.ISISXpressSdk;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Scanning.Isis
{
    /// <summary>
    /// Reads and writes the ISIS tags of the loaded driver. The scanner SDK stand-in reports no
    /// tags of its own, so tags become known to this object as they are set: a tag is supported
    /// once it holds a value, and its value list is the values set on it.
    /// </summary>
    internal class IsisTagSettings
    {
        private readonly Scanner _scanner;
        private readonly Dictionary<int, object> _values = new Dictionary<int, object>();
        private readonly Dictionary<int, IsisDataTypes> _types = new Dictionary<int, IsisDataTypes>();

        internal IsisTagSettings(Scanner scanner)
        {
            _scanner = scanner;
        }

        internal bool IsSupported(IsisTags tag) { return IsSupported((int)tag); }

        internal bool IsSupported(int tag_id) { return _values.ContainsKey(tag_id); }

        internal bool IsValueSupported(IsisTags tag, int value) { return ListContains(tag, value); }

        internal bool IsValueSupported(int tag_id, int value) { return ListContains((IsisTags)tag_id, value); }

        internal bool ListContains(IsisTags tag, int value) { return GetLongList(tag).Contains(value); }

        internal bool ListContains(IsisTags tag, string value) { return GetStringList(tag).Contains(value); }

        internal IsisDataTypes GetDataType(int tag_id)
        {
            IsisDataTypes type;
            // A tag that was never set reports Long.
            return _types.TryGetValue(tag_id, out type) ? type : IsisDataTypes.Long;
        }

        internal int GetLong(IsisTags tag, string tag_name, int default_value)
        {
            object value;
            // A tag set through SetString or SetRational holds a non-int value, so it also gets
            // default_value.
            if (_values.TryGetValue((int)tag, out value) && value is int)
                return (int)value;
            MireTo.DebugMessage(string.Format("ISIS tag {0} has no value on {1}, using {2}", tag_name, _scanner.Name, default_value), MessageSeverity.InfoDetail);
            return default_value;
        }

        internal List<int> GetLongList(IsisTags tag)
        {
            object value;
            // One value is kept per tag, so the list has at most one item, and IsValueSupported is
            // true only for the last int set on that tag.
            return _values.TryGetValue((int)tag, out value) && value is int ? new List<int> { (int)value } : new List<int>();
        }

        internal List<string> GetList(IsisTags tag)
        {
            object value;
            // Unlike the typed getters, any stored value counts here and is turned into text.
            return _values.TryGetValue((int)tag, out value) ? new List<string> { Convert.ToString(value) } : new List<string>();
        }

        internal string[] GetStringList(IsisTags tag)
        {
            object value;
            return _values.TryGetValue((int)tag, out value) && value is string ? new[] { (string)value } : new string[0];
        }

        internal void SetLong(IsisTags tag, string tag_name, int value) { SetLong((int)tag, tag_name, value); }

        internal void SetLong(int tag_id, string tag_name, int value)
        {
            Set(tag_id, tag_name, value, IsisDataTypes.Long);
        }

        internal void SetString(IsisTags tag, string tag_name, string value) { SetString((int)tag, tag_name, value); }

        internal void SetString(int tag_id, string tag_name, string value)
        {
            Set(tag_id, tag_name, value, IsisDataTypes.String);
        }

        internal void SetRational(int tag_id, int numerator, int denominator, string tag_name)
        {
            Set(tag_id, tag_name, new[] { numerator, denominator }, IsisDataTypes.Rational);
        }

        /// <summary>
        /// Sets a ranged tag, scaling the value from the profile's range (from_min to from_max) to
        /// the driver's range (to_min to to_max).
        /// </summary>
        internal void SetRangeLong(IsisTags tag, string tag_name, int value, int from_min, int from_max, int to_min, int to_max)
        {
            // Equal source bounds would divide by zero, so they map to to_min. For example, 50 in
            // 0–100 scaled to 0–255 gives 127.5, which Math.Round makes 128.
            int scaled = from_max == from_min
                ? to_min
                : (int)Math.Round(to_min + (double)(value - from_min) * (to_max - to_min) / (from_max - from_min));
            // Clamps into the driver range even when to_min exceeds to_max. For example, a scaled
            // 300 on 0–255 is stored as 255.
            Set((int)tag, tag_name, Math.Max(Math.Min(to_min, to_max), Math.Min(Math.Max(to_min, to_max), scaled)), IsisDataTypes.RangeLong);
        }

        private void Set(int tag_id, string tag_name, object value, IsisDataTypes type)
        {
            // A rational is logged as numerator/denominator.
            MireTo.DebugMessage(string.Format("Setting ISIS tag {0} = {1}", tag_name, value is int[] ? string.Join("/", (int[])value) : value), MessageSeverity.InfoDetail);
            // The indexer overwrites any earlier entry instead of throwing on a duplicate id.
            _values[tag_id] = value;
            _types[tag_id] = type;
        }
    }
}
