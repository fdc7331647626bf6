using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
    /// <summary>
    /// The host's editable field definition: it can give a read-only snapshot or a deep copy.
    /// </summary>
    internal interface ICoreFieldDefinitionObject : IFieldDefinitionObject
    {
        ICoreReadOnlyFieldDefinitionObject AsReadOnly();

        ICoreFieldDefinitionObject DeepClone();
    }
}
