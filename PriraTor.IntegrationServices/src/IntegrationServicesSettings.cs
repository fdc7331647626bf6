namespace PriraTor.IntegrationServices
{
    /// <summary>
    /// The host's settings for the integration services: where data and connectors live, the
    /// address to serve on, and the upload task worker and retention options.
    /// </summary>
    public class IntegrationServicesSettings
    {
        public string ApplicationDataPath { get; set; }
        public string ConnectorsPath { get; set; }
        public string BaseAddress { get; set; }
        public string SslCertificateFile { get; set; }
        public string SslCertificatePassword { get; set; }
        public int UploadWorkerThreadCount { get; set; }
        public int DaysToKeepCompletedUploadTasks { get; set; }
        public int DaysToKeepDeletedUploadTasks { get; set; }
    }
}
