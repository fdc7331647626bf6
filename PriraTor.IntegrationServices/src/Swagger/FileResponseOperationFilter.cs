/*
 * For GET actions only, marks each status code named by a FileResponseAttribute on the action
 * method as returning binary octet-stream content in the Swagger output.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Linq;
using System.Net.Http;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Operation filter for FileResponseAttribute processing
    /// </summary>
    internal class FileResponseOperationFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            if (context.ApiDescription.HttpMethod == HttpMethod.Get.ToString())
            {
                // Attributes are read from the method, including inherited ones, and handled in
                // ascending status code order.
                var fileResponses = context.MethodInfo.GetCustomAttributes(true).
                                    OfType<FileResponseAttribute>().
                                    OrderBy(attr => attr.StatusCode);
                if (fileResponses != null && fileResponses.Count() > 0)
                {
                    foreach (var fileResponse in fileResponses)
                    {
                        // The response entry is looked up by the status code's string form, for
                        // example "200", and must already exist in operation.Responses.
                        operation.Responses[fileResponse.StatusCode.ToString()].Content["application/octet-stream"] = new OpenApiMediaType { Schema = new OpenApiSchema { Type = "string", Format = "binary" } };
                    }
                }
            }
        }
    }
}
