/*
 * Holds gift splits keyed by integer and creates a default GiftSplit when a new key is added or
 * assigned. Reading a missing key gives null, and removing a missing key does nothing. Enumeration
 * yields the stored splits in the dictionary's own order, which is not guaranteed to follow the
 * keys.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;


namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [Obfuscation(Exclude= true)]
    class GiftSplits : IEnumerable<GiftSplit>
    {
        private Dictionary<int, GiftSplit> _splits;

        public GiftSplits()
        {
            _splits = new Dictionary<int, GiftSplit>();
        }

        /// <summary>
        /// A duplicate key is ignored, so Add never replaces an existing split.
        /// </summary>
        public void Add(int key)
        {
            if (!Contains(key)) {
                _splits.Add(key, new GiftSplit());
            }
        }

        public void Remove(int key)
        {
            if (Contains(key)) {
                _splits.Remove(key);
            }
        }

        public bool Contains(int key)
        {
            return _splits.ContainsKey(key);
        }

        public GiftSplit this[int key]
        {
            get {
                // A missing key reads as null instead of throwing KeyNotFoundException.
                return (Contains(key)) ? _splits[key] : null;
            }

            set {
                if (!Contains(key)) {
                    Add(key);
                }

                // For a new key the setter first stores a default split and then replaces it, so
                // the stored value may end up null.
                _splits[key] = value;
            }
        }

        public int Count
        {
            get
            {
                return _splits.Count;
            }
        }

        public IEnumerator<GiftSplit> GetEnumerator()
        {
            return _splits.Values.GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _splits.Values.GetEnumerator();
        }
    }
}
