using Swashbuckle.AspNetCore.Swagger;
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
        public void Apply(Operation operation, OperationFilterContext context)
        {
            if (context.ApiDescription.ParameterDescriptions == null)
            {
                return;
            }

            foreach (var param in context.ApiDescription.ParameterDescriptions)
            {
                // Only FileContentStream parameters are rewritten, and a plain Stream is left
                // alone. Each match clears Consumes, so the operation ends up accepting only
                // octet-stream.
                if (param.Type != typeof(FileContentStream))
                {
                    continue;
                }

                // It's a stream - update the request type
                operation.Consumes.Clear();
                operation.Consumes.Add("application/octet-stream");

                // Update the param filter entries
                foreach (BodyParameter para in operation.Parameters.OfType<BodyParameter>())
                {
                    // Parameters are matched by name, because the API description and the Swagger
                    // operation are separate models.
                    if (para.Name != param.Name)
                    {
                        continue;
                    }

                    para.In = "body";
                    para.Required = true;
                    // Dropping the reference leaves the body schema without a model type.
                    para.Schema.Ref = null;

                    // Sadly you need to remove this otherwise AutoRest will
                    // reference the schema that you dont want because it has a null
                    // type
                    context.SchemaRegistry.Definitions.Remove("Stream");
                    // The wrapper type's definition is removed for the same reason as Stream.
                    context.SchemaRegistry.Definitions.Remove(nameof(FileContentStream));
                }
            }
        }
    }
}
