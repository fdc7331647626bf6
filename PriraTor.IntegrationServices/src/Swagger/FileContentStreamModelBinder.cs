/*
 * Binds a FileContentStream parameter straight to the raw request body instead of using normal
 * body binding. It first checks the target type and that the request is octet-stream.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using System.Threading.Tasks;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Binds the model from request body stream
    /// </summary>
    internal class FileContentStreamModelBinder : IModelBinder
    {
        public Task BindModelAsync(ModelBindingContext binding_context)
        {
            if (binding_context == null)
            {
                throw new ArgumentNullException(nameof(binding_context));
            }

            if (binding_context.ModelType != typeof(FileContentStream))
                throw new InvalidOperationException("FileContentStreamModelBinder: parameter must by of type FileContentStream");

            var request = binding_context.HttpContext.Request;
            // The content type is compared as an exact string, so a value with parameters appended
            // also throws.
            if (request.ContentType != "application/octet-stream")
                throw new InvalidOperationException("FileContentStreamModelBinder: content type must be 'application/octet-stream'");

            // The request body itself is wrapped, so disposing the FileContentStream disposes the
            // body stream.
            var stream = new FileContentStream(request.Body);
            binding_context.Result = ModelBindingResult.Success(stream);
            return Task.CompletedTask;
        }
    }
}
