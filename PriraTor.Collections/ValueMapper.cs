using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Collections
{
    /// <summary>
    /// Maps values one to one in both directions, e.g. enum values to the text shown for them
    /// in a combo box and that text back to the enum value.
    /// </summary>
    /// <typeparam name="TValue">The type of the stored values (usually an enum).</typeparam>
    /// <typeparam name="TMapped">The type of the values they are shown as (usually a string).</typeparam>
    public class ValueMapper<TValue, TMapped>
    {
        private readonly Dictionary<TValue, TMapped> _forward = new Dictionary<TValue, TMapped>();
        private readonly Dictionary<TMapped, TValue> _reverse = new Dictionary<TMapped, TValue>();

        /// <summary>
        /// Adds a pair. Either side already mapped throws, so the map stays one to one.
        /// </summary>
        /// <returns>This mapper, so that calls can be chained.</returns>
        public ValueMapper<TValue, TMapped> Add(TValue value, TMapped mapped_value)
        {
            if (_reverse.ContainsKey(mapped_value))
                throw new ArgumentException($"'{mapped_value}' is already mapped", nameof(mapped_value));

            _forward.Add(value, mapped_value);
            _reverse.Add(mapped_value, value);

            return this;
        }

        /// <summary>
        /// Gets the mapped value of a value; an unmapped value throws KeyNotFoundException.
        /// </summary>
        public TMapped this[TValue value] => _forward[value];

        /// <summary>
        /// Gets the value that a mapped value stands for; an unmapped value throws
        /// KeyNotFoundException.
        /// </summary>
        public TValue this[TMapped mapped_value] => _reverse[mapped_value];

        /// <summary>
        /// Gets the mapped values of the given values, in the order given; with no values given,
        /// all mapped values in the order they were added.
        /// </summary>
        public IEnumerable<TMapped> Lookup(params TValue[] values)
        {
            if (values == null || values.Length == 0)
                return _forward.Values.ToList();

            return values.Select(value => _forward[value]).ToList();
        }
    }
}
