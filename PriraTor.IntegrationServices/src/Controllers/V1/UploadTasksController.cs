/*
 * Serves the upload task endpoints by passing each request to UploadTaskService and wrapping every
 * action in Execute, which turns the service's exceptions into HTTP status codes. For create and
 * update, the API model is converted to a data model, handed to the service, and then read back
 * with GetTask and converted again, so the response shows what the service stored. File content is
 * written and read per task file by name, and a stored file can be checked against its declared
 * size before the task is started. The controller keeps no state of its own between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Converters;
using PriraTor.IntegrationServices.Routing;
using PriraTor.IntegrationServices.Swagger;
using PriraTor.IntegrationServices.UploadTasks;
using PriraTor.IntegrationServices.UploadTasks.Exceptions;
using PriraTor.WebServices.Core;
using Swashbuckle.AspNetCore.Annotations;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// Upload tasks: an upload is created with its settings, fields and file entries, the file
    /// contents are posted, and the task is then started and runs on the upload worker threads.
    /// </summary>
    [Route("api/uploadTasks")]
    internal class UploadTasksController : ControllerBase
    {
        /// <summary>
        /// Every task lookup, change and file operation goes through this service.
        /// </summary>
        private readonly UploadTaskService _uploadTaskService;
        private readonly IWebLogger _logger;

        public UploadTasksController(UploadTaskService upload_task_service, IWebLogger logger)
        {
            _uploadTaskService = upload_task_service;
            _logger = logger;
        }

        /// <summary>
        /// Lists the upload tasks, optionally only those modified after a time.
        /// </summary>
        [HttpGet]
        [EISVersionedRoute("")]
        [SwaggerOperation(OperationId = "getUploadTasks")]
        [SwaggerResponse(200, "Returns the upload tasks", typeof(IEnumerable<UploadTask>))]
        public IActionResult GetAll([FromQuery] DateTime? modified_after = null, [FromQuery] bool include_details = false)
        {
            // The Where overload is used only when modified_after is given, and include_details is
            // passed to both calls unchanged.
            return Execute(() =>
            {
                var tasks = modified_after.HasValue
                    ? _uploadTaskService.Where(modified_after.Value, include_details)
                    : _uploadTaskService.GetAll(include_details);

                // ToList runs the lazy Select inside Execute, so a failing conversion is mapped to
                // a status code instead of failing later during serialization.
                return Ok(tasks.Select(UploadTaskConverter.ToApiModel).ToList());
            });
        }

        [HttpGet]
        [EISVersionedRoute("{task_id}")]
        [SwaggerOperation(OperationId = "getUploadTask")]
        [SwaggerResponse(200, "Returns the upload task", typeof(UploadTask))]
        [SwaggerResponse(404, "Returned when the upload task cannot be found")]
        public IActionResult Get(long task_id)
        {
            // If GetTask throws UploadTaskNotFoundException, Execute turns it into a 404 with the
            // exception message.
            return Execute(() => Ok(UploadTaskConverter.ToApiModel(_uploadTaskService.GetTask(task_id))));
        }

        /// <summary>
        /// Creates an upload task; the task with its new id is returned.
        /// </summary>
        [HttpPost]
        [EISVersionedRoute("")]
        [SwaggerOperation(OperationId = "addUploadTask")]
        [SwaggerResponse(200, "Returns the created upload task", typeof(UploadTask))]
        [SwaggerResponse(400, "Returned when the upload task is invalid")]
        public IActionResult Add([FromBody] UploadTask upload_task)
        {
            return Execute(() =>
            {
                // A missing or unreadable body binds as null and gives 400 before any conversion.
                if (upload_task == null)
                    return BadRequest("Upload task is required");

                var data_model = UploadTaskConverter.ToDataModel(upload_task);
                _uploadTaskService.AddTask(data_model);

                // The task is read back by the TaskId on the same data model passed to AddTask, so
                // the response depends on AddTask setting that id.
                return Ok(UploadTaskConverter.ToApiModel(_uploadTaskService.GetTask(data_model.TaskId)));
            });
        }

        /// <summary>
        /// Replaces the integration, action, authorisation, settings and fields of a task.
        /// </summary>
        [HttpPut]
        [EISVersionedRoute("{task_id}")]
        [SwaggerOperation(OperationId = "updateUploadTask")]
        [SwaggerResponse(200, "Returns the updated upload task", typeof(UploadTask))]
        [SwaggerResponse(404, "Returned when the upload task cannot be found")]
        public IActionResult Update(long task_id, [FromBody] UploadTask upload_task)
        {
            return Execute(() =>
            {
                if (upload_task == null)
                    return BadRequest("Upload task is required");

                var data_model = UploadTaskConverter.ToDataModel(upload_task);
                // The route id overrides any id in the body, so the body cannot point the update
                // at a different task.
                data_model.TaskId = task_id;
                _uploadTaskService.UpdateTask(data_model);

                // The task is read back by the route id, so the response shows the stored state
                // rather than the request body.
                return Ok(UploadTaskConverter.ToApiModel(_uploadTaskService.GetTask(task_id)));
            });
        }

        [HttpDelete]
        [EISVersionedRoute("{task_id}")]
        [SwaggerOperation(OperationId = "deleteUploadTask")]
        [SwaggerResponse(404, "Returned when the upload task cannot be found")]
        public IActionResult Delete(long task_id)
        {
            return Execute(() =>
            {
                _uploadTaskService.DeleteTask(task_id);
                // A successful delete returns 200 with an empty body.
                return Ok();
            });
        }

        /// <summary>
        /// Queues the task for upload.
        /// </summary>
        [HttpPost]
        [EISVersionedRoute("{task_id}/start")]
        [SwaggerOperation(OperationId = "startUploadTask")]
        [SwaggerResponse(404, "Returned when the upload task cannot be found")]
        public IActionResult Start(long task_id)
        {
            return Execute(() =>
            {
                // The 200 only means StartTask returned; the upload's outcome is read later from
                // the task's status through Get.
                _uploadTaskService.StartTask(task_id);
                return Ok();
            });
        }

        [HttpPost]
        [EISVersionedRoute("{task_id}/cancel")]
        [SwaggerOperation(OperationId = "cancelUploadTask")]
        [SwaggerResponse(400, "Returned when the upload task is not queued or running")]
        public IActionResult Cancel(long task_id)
        {
            return Execute(() =>
            {
                // Any refusal from the service reaches the caller through Execute, for example 400
                // for InvalidOperationException.
                _uploadTaskService.CancelTask(task_id);
                return Ok();
            });
        }

        /// <summary>
        /// Returns the stored content of one of the task's files.
        /// </summary>
        [HttpGet]
        [EISVersionedRoute("{task_id}/files/{name}")]
        [SwaggerOperation(OperationId = "readUploadTaskFile")]
        [FileResponse(200, Description = "Returns the file content")]
        [SwaggerResponse(404, "Returned when the upload task or file cannot be found")]
        public IActionResult ReadFile(long task_id, string name)
        {
            // Passing the name as the download name makes the response an attachment with that
            // file name.
            return Execute(() => File(_uploadTaskService.ReadTaskFile(task_id, name), "application/octet-stream", name));
        }

        /// <summary>
        /// Writes the request body (application/octet-stream) to one of the task's files,
        /// replacing its content or appending to it; returns the file's new size.
        /// </summary>
        [HttpPost]
        [EISVersionedRoute("{task_id}/files/{name}")]
        [SwaggerOperation(OperationId = "writeUploadTaskFile")]
        [SwaggerResponse(200, "Returns the size of the file after the write", typeof(UploadFileContentResponse))]
        [SwaggerResponse(404, "Returned when the upload task or file cannot be found")]
        public IActionResult WriteFile(long task_id, string name, [FromBody] FileContentStream content, [FromQuery] bool append = false)
        {
            return Execute(() =>
            {
                // The using disposes the request body wrapper even when WriteTaskFile throws, and
                // Execute then maps the exception.
                using (content)
                {
                    // With append false the content is replaced, otherwise it is added to the end;
                    // the returned length is sent back as ContentLength.
                    var length = _uploadTaskService.WriteTaskFile(task_id, name, content.Stream, append);
                    return Ok(new UploadFileContentResponse { ContentLength = length });
                }
            });
        }

        /// <summary>
        /// Checks that the file's stored content has the size the task declares for it.
        /// </summary>
        [HttpGet]
        [EISVersionedRoute("{task_id}/files/{name}/validate")]
        [SwaggerOperation(OperationId = "validateUploadTaskFile")]
        [SwaggerResponse(400, "Returned when the file content is incomplete")]
        [SwaggerResponse(404, "Returned when the upload task or file cannot be found")]
        public IActionResult ValidateFile(long task_id, string name)
        {
            return Execute(() =>
            {
                // An UploadFileIncompleteException from the service becomes 400 in Execute, and a
                // missing task or file becomes 404.
                _uploadTaskService.ValidateTaskFile(task_id, name);
                return Ok();
            });
        }

        /// <summary>
        /// Missing tasks and files give 404, refused requests 400, anything else 500.
        /// </summary>
        private IActionResult Execute(Func<IActionResult> action)
        {
            try
            {
                // The order of the catch clauses matters: the not-found types are caught before
                // the general clauses.
                return action();
            }
            catch (UploadTaskNotFoundException ex)
            {
                // Not-found cases are logged only at Debug, refused requests at Warn, and other
                // failures with the full exception at Error.
                _logger.LogMessage(LogLevels.Debug, ex.Message);
                return NotFound(ex.Message);
            }
            catch (FileEntryNotFoundException ex)
            {
                _logger.LogMessage(LogLevels.Debug, ex.Message);
                return NotFound(ex.Message);
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentException || ex is UploadFileIncompleteException || ex.GetType() == typeof(Exception))
            {
                // The filter matches subclasses of InvalidOperationException and
                // ArgumentException, so an ArgumentNullException gives 400. A base Exception
                // matches only by its exact type, so an IOException falls through to 500.
                _logger.LogMessage(LogLevels.Warn, ex.Message);
                return BadRequest(ex.Message);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevels.Error, ex);
                // The exception message of an unexpected failure is also returned as the 500 body.
                return StatusCode(500, ex.Message);
            }
        }
    }
}
