/*
 * Adds a deep clone returning this same interface to the SDK read-only field definition.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
	internal interface ICoreReadOnlyFieldDefinitionObject : IReadOnlyFieldDefinitionObject
	{
		ICoreReadOnlyFieldDefinitionObject DeepClone();
	}
}
