using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
    /// <summary>
    /// The host's read-only field definition, which can be deep-copied.
    /// </summary>
    internal interface ICoreReadOnlyFieldDefinitionObject : IReadOnlyFieldDefinitionObject
    {
        ICoreReadOnlyFieldDefinitionObject DeepClone();
    }
}
