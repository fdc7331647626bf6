/*
 * Base for parsed models keyed by an enum of field names. It claims the fields whose current key
 * level names an enum member and stores each parsed value and its raw text under that member.
 * Unclaimed fields stay in the list for the caller. The key number records the object's source
 * position so callers can sort siblings.
 */
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2016.Client.Model
{
    internal abstract class ModelBase<ObjectFields>
    {
        private readonly int _keyNumber;
        private readonly IContextBase _logger;
        private readonly Dictionary<ObjectFields, object> _fieldValues;
        private readonly Dictionary<ObjectFields, string> _rawFieldValues;

        internal ModelBase(int key_number, IContextBase logger)
        {
            this._keyNumber = key_number;
            this._fieldValues = new Dictionary<ObjectFields, object>();
            this._rawFieldValues = new Dictionary<ObjectFields, string>();
            this._logger = logger;
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries still to be visited, and Peek leaves
        /// the key queue intact for unclaimed fields.
        /// </summary>
        protected void ParseAndRemoveFields(List<FieldValue> field_values)
        {
            for (int i = field_values.Count - 1; i >= 0; i--)
            {
                var field_value = field_values[i];

                // Is it a valid field?
                if (EnumUtil.TryGetValue(field_value.Keys.Peek(), out ObjectFields document_field))
                {
                    this.AddFieldValue(document_field, field_value);
                    field_values.RemoveAt(i);
                }
            }
        }

        internal int KeyNumber => _keyNumber;
        internal Dictionary<ObjectFields, object> FieldValues => _fieldValues;

        internal void AddFieldValue(ObjectFields object_field, FieldValue field_value) => this.AddFieldValue(object_field, field_value.FieldName, field_value.RawValue, field_value.Value);

        internal void AddFieldValue(ObjectFields object_field, string field_name, string text_value, object parsed_value)
        {
            _logger.LogDebugMessage(LogLevel.Debug2, $"Added object field: SourceField='{field_name}'; Value='{text_value}'");
            // Dictionary.Add throws if the same enum field arrives twice, so each field may appear
            // once per object. The parsed and raw dictionaries are filled together and hold the
            // same keys.
            this._fieldValues.Add(object_field, parsed_value);
            this._rawFieldValues.Add(object_field, text_value);
        }
    }
}
