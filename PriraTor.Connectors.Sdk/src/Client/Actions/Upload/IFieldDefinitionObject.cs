/*
 * Members shared by target field and field-set definitions, which both extend this interface.
 */
namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
    public interface IFieldDefinitionObject
    {
        string Name { get; }
        FieldDefinitionObjectTypes ObjectType { get; }
        bool IsUserCustom { get; }
        string TemplateName { get; }
    }
}
