/*
 * Marks a definition object as a Field or a FieldSet; zero is None.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
    public enum FieldDefinitionObjectTypes
    {
        None = 0,
        Field = 1,
        FieldSet = 2
    }
    
}
