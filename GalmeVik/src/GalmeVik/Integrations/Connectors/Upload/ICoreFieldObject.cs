using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
    /// <summary>
    /// The host's upload field object (a target field or a field set), which can be deep-copied.
    /// </summary>
    internal interface ICoreFieldObject : IFieldObject
    {
        ICoreFieldObject DeepClone();
    }
}
