/*
 * Collects a named set of field mappings, keyed by field name. Each mapping pairs the name with a
 * generic data field and the upload settings that go with it: default value, static-default flag,
 * allowed types, selected type, length limits, requiredness and custom lookup flag. AddField
 * builds an immutable ObjectFieldMapping and stores it. Fields gives read-only access to the same
 * dictionary.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Client
{
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    internal class ObjectFieldsBuilder<TDataField>
    {
        private readonly Dictionary<string, ObjectFieldMapping> _fields;

        public ObjectFieldsBuilder(string name)
        {
            Name = name;
            // The comparer is case-insensitive under the current culture, so "Amount" and "AMOUNT"
            // are the same key.
            _fields = new Dictionary<string, ObjectFieldMapping>(StringComparer.CurrentCultureIgnoreCase);
        }

        public string Name { get; }
        /// <summary>
        /// This is a view of the live dictionary, not a snapshot, so fields added later are visible
        /// through it.
        /// </summary>
        public IReadOnlyDictionary<string, ObjectFieldMapping> Fields => _fields;

        public void AddField(
            string name, 
            TDataField data_field, 
            string default_value, 
            bool default_to_static_value, 
            IEnumerable<string> field_types, 
            string selected_type, 
            int system_max_length, 
            int user_max_length_default, 
            ValueRequiredTypes value_required_default, 
            bool is_custom_lookup)
        {
            // Dictionary.Add throws ArgumentException when the name is already present, ignoring
            // case. A null name throws ArgumentNullException.
            _fields.Add(name, new ObjectFieldMapping(name, data_field, default_value, default_to_static_value, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, is_custom_lookup));
        }

        [System.Diagnostics.DebuggerDisplay("{Name} [{Field}]")]
        public class ObjectFieldMapping
        {
            public ObjectFieldMapping(
                string name, 
                TDataField field, 
                string default_value, 
                bool default_to_static_value, 
                IEnumerable<string> field_types, 
                string selected_type, 
                int system_max_length, 
                int user_max_length_default, 
                ValueRequiredTypes value_required_default, 
                bool is_custom_lookup)
            {
                Name = name;
                Field = field;
                DefaultValue = default_value;
                DefaultToStaticValue = default_to_static_value;
                SelectedType = selected_type;
                // The sequence is stored as passed and is not enumerated here, so it is evaluated
                // only when FieldTypes is read.
                FieldTypes = field_types;
                SystemMaxLength = system_max_length;
                UserMaxLengthDefault = user_max_length_default;
                ValueRequiredDefault = value_required_default;
                IsCustomLookup = is_custom_lookup;
            }
            
            public string Name { get; }
            public TDataField Field { get; }
            public string DefaultValue { get; }
            public bool DefaultToStaticValue { get; }
            public string SelectedType { get; }
            public IEnumerable<string> FieldTypes { get; }
            public int SystemMaxLength { get; }
            public int UserMaxLengthDefault { get; }
            public ValueRequiredTypes ValueRequiredDefault { get; }
            public bool IsCustomLookup { get; }
        }
    }
}
