/*
 * Read-only counterpart of IFieldSetDefinition. It has the same views and values with getters
 * only, read-only templates, and no Add methods. It does not derive from the editable interface.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
	public interface IReadOnlyFieldSetDefinition : IReadOnlyFieldDefinitionObject, IFieldsView<IReadOnlyFieldDefinitionObject>
	{
		IFieldsView<IReadOnlyTargetFieldDefinition> Fields { get; }
        IFieldsView<IReadOnlyFieldSetDefinition> FieldSets { get; }
		bool AllowArbitraryFieldNameEntry { get; }
		IEnumerable<string> AvailableFieldTypes { get; }
		ValueRequiredTypes ValueRequired { get; }
		ValueRequiredTypes ValueRequiredDefault { get; }
        IReadOnlyFieldTemplates Templates { get; }
	}
}
