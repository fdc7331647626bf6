/*
 * Exposes a sequence of fields as a read-only view that can be indexed by name or position, using
 * a caller-supplied function to read each field's name. The sequence is kept by reference, so
 * every lookup, count or enumeration runs over it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors.Upload
{
    internal class FieldsView<T> : PriraTor.Connectors.Sdk.Client.Actions.Upload.IFieldsView<T>
    {
        public delegate string GetFieldNameDelegate(T field);
        private readonly IEnumerable<T> _fields;
        private readonly GetFieldNameDelegate _getFieldNameMethod;

        public FieldsView(IEnumerable<T> fields, GetFieldNameDelegate get_field_name_method)
        {
            _fields = fields;
            _getFieldNameMethod = get_field_name_method;
        }

        public T this[string name]
        {
            get
            {
                try
                {
                    // Name matching ignores case under the current culture and returns the first
                    // match. First throws InvalidOperationException when nothing matches, and that
                    // is rethrown with the missing name in the message.
                    return _fields.First(field => string.Equals(_getFieldNameMethod(field), name, StringComparison.CurrentCultureIgnoreCase));
                }
                catch (InvalidOperationException ex)
                {
                    throw new InvalidOperationException($"Could not get field with name '{name}'. Field does not exist.", ex);
                }
            }
        }

        public T this[int index]
        {
            get
            {
                try
                {
                    // ElementAt throws for an index below zero or at or past the end, and the
                    // rethrow adds the index to the message.
                    return _fields.ElementAt(index);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    throw new ArgumentOutOfRangeException($"Could not get field at index {index}. Index was out of range.", ex);
                }
            }
        }

        /// <summary>
        /// Counting enumerates the whole sequence on each call.
        /// </summary>
        public int Count => _fields.Count();

        public bool Contains(string name)
        {
            return _fields.Any(field => string.Equals(_getFieldNameMethod(field), name, StringComparison.CurrentCultureIgnoreCase));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _fields.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
