/*
 * Runs a single upload for one task. Run links the job's own cancellation source to the caller's
 * token. It converts the task to its API model, resolves the document and index file paths, and
 * picks either a connector or an upload plug-in by the task's IntegrationId. It fills their
 * settings and fields from the task, calls the upload, and writes the result into the task's
 * StatusCode, StatusMessage and UploadedItemReferences. Run changes the UploadTask instance it is
 * given and neither stores it nor rethrows. Cancel and Dispose share the _isDisposed flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Connectors.Upload;
using PriraTor.IntegrationServices.Converters;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using PriraTor.WebServices.Core;
using SdkStatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;

namespace PriraTor.IntegrationServices.UploadTasks
{
    /// <summary>
    /// One queued upload of one task. Run uploads the task's document through its connector or
    /// upload plug-in and leaves the outcome in the task's status, message and document references;
    /// the processor stores it. Cancel stops a job that has not finished.
    /// </summary>
    internal sealed class UploadTaskJob : IDisposable
    {
        private readonly IWebLogger _logger;
        /// <summary>
        /// This job's own source, so Cancel can stop this one upload without cancelling the token
        /// passed to Run.
        /// </summary>
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
        /// <summary>
        /// Set from 0 to 1 by Dispose; an int so that Interlocked.Exchange can be used on it.
        /// </summary>
        private int _isDisposed;

        public UploadTaskJob(IWebLogger logger, long task_id)
        {
            _logger = logger;
            TaskId = task_id;
        }

        public long TaskId { get; }

        public void Cancel()
        {
            // The check stops Cancel being called on a source that Dispose has already released.
            if (_isDisposed == 0)
                _cancellation.Cancel();
        }

        public async Task Run(UploadTask upload_task, UploadFileStore file_store, IIntegrationsManager integrations, CancellationToken cancellation_token)
        {
            // The linked token is cancelled when either this job or the caller's token is
            // cancelled, and it is disposed when Run ends.
            using (var linked = CancellationTokenSource.CreateLinkedTokenSource(_cancellation.Token, cancellation_token))
            {
                var token = linked.Token;
                try
                {
                    // A job cancelled before it starts ends as Cancelled without touching any
                    // integration.
                    token.ThrowIfCancellationRequested();

                    // Passwords in a stored task keep the Base64 form the API sent them in.
                    var api_task = UploadTaskConverter.ToApiModel(upload_task);
                    // Either path is null when the task has no file of that type, and null is
                    // passed on to the upload as it is.
                    var document_path = GetFilePath(upload_task, file_store, UploadFileTypes.Document);
                    var index_path = GetFilePath(upload_task, file_store, UploadFileTypes.Index);

                    IEnumerable<UploadedItemReference> references;
                    IEnumerable<string> errors;
                    bool success;

                    // Connectors are checked first, so an id that is both a connector and an
                    // upload plug-in is uploaded through the connector.
                    if (integrations.Connectors.ContainsId(upload_task.IntegrationId))
                    {
                        var connector = integrations.Connectors[upload_task.IntegrationId];
                        if (!connector.IsLicensed)
                            throw new InvalidOperationException("Integration is not licensed for use: IntegrationId='" + connector.Id + "'");

                        // The actions lock is held for the whole upload, across the awaits, and
                        // released when this block exits, also on failure.
                        using (var action_lock = connector.GetActionsLock())
                        {
                            var actions = action_lock.Actions;
                            var context = integrations.Connectors.CreateContext(connector, _logger);
                            var action_provider = actions.GetActionProviderAllowingDefault<IUpload>(_logger, upload_task.ActionId);
                            // A null provider throws InvalidOperationException, which the general
                            // catch below records as Failed with this message.
                            if (action_provider == null)
                                throw new InvalidOperationException("Could not find integration action provider: IntegrationId='" + connector.Id + "' ActionId='" + upload_task.ActionId + "'");

                            var connection_settings = new ConnectorSettings(_logger);
                            // The connector first declares the connection setting definitions, and
                            // then the task's values are filled in with Base64 passwords decoded.
                            // Upload settings below follow the same two steps.
                            actions.ConnectionSettings(context, connection_settings);
                            connection_settings.Populate(api_task.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                            var upload_settings = new ConnectorSettings(_logger);
                            action_provider.SettingDefinitions(context, upload_settings);
                            upload_settings.Populate(api_task.UploadSettings, IntegrationPasswordTransform.Base64Decode);

                            var client_authorisation = api_task.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

                            var builtin_fields = new FieldSetDefinition("Root", false);
                            await action_provider.GetBuiltinUploadFieldsAsync(context, connection_settings, client_authorisation,
                                upload_settings, builtin_fields, token).ConfigureAwait(false);

                            // The connector's builtin field definitions are turned into a
                            // FieldSet. The task's stored builtin field states and its custom
                            // fields are then applied onto it before the upload.
                            var field_set = FieldSet.FromDefinition(builtin_fields.AsReadOnly());
                            api_task.BuiltinFields.CopyStatesTo(field_set);
                            api_task.CustomFields.CopyTo(field_set);

                            // The provider fills this collection during the upload, and it is read
                            // after the call returns.
                            var document_references = new DocumentReferences();
                            _logger.LogMessage(LogLevels.Debug, $"Uploading document for upload task {TaskId} to integration '{connector.Id}'");
                            var result = await action_provider.UploadDocumentAsync(context, connection_settings, client_authorisation,
                                upload_settings, field_set, document_path, index_path, document_references, token).ConfigureAwait(false);

                            // Only an exact Success status counts as success; any other status
                            // leads to Failed.
                            success = result.Status == SdkStatusCodes.Success;
                            errors = result.Errors.NonNull();
                            // ToList builds the references now, while the actions lock is still
                            // held.
                            references = document_references.Select(reference => new UploadedItemReference
                            {
                                Name = reference.Name,
                                Value = reference.InternalValue,
                                DisplayName = reference.UserDisplayName,
                                DisplayValue = reference.UserDisplayValue
                            }).ToList();
                        }
                    }
                    else if (integrations.UploadPlugins.ContainsId(upload_task.IntegrationId))
                    {
                        var plugin = integrations.UploadPlugins[upload_task.IntegrationId];
                        if (!plugin.IsLicensed)
                            throw new InvalidOperationException("Integration is not licensed for use: IntegrationId='" + plugin.Id + "'");

                        // The plug-in's own settings objects are filled in place, not fresh
                        // instances.
                        var connection_settings = plugin.ConnectionSettings;
                        connection_settings.Populate(api_task.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                        var upload_settings = plugin.UploadSettings;
                        upload_settings.Populate(api_task.UploadSettings, IntegrationPasswordTransform.Base64Decode);

                        var input = new UploadDocumentCommandInput
                        {
                            ConnectionSettings = connection_settings,
                            UploadSettings = upload_settings,
                            BuiltinFields = api_task.BuiltinFields,
                            CustomFields = api_task.CustomFields,
                            DocumentPath = document_path,
                            IndexPath = index_path
                        };

                        _logger.LogMessage(LogLevels.Debug, $"Uploading document for upload task {TaskId} through upload plugin '{plugin.Id}'");
                        // The token given to Task.Run only stops a call that has not started yet.
                        // A running plug-in call is not interrupted, and a cancellation during it
                        // is seen by the check that follows.
                        var output = await Task.Run(() => plugin.UploadDocument(input), token).ConfigureAwait(false);

                        success = output.Success;
                        errors = output.Errors.NonNull();
                        references = output.DocumentReferences.NonNull().Select(DocumentReferenceConverter.ToDataModel).ToList();
                    }
                    else
                    {
                        throw new InvalidOperationException("Integration does not exist: IntegrationId='" + upload_task.IntegrationId + "'");
                    }

                    // A cancellation that arrives during the upload wins over its result, so the
                    // task ends as Cancelled even if the upload succeeded.
                    token.ThrowIfCancellationRequested();

                    if (success)
                    {
                        upload_task.StatusCode = StatusCodes.Completed;
                        upload_task.StatusMessage = null;
                        // References are stored only on success; a failed upload leaves the task's
                        // existing references as they are.
                        upload_task.UploadedItemReferences = references.ToList();
                    }
                    else
                    {
                        upload_task.StatusCode = StatusCodes.Failed;
                        // The errors are joined one per line; with no errors the message is an
                        // empty string.
                        upload_task.StatusMessage = string.Join(Environment.NewLine, errors);
                    }
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    // The filter catches only a cancellation of this run's token. An
                    // OperationCanceledException from anywhere else goes to the general catch and
                    // is recorded as Failed.
                    _logger.LogMessage(LogLevels.Info, $"Upload task {TaskId} was cancelled");
                    upload_task.StatusCode = StatusCodes.Cancelled;
                    upload_task.StatusMessage = "Upload was cancelled";
                }
                catch (Exception ex)
                {
                    // Licensing, missing integration, missing provider and integration errors all
                    // end here as Failed with the exception message.
                    _logger.LogException(LogLevels.Error, ex);
                    upload_task.StatusCode = StatusCodes.Failed;
                    upload_task.StatusMessage = ex.Message;
                }
            }
        }

        /// <summary>
        /// The full path of the task's file of the given type, or null when it has none.
        /// </summary>
        private static string GetFilePath(UploadTask upload_task, UploadFileStore file_store, UploadFileTypes file_type)
        {
            // A null UploadFiles reads as empty, and the first file of the requested type is used.
            var upload_file = upload_task.UploadFiles.NonNull().FirstOrDefault(file => file.Type == file_type);
            if (upload_file == null)
                return null;

            // The file is opened only to get its full path from the stream's Name, and it is
            // closed again at once.
            using (var stream = file_store.OpenReadStream(upload_file))
            {
                return stream.Name;
            }
        }

        public void Dispose()
        {
            // Exchange makes only the first Dispose release the source, so calling Dispose again
            // does nothing.
            if (Interlocked.Exchange(ref _isDisposed, 1) == 0)
                _cancellation.Dispose();
        }
    }
}
