/*
 * Holds the name and object ID attribute keys, both requested when inspecting the document type.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    internal static class ObjectAttributes
    {
        public const string Name = "name";
        public const string ObjectId = "idObject";
    }
}
