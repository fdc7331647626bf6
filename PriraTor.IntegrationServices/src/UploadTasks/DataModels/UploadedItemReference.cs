/*
 * Holds a name/value pair together with display forms of each, all as plain settable strings.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadedItemReference
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string DisplayName { get; set; }
        public string DisplayValue { get; set; }
    }
}
