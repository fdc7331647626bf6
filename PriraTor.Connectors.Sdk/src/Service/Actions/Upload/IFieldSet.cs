/*
 * A field set node that is itself a named view of its child fields and sets. It exposes its
 * read-only definition, and it splits both fields and sub-sets into all, builtin and custom views.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
	public interface IFieldSet : IFieldObject, IFieldsView<IFieldObject>
	{
		IReadOnlyFieldSetDefinition Definition { get; }
		IFieldsView<ITargetField> Fields { get; }
		IFieldsView<ITargetField> BuiltinFields { get; }
		IFieldsView<ITargetField> CustomFields { get; }
		IFieldsView<IFieldSet> FieldSets { get; }
		IFieldsView<IFieldSet> BuiltinFieldSets { get; }
		IFieldsView<IFieldSet> CustomFieldSets { get; }
    }
}
