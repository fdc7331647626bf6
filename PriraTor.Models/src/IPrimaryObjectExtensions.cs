/*
 * Copies a primary object under a new name, deep cloning it and stamping fresh metadata from
 * PrimaryMetaSettings.Now().
 */
namespace PriraTor.Models
{
    public static class IPrimaryObjectExtensions
    {
        public static T CloneAsNew<T>(this IPrimaryObject<T> source, string new_name)
            where T : IPrimaryObject
        {
            var output = source.DeepClone();
            output.Name = new_name;
            output.Meta = PrimaryMetaSettings.Now();
            return output;
        }
    }
}
