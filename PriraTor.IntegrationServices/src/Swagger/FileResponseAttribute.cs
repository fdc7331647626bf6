using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Denotes a file response of the api method for use in Swagger
    /// </summary>
    internal class FileResponseAttribute : SwaggerResponseAttribute
    {
        /// <summary>
        /// Passes null as the response type, because FileResponseOperationFilter supplies a file
        /// schema in its place.
        /// </summary>
        public FileResponseAttribute(int status_code, string description = null) : base(status_code, description, null)
        {
        }
    }
}
