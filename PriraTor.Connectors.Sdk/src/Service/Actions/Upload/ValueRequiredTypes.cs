/*
 * Lists the value-requirement levels taken by target field definitions' ValueRequired and
 * ValueRequiredDefault properties.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
    public enum ValueRequiredTypes
    {
        None,
        Required,
        System
    }
}
