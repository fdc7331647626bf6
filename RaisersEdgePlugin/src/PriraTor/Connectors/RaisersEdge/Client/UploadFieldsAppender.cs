/*
 * Puts one TryAddField call in front of two kinds of target, ICustomFields and
 * IFieldSetDefinition. Each Create overload picks the matching private subclass. Both subclasses
 * follow the same rule: a name the target already reports through Contains is skipped and false is
 * returned. Otherwise every setting is passed unchanged to the target's AddField, and the method
 * returns true. Callers can add fields in one loop without caring which target they write to, and
 * can use the result to tell new fields from existing ones.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace PriraTor.Connectors.RaisersEdge.Client
{
    internal abstract class UploadFieldsAppender
    {
        /// <summary>
        /// Returns true only when the field was added, and false when the target already held that
        /// name.
        /// </summary>
        public abstract bool TryAddField(string name, string default_value, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default, bool is_custom_lookup);

        /// <summary>
        /// The overload is picked at compile time from the static type of the argument, so the call
        /// site decides which target is wrapped.
        /// </summary>
        public static UploadFieldsAppender Create(ICustomFields custom_fields) => new CustomFieldsAppender(custom_fields);
        public static UploadFieldsAppender Create(IFieldSetDefinition definition) => new FieldSetDefinitionAppender(definition);

        private class CustomFieldsAppender : UploadFieldsAppender
        {
            private readonly ICustomFields _fields;

            public CustomFieldsAppender(ICustomFields fields)
            {
                _fields = fields;
            }

            public override bool TryAddField(string name, string default_value, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default, bool is_custom_lookup)
            {
                // The existence check runs first, so an existing field is left as it is and its
                // settings are not overwritten.
                if (_fields.Contains(name)) return false;

                _fields.AddField(name, default_value, default_to_static_value, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, is_custom_lookup);

                return true;
            }
        }

        private class FieldSetDefinitionAppender : UploadFieldsAppender
        {
            private readonly IFieldSetDefinition _fields;

            public FieldSetDefinitionAppender(IFieldSetDefinition fields)
            {
                _fields = fields;
            }

            public override bool TryAddField(string name, string default_value, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default, bool is_custom_lookup)
            {
                // Same rule as the custom-fields appender: whether a name counts as present is
                // decided by the definition's own Contains.
                if (_fields.Contains(name)) return false;

                _fields.AddField(name, default_value, default_to_static_value, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, is_custom_lookup);

                return true;
            }
        }
    }
}
