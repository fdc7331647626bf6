/*
 * Holds a name paired with an untyped value, both settable.
 */
namespace WorkSitePlugin
{
    class AdditionalPropertyValue
    {
        internal string Name { get; set; }
        internal object Value { get; set; }
    }
}
