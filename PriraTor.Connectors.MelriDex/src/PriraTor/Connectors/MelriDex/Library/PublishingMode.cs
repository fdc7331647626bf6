/*
 * Three distinct values; Publish and PublishDocument alias Published, the remaining three names
 * alias Unpublished.
 */
namespace PriraTor.Connectors.MelriDex.Library
{
    public enum PublishingMode
    {
        Default,
        Published,
        Unpublished,
        Publish = Published,
        PublishDocument = Published,
        DoNotPublish = Unpublished,
        NoPublishing = Unpublished,
        Draft = Unpublished
    }
}
