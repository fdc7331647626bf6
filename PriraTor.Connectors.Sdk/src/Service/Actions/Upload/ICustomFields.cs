/*
 * Custom upload fields, seen as one named list of definition objects. It also offers separate
 * views of the fields and of the field sets, plus read-only templates. Its methods add new fields
 * and field sets.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
	public interface ICustomFields : IFieldsView<IFieldDefinitionObject>
	{
		IFieldsView<ITargetFieldDefinition> Fields { get; }
		IFieldsView<IFieldSetDefinition> FieldSets { get; }
		IReadOnlyFieldTemplates Templates { get; }

		ITargetFieldDefinition AddField(string name, string static_value_default,
			bool default_to_static_value, IEnumerable<string> field_types, string selected_type, 
            int system_max_length = 0, int user_max_length_default = 0, ValueRequiredTypes value_required_default = ValueRequiredTypes.None);

		IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types,
			bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default);

        /// <summary>
        /// Builds the new field set from a read-only template instead of an explicit list of field
        /// types.
        /// </summary>
        IFieldSetDefinition AddFieldSet(string name, IReadOnlyFieldSetDefinition copy_from_template,
            ValueRequiredTypes value_required_default);
    }
}
