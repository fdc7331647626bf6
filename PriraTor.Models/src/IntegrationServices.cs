/*
 * Holds the settings of the integration services host: base address, SSL certificate, upload
 * worker thread count, how long completed and deleted upload tasks are kept, and its metadata.
 */
using static PriraTor.Models.PrimaryMetaSettings;

namespace PriraTor.Models
{
    public class IntegrationServices
    {
        public static IntegrationServices Default()
        {
            // Enabled is left false, so the services stay off until it is set. Both retention
            // values start at -1, and four upload workers are configured.
            return new IntegrationServices
            {
                Meta = Models.PrimaryMetaSettings.Default(),
                BaseAddress = "http://localhost:32390/",
                DaysToKeepCompletedUploadTasks = -1,
                DaysToKeepDeletedUploadTasks = -1,
                UploadWorkerThreadCount = 4
            };
        }
        public IntegrationServices DeepClone()
        {
            var clone = (MemberwiseClone() as IntegrationServices)!;
            clone.Meta = Meta?.DeepClone();
            return clone;
        }
        public PrimaryMetaSettings Meta { get; set; }
        public string BaseAddress { get; set; }
        public int DaysToKeepCompletedUploadTasks { get; set; }
        public int DaysToKeepDeletedUploadTasks { get; set; }
        public bool Enabled { get; set; }
        public string SslCertificateFile { get; set; }
        public string SslCertificatePassword { get; set; }
        public int UploadWorkerThreadCount { get; set; }
    }
}
