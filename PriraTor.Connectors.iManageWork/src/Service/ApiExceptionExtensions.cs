using System.Net;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Connectors.iManageWork.Service
{
    /// <summary>
    ///     Extends the C# API exception with Eze status code.
    /// </summary>
    internal static class ApiExceptionExtensions
    {
        /// <summary>
        ///     Gets the C# API exception service status code.
        /// </summary>
        public static StatusCodes GetServiceStatusCode(this ApiException ex)
        {
            // Only four HTTP codes have their own status; any other, including 400 and 500,
            // becomes UnexpectedError.
            switch (ex.StatusCode)
            {
                case HttpStatusCode.Forbidden:
                    return StatusCodes.Forbidden;
                case HttpStatusCode.Unauthorized:
                    return StatusCodes.Unauthorised;
                case HttpStatusCode.ServiceUnavailable:
                    return StatusCodes.ServiceUnavailable;
                case HttpStatusCode.NotFound:
                    return StatusCodes.NotFound;
                default:
                    return StatusCodes.Error;
            }
        }
    }
}
