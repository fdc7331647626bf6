/*
 * Any node of a filled field tree, linked to its Parent and Root field sets.
 */
namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
    public interface IFieldObject
    {
        string Name { get; }
        bool IsIgnored { get; }
        IFieldSet Root { get; }
        IFieldSet Parent { get; }
    }
}
