using Swashbuckle.AspNetCore.Swagger;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Adds the common API version header fields to the Swagger output
    /// </summary>
    internal class CommonHeadersFilter : IOperationFilter
    {
        /// <summary>
        /// Every operation gets the optional version header. A null parameter list is replaced
        /// first so that the Add call does not throw.
        /// </summary>
        public void Apply(Operation operation, OperationFilterContext context)
        {
            if (operation.Parameters == null)
            {
                operation.Parameters = new List<IParameter>();
            }

            operation.Parameters.Add(new NonBodyParameter
            {
                Name = "X-EIS-Api-Version",
                In = "header",
                Type = "string",
                Description = "The API version to use",
                Default = "1",
                Required = false
            });
        }
    }
}
