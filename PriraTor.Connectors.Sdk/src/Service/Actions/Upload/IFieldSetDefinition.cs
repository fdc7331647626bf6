/*
 * An editable field set definition. It is a named view of its child definitions and exposes its
 * fields and nested sets through read-only views. It also holds its own editable templates, and it
 * can add fields and nested field sets.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
    public interface IFieldSetDefinition : IFieldDefinitionObject, IFieldsView<IFieldDefinitionObject>
	{
	    IFieldsView<IReadOnlyTargetFieldDefinition> Fields { get; }
		IFieldsView<IReadOnlyFieldSetDefinition> FieldSets { get; }
		bool AllowArbitraryFieldNameEntry { get; set; }
		IEnumerable<string> AvailableFieldTypes { get; set; }
		ValueRequiredTypes ValueRequired { get; set; }
		/// <summary>
		/// ValueRequired and ValueRequiredDefault are separate properties, so the current
		/// requirement can differ from its default.
		/// </summary>
		ValueRequiredTypes ValueRequiredDefault { get; set; }
		IFieldTemplates Templates { get; }

        ITargetFieldDefinition AddField(string name, string static_value_default,
            bool default_to_static_value, IEnumerable<string> field_types, string selected_type,
            int system_max_length = 0, int user_max_length_default = 0, ValueRequiredTypes value_required_default = ValueRequiredTypes.None);

        IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types,
            bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default);

        /// <summary>
        /// Unlike the ICustomFields overload, this one takes an editable IFieldSetDefinition as the
        /// template to copy.
        /// </summary>
        IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition copy_from_template,
            ValueRequiredTypes value_required_default);
    }
}
