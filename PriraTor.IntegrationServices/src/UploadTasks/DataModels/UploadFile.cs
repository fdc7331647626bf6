/*
 * Describes one file of an upload task. ValidateTaskFile compares the stored content length
 * against Size, and StorePath travels with the entry handed to the file store.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadFile
    {
        public string Name { get; set; }
        public long Size { get; set; }
        public UploadFileTypes Type { get; set; }
        public string StorePath { get; set; }
    }
}
