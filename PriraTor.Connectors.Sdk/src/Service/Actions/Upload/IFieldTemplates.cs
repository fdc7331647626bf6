/*
 * Editable templates: a named view of template definition objects. It has separate views for
 * template fields and template field sets, and methods to add new field and field set templates.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
	public interface IFieldTemplates : IFieldsView<IFieldDefinitionObject>
	{
		IFieldsView<ITargetFieldDefinition> Fields { get; }
		IFieldsView<IFieldSetDefinition> FieldSets { get; }

        ITargetFieldDefinition AddField(string name, string static_value_default,
            bool default_to_static_value, IEnumerable<string> field_types, string selected_type,
            int system_max_length = 0, int user_max_length_default = 0, ValueRequiredTypes value_required_default = ValueRequiredTypes.None);

        /// <summary>
        /// There is no copy-from-template overload here, unlike ICustomFields and
        /// IFieldSetDefinition.
        /// </summary>
        IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types,
            bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default);
    }
}
