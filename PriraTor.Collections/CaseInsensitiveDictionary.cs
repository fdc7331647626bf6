using System;
using System.Collections.Generic;

namespace PriraTor.Collections
{
    /// <summary>
    /// A dictionary keyed by strings compared without regard to case, using the rules of the
    /// current culture.
    /// </summary>
    /// <typeparam name="T">The type of the values.</typeparam>
    public class CaseInsensitiveDictionary<T> : Dictionary<string, T>
    {
        public CaseInsensitiveDictionary() : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }

        /// <summary>
        /// Returns a shallow copy: the keys are copied but the values are shared with this
        /// dictionary.
        /// </summary>
        public CaseInsensitiveDictionary<T> Clone()
        {
            var copy = new CaseInsensitiveDictionary<T>();

            foreach (var pair in this)
                copy.Add(pair.Key, pair.Value);

            return copy;
        }
    }
}
