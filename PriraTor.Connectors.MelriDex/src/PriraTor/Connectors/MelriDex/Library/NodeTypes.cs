/*
 * Three public node kinds; the Service namespace declares a separate internal NodeTypes.
 */
namespace PriraTor.Connectors.MelriDex.Library
{
    public enum NodeTypes
    {
        Document,
        Domain,
        Folder
    }
}
