using System;
using System.Collections.Generic;

namespace PriraTor.Collections.Extensions
{
    /// <summary>
    /// Extension methods for dictionaries.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Copies the entries of a dictionary into another.
        /// </summary>
        /// <param name="source">The dictionary to copy from; null copies nothing.</param>
        /// <param name="target">The dictionary to copy into.</param>
        /// <param name="overwriteExisting">Whether a key the target already holds takes the source's value; otherwise the target's value stays.</param>
        public static void CopyItemsTo<TKey, TValue>(this IDictionary<TKey, TValue> source, IDictionary<TKey, TValue> target, bool overwriteExisting)
        {
            if (source == null) return;

            foreach (var pair in source)
            {
                if (overwriteExisting || !target.ContainsKey(pair.Key))
                    target[pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// Returns true if both dictionaries hold the same keys with equal values. A missing key and a
        /// null value count as the same, as do a null dictionary and an empty one.
        /// </summary>
        /// <param name="dictionary">The first dictionary; its key comparer is used to match keys.</param>
        /// <param name="other">The second dictionary.</param>
        /// <param name="value_comparer">Compares the values; null means the default comparer.</param>
        public static bool KeysAndValuesAreEqualAllowingNull<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other, IEqualityComparer<TValue> value_comparer = null) where TValue : class
        {
            value_comparer = value_comparer ?? EqualityComparer<TValue>.Default;

            bool AllMatch(IDictionary<TKey, TValue> first, IDictionary<TKey, TValue> second)
            {
                if (first == null) return true;

                foreach (var pair in first)
                {
                    TValue other_value = null;
                    if (second != null) second.TryGetValue(pair.Key, out other_value);

                    if (pair.Value == null && other_value == null) continue;
                    if (pair.Value == null || other_value == null || !value_comparer.Equals(pair.Value, other_value)) return false;
                }

                return true;
            }

            return AllMatch(dictionary, other) && AllMatch(other, dictionary);
        }
    }
}
