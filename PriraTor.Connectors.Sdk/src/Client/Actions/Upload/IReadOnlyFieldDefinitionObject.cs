/*
 * Read-only counterpart of IFieldDefinitionObject with the same four members, though neither
 * interface derives from the other.
 */
namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
	public interface IReadOnlyFieldDefinitionObject
	{
		string Name { get; }
		FieldDefinitionObjectTypes ObjectType { get; }
		bool IsUserCustom { get; }
		string TemplateName { get; }
	}
}
