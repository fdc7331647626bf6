/*
 * Holds the attribute key for a container's child count.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    internal static class ContainerAttributes
    {
        public const string ChildCount = "numChildCount";
    }
}
