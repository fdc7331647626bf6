/*
 * Fixed response descriptions for lookups where an integration id or upload task id is not found.
 */
namespace PriraTor.IntegrationServices.Api
{
    internal static class ResponseDescriptions
    {
        public const string IntegrationNotFound = "Returned when the integration id cannot be found";
        public const string UploadTaskNotFound = "Returned when the upload task id cannot be found";
    }
}
