using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.IO;
using System.Linq;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Changes the generated body spec from swagger to an application/octet-stream to avoid the Swagger serialisation of a Stream
    /// </summary>
    /// <seealso cref="Swashbuckle.AspNetCore.SwaggerGen.IOperationFilter" />
    /// <remarks>
    /// Based on: http://stackoverflow.com/questions/37505081/write-to-body-with-stream-instead-of-serializing-the-stream/37506688#37506688
    /// </remarks>
    internal class StreamFromBodyOperationFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            if (context.ApiDescription.ParameterDescriptions == null)
            {
                return;
            }

            foreach (var param in context.ApiDescription.ParameterDescriptions)
            {
                // Only FileContentStream parameters are rewritten, and a plain Stream is left
                // alone. Each match replaces the request body, so the operation ends up accepting
                // only octet-stream.
                if (param.Type != typeof(FileContentStream))
                {
                    continue;
                }

                // It's a stream - update the request type: the body is raw octet-stream content
                operation.RequestBody = new OpenApiRequestBody
                {
                    Required = true,
                    Content =
                    {
                        ["application/octet-stream"] = new OpenApiMediaType { Schema = new OpenApiSchema { Type = "string", Format = "binary" } }
                    }
                };

                // Sadly you need to remove this otherwise AutoRest will
                // reference the schema that you dont want because it has a null
                // type
                context.SchemaRepository.Schemas.Remove("Stream");
                // The wrapper type's definition is removed for the same reason as Stream.
                context.SchemaRepository.Schemas.Remove(nameof(FileContentStream));
            }
        }
    }
}
