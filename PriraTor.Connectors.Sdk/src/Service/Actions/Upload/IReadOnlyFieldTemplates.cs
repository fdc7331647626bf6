/*
 * Read-only templates: a named view of template definitions with separate views for fields and
 * field sets.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
	public interface IReadOnlyFieldTemplates : IFieldsView<IReadOnlyFieldDefinitionObject>
    {
		IFieldsView<IReadOnlyTargetFieldDefinition> Fields { get; }
		IFieldsView<IReadOnlyFieldSetDefinition> FieldSets { get; }
    }
}
