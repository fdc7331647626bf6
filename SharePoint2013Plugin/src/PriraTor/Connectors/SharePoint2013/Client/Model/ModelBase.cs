/*
 * Base for models built from flat field lists, keyed by an enum of the fields the model owns.
 * ParseAndRemoveFields claims each field whose first key names an enum member and stores both its
 * parsed and raw value. Unclaimed fields stay in the list for the subclass to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal abstract class ModelBase<ObjectFields>
    {
        private readonly int _keyNumber;
        private readonly IContextBase _logger;
        private readonly Dictionary<ObjectFields, object> _fieldValues;
        private readonly Dictionary<ObjectFields, string> _rawFieldValues;

        internal ModelBase(int key_number, IContextBase logger)
        {
            _keyNumber = key_number;
            _fieldValues = new Dictionary<ObjectFields, object>();
            _rawFieldValues = new Dictionary<ObjectFields, string>();
            _logger = logger;
        }

        protected void ParseAndRemoveFields(List<FieldValue> field_values)
        {
            // Walks backwards so RemoveAt does not shift the fields not yet visited.
            for (int i = field_values.Count() - 1; i >= 0; i--)
            {
                FieldValue field = field_values[i];

                // Peek leaves the key in the queue; fields not claimed here keep their full key
                // for the subclass.
                if (EnumUtil.TryGetValue(field.Keys.Peek(), out ObjectFields object_field))
                {
                    AddFieldValue(object_field, field);
                    field_values.RemoveAt(i);
                }
            }
        }

        internal int KeyNumber => _keyNumber;

        internal Dictionary<ObjectFields, object> FieldValues => _fieldValues;

        internal void AddFieldValue(ObjectFields object_field, FieldValue field_value)
        {
            this.AddFieldValue(object_field, field_value.FieldName, field_value.RawValue, field_value.Value);
        }

        internal void AddFieldValue(ObjectFields object_field, string field_name, string text_value, object parsed_value)
        {
            _logger.LogDebugMessage(LogLevel.Debug, $"Added object field: SourceField='{field_name}'; Value='{text_value}'");
            // Dictionary.Add throws on a second field mapping to the same enum member, so
            // duplicates end the parse.
            _fieldValues.Add(object_field, parsed_value);
            _rawFieldValues.Add(object_field, text_value);
        }
    }
}
