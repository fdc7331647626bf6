/*
 * Converts an upload task between its stored data model and the V1 API contract model, with one
 * method for each direction. Scalar properties are copied and the status code is mapped case by
 * case. Nested collections go through the per-item converters for settings, fields, files,
 * document references and events. ToApiModel splits the single stored settings list and the single
 * fields list into two API lists each, and ToDataModel merges each pair back into one list, so
 * both methods must agree on the Category and IsUserCustom rules used for the split.
 */
using System.Linq;
using PriraTor.IntegrationServices.UploadTasks.DataModels;
using IModels = PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
    internal static class UploadTaskConverter
    {
        /// <summary>
        /// Builds the API view of a stored task. Its collections are deferred LINQ sequences over
        /// the input, not lists, so they are evaluated only when the caller enumerates them.
        /// </summary>
        public static IModels.UploadTask ToApiModel(UploadTask input)
        {
            var result = new IModels.UploadTask
            {
                Id = input.TaskId,
                CreatedOn = input.CreatedOn,
                IntegrationId = input.IntegrationId,
                ActionId = input.ActionId,
                StatusMessage = input.StatusMessage,
                ModifiedOn = input.ModifiedOn,
                IsDeleted = input.IsDeleted,
                DeletedOn = input.DeletedOn
            };

            // The data name Cancelled becomes the API name Canceled. A status with no case here
            // leaves StatusCode as the new object set it, and no error is raised.
            switch (input.StatusCode)
            {
                case StatusCodes.Cancelled:
                    result.StatusCode = IModels.UploadTaskStatus.Canceled;
                    break;

                case StatusCodes.Completed:
                    result.StatusCode = IModels.UploadTaskStatus.Completed;
                    break;

                case StatusCodes.Created:
                    result.StatusCode = IModels.UploadTaskStatus.Created;
                    break;

                case StatusCodes.Failed:
                    result.StatusCode = IModels.UploadTaskStatus.Failed;
                    break;

                case StatusCodes.Waiting:
                    result.StatusCode = IModels.UploadTaskStatus.Waiting;
                    break;

                case StatusCodes.Running:
                    result.StatusCode = IModels.UploadTaskStatus.Running;
                    break;
            }

            if (input.ClientAuthorisation != null)
            {
                result.ClientAuthorisation = ClientAuthorisationConverter.ToApiModel(input.ClientAuthorisation);
            }

            // Connection and upload settings share one stored list and are separated by Category.
            // A setting of any other category appears in neither API list, and a null stored list
            // gives null for both.
            result.ConnectionSettings = input.UploadSettings?
                .Where(setting => setting.Category == SettingCategories.Connection)
                .Select(SettingConverter.ToApiModel);

            result.UploadSettings = input.UploadSettings?
                .Where(setting => setting.Category == SettingCategories.Upload)
                .Select(SettingConverter.ToApiModel);

            // IsUserCustom is used directly as a predicate, so each stored field lands in exactly
            // one of BuiltinFields or CustomFields.
            result.BuiltinFields = input.UploadFields?
                .Where(setting => setting.IsUserCustom == false)
                .Select(UploadFieldConverter.ToApiModel);

            result.CustomFields = input.UploadFields?
                .Where(setting => setting.IsUserCustom)
                .Select(UploadFieldConverter.ToApiModel);

            result.Files = input.UploadFiles?
                .Select(UploadFileConverter.ToApiModel);

            result.DocumentReferences = input.UploadedItemReferences?
                .Select(DocumentReferenceConverter.ToApiModel);

            result.TaskEvents = input.TaskEvents?
                .Select(UploadTaskEventConverter.ToApiModel);

            return result;
        }

        /// <summary>
        /// Builds the data model from an API task. A missing Id, CreatedOn, ModifiedOn or IsDeleted
        /// becomes its type's default value instead of failing.
        /// </summary>
        public static UploadTask ToDataModel(IModels.UploadTask input)
        {
            var result = new UploadTask
            {
                TaskId = input.Id.GetValueOrDefault(),
                CreatedOn = input.CreatedOn.GetValueOrDefault(),
                IntegrationId = input.IntegrationId,
                ActionId = input.ActionId,
                StatusMessage = input.StatusMessage,
                ModifiedOn = input.ModifiedOn.GetValueOrDefault(),
                IsDeleted = input.IsDeleted.GetValueOrDefault(),
                DeletedOn = input.DeletedOn
            };

            // Reverses the status mapping, so API Canceled is stored as Cancelled. An unlisted API
            // status leaves the data StatusCode at its initial value.
            switch (input.StatusCode)
            {
                case IModels.UploadTaskStatus.Canceled:
                    result.StatusCode = StatusCodes.Cancelled;
                    break;

                case IModels.UploadTaskStatus.Completed:
                    result.StatusCode = StatusCodes.Completed;
                    break;

                case IModels.UploadTaskStatus.Created:
                    result.StatusCode = StatusCodes.Created;
                    break;

                case IModels.UploadTaskStatus.Failed:
                    result.StatusCode = StatusCodes.Failed;
                    break;

                case IModels.UploadTaskStatus.Waiting:
                    result.StatusCode = StatusCodes.Waiting;
                    break;

                case IModels.UploadTaskStatus.Running:
                    result.StatusCode = StatusCodes.Running;
                    break;
            }

            if (input.ClientAuthorisation != null)
            {
                result.ClientAuthorisation = ClientAuthorisationConverter.ToDataModel(input.ClientAuthorisation);
            }

            // Each API settings list is tagged with the category it came from, which undoes the
            // split made in ToApiModel.
            var settingsFromApi =  input.ConnectionSettings?
                .Select(setting => SettingConverter.ToDataModel(setting, SettingCategories.Connection));

            var settingsFromDb = input.UploadSettings?
                .Select(setting => SettingConverter.ToDataModel(setting, SettingCategories.Upload));

            // The merged list is assigned only when at least one side was supplied, so with both
            // null UploadSettings keeps what the new UploadTask set. Connection settings come
            // first: for 2 connection and 3 upload settings the stored list holds 5, with the
            // connection items at positions 0 and 1. A stored list whose categories were
            // interleaved therefore comes back grouped after a round trip. NonNull is applied to
            // both sides because either one alone may be null here.
            if (settingsFromApi != null || settingsFromDb != null)
            {
                result.UploadSettings = settingsFromApi.NonNull()
                    .Concat(settingsFromDb.NonNull())
                    .ToList();
            }

            // Fields get no flag at this point, so whether each one stays built-in or custom
            // depends on what UploadFieldConverter.ToDataModel sets.
            var fieldsFromApi = input.BuiltinFields?
                .Select(UploadFieldConverter.ToDataModel);

            var fieldsFromDb = input.CustomFields?
                .Select(UploadFieldConverter.ToDataModel);

            // Follows the same merge rule as settings: built-in fields come first, then custom
            // ones, and the list is left untouched when both inputs are null.
            if (fieldsFromApi != null || fieldsFromDb != null)
            {
                result.UploadFields = fieldsFromApi.NonNull()
                    .Concat(fieldsFromDb.NonNull())
                    .ToList();
            }

            // Unlike in the API model, these three collections are materialized at once with
            // ToList. A null input leaves the property null.
            result.UploadFiles = input.Files?
                .Select(UploadFileConverter.ToDataModel)
                .ToList();

            result.UploadedItemReferences = input.DocumentReferences?
                .Select(DocumentReferenceConverter.ToDataModel)
                .ToList();

            result.TaskEvents = input.TaskEvents?
                .Select(UploadTaskEventConverter.ToDataModel)
                .ToList();

            return result;
        }
    }
}
