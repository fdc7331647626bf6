/*
 * Swashbuckle operation filter that adds an optional X-EIS-Api-Version header parameter,
 * defaulting to "1", to every documented operation. This matches the header key and default
 * version of EISVersionedRoute.
 */
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Adds the common API version header fields to the Swagger output
    /// </summary>
    internal class CommonHeadersFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // A null parameter list is replaced with an empty one so the header can be added.
            if (operation.Parameters == null)
            {
                operation.Parameters = new List<OpenApiParameter>();
            }

            operation.Parameters.Add(new OpenApiParameter
            {
                Name = "X-EIS-Api-Version",
                In = ParameterLocation.Header,
                Schema = new OpenApiSchema { Type = "string", Default = new OpenApiString("1") },
                Description = "The API version to use",
                Required = false
            });
        }
    }
}
