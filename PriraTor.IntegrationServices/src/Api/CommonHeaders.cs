/*
 * Names of the custom HTTP headers that carry the API and server versions.
 */
namespace PriraTor.IntegrationServices.Api
{
    internal static class CommonHeaders
    {
        public const string ApiVersion = "X-EIS-Api-Version";
        public const string ServerVersion = "X-EIS-Server-Version";
    }
}
