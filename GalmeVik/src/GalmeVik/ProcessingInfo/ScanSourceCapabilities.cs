/*
 * Maps capability names to string values, with names compared case-insensitively under the current
 * culture so that "Duplex" and "DUPLEX" name one entry. Values are read or written either by name,
 * where a missing name reads as an empty string and writing adds it, or by position in the
 * dictionary's enumeration order, where only existing positions are accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("4B39E55A-FA59-472B-A959-E9D1478488EF")]
    public class ScanSourceCapabilities : ScanSourceCapabilitiesInterface, IEnumerable<KeyValuePair<string, string>>
    {
        private readonly Dictionary<string, string> _capabilityValues;

        public ScanSourceCapabilities()
        {
            var comparer = StringComparer.CurrentCultureIgnoreCase;
            _capabilityValues = new Dictionary<string, string>(comparer);
        }

        public string this[int index]
        {
            get { return GetValueAt(index); }
            set { SetValueAt(index, value); }
        }

        public string this[string name]
        {
            get { return GetValue(name); }
            set { SetValue(name, value); }
        }

        /// <summary>
        /// A missing name returns an empty string rather than throwing, so absent and empty values
        /// read the same.
        /// </summary>
        public string GetValue(string name)
        {
            return Contains(name) ? _capabilityValues[name] : "";
        }

        /// <summary>
        /// Adds or replaces, so writing the same name twice keeps only the last value.
        /// </summary>
        public void SetValue(string name, string value)
        {
            if (Contains(name))
            {
                _capabilityValues[name] = value;
            }
            else
            {
                _capabilityValues.Add(name, value);
            }
        }

        /// <summary>
        /// Walks the dictionary in enumeration order to reach the position, so each call takes time
        /// proportional to index; anything outside 0..Count-1 throws IndexOutOfRangeException.
        /// </summary>
        public string GetValueAt(int index)
        {
            if (index >= 0 && index < Count)
            {
                return _capabilityValues.ElementAt(index).Value;
            }

            throw new IndexOutOfRangeException();
        }

        /// <summary>
        /// Only replaces the value at an existing position and never adds an entry.
        /// </summary>
        public void SetValueAt(int index, string value)
        {
            if (index >= 0 && index < Count)
            {
                var key = _capabilityValues.Keys.ElementAt(index);
                _capabilityValues[key] = value;
                return;
            }

            throw new IndexOutOfRangeException();
        }

        #region Object model

        public bool Contains(string name)
        {
            return _capabilityValues.ContainsKey(name);
        }

        public void Clear()
        {
            _capabilityValues.Clear();
        }

        public int Count => _capabilityValues.Count;

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _capabilityValues.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _capabilityValues.GetEnumerator();
        }

        #endregion

        #region ICloneable

        /// <summary>
        /// Makes a shallow copy: the clone uses the same dictionary as the original, so a change
        /// made through either shows in both.
        /// </summary>
        public ScanSourceCapabilities Clone()
        {
            return (ScanSourceCapabilities)MemberwiseClone();
        }

        #endregion
    }
}
