using System;
using System.Collections.Generic;

namespace PriraTor.Collections
{
    /// <summary>
    /// A dictionary keyed by strings compared without regard to case, using the rules of the
    /// invariant culture, so keys match the same way on every machine (ids, setting names).
    /// </summary>
    /// <typeparam name="T">The type of the values.</typeparam>
    public class InvariantCaseInsensitiveDictionary<T> : Dictionary<string, T>
    {
        public InvariantCaseInsensitiveDictionary() : base(StringComparer.InvariantCultureIgnoreCase)
        {
        }

        /// <summary>
        /// Returns a shallow copy: the keys are copied but the values are shared with this
        /// dictionary.
        /// </summary>
        public InvariantCaseInsensitiveDictionary<T> Clone()
        {
            var copy = new InvariantCaseInsensitiveDictionary<T>();

            foreach (var pair in this)
                copy.Add(pair.Key, pair.Value);

            return copy;
        }
    }
}
