/*
 * Translates a single upload task event between the stored data model and the V1 API model, and
 * UploadTaskConverter uses it for each item of a task's event list. Date and info are assigned as
 * they are. The event type is mapped by an explicit switch in each direction rather than by
 * casting the underlying number, so the two enums may differ in numeric values as long as the
 * listed names correspond.
 */
using DataModels = PriraTor.IntegrationServices.UploadTasks.DataModels;
using IModels = PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
    /// <summary>
    /// The class is stateless. Its two methods are inverses for the ten listed event types, so
    /// converting to the API model and back returns the same EventType for each of them.
    /// </summary>
    internal static class UploadTaskEventConverter
    {
        /// <summary>
        /// Every event type keeps its name across the two enums.
        /// </summary>
        public static IModels.UploadTaskEvent ToApiModel(DataModels.UploadTaskEvent input)
        {
            // EventDate and EventInfo are assigned directly with no conversion, so both models
            // must declare compatible types for these two properties.
            var result = new IModels.UploadTaskEvent
            {
                EventDate = input.EventDate,
                EventInfo = input.EventInfo
            };

            // A data value with no case below, such as a newly added member of the data enum,
            // leaves result.EventType at its initial value without any error.
            switch (input.EventType)
            {
                case DataModels.UploadTaskEventTypes.None:
                    result.EventType = IModels.UploadTaskEventTypes.None;
                    break;

                case DataModels.UploadTaskEventTypes.TaskCreated:
                    result.EventType = IModels.UploadTaskEventTypes.TaskCreated;
                    break;

                case DataModels.UploadTaskEventTypes.UpdatedProperties:
                    result.EventType = IModels.UploadTaskEventTypes.UpdatedProperties;
                    break;

                case DataModels.UploadTaskEventTypes.PostedFileContent:
                    result.EventType = IModels.UploadTaskEventTypes.PostedFileContent;
                    break;

                case DataModels.UploadTaskEventTypes.AddedToQueue:
                    result.EventType = IModels.UploadTaskEventTypes.AddedToQueue;
                    break;

                case DataModels.UploadTaskEventTypes.UploadStarted:
                    result.EventType = IModels.UploadTaskEventTypes.UploadStarted;
                    break;

                case DataModels.UploadTaskEventTypes.UploadCompleted:
                    result.EventType = IModels.UploadTaskEventTypes.UploadCompleted;
                    break;

                case DataModels.UploadTaskEventTypes.UploadCancelled:
                    result.EventType = IModels.UploadTaskEventTypes.UploadCancelled;
                    break;

                case DataModels.UploadTaskEventTypes.UploadFailed:
                    result.EventType = IModels.UploadTaskEventTypes.UploadFailed;
                    break;

                case DataModels.UploadTaskEventTypes.TaskDeleted:
                    result.EventType = IModels.UploadTaskEventTypes.TaskDeleted;
                    break;
            }

            // Returns a new API object on each call and only reads the input event.
            return result;
        }

        public static DataModels.UploadTaskEvent ToDataModel(IModels.UploadTaskEvent input)
        {
            // Mirrors the object setup in ToApiModel, so EventType is the only property that needs
            // handling value by value.
            var result = new DataModels.UploadTaskEvent
            {
                EventDate = input.EventDate,
                EventInfo = input.EventInfo
            };

            // Any API value with no case here is
            // stored as the data enum's default, with no error raised. Both switches must be kept
            // in step whenever either enum changes.
            switch (input.EventType)
            {
                // None is mapped explicitly like every other member, so it is kept as None rather
                // than left to the initial value of EventType.
                case IModels.UploadTaskEventTypes.None:
                    result.EventType = DataModels.UploadTaskEventTypes.None;
                    break;

                case IModels.UploadTaskEventTypes.TaskCreated:
                    result.EventType = DataModels.UploadTaskEventTypes.TaskCreated;
                    break;

                case IModels.UploadTaskEventTypes.UpdatedProperties:
                    result.EventType = DataModels.UploadTaskEventTypes.UpdatedProperties;
                    break;

                case IModels.UploadTaskEventTypes.PostedFileContent:
                    result.EventType = DataModels.UploadTaskEventTypes.PostedFileContent;
                    break;

                case IModels.UploadTaskEventTypes.AddedToQueue:
                    result.EventType = DataModels.UploadTaskEventTypes.AddedToQueue;
                    break;

                case IModels.UploadTaskEventTypes.UploadStarted:
                    result.EventType = DataModels.UploadTaskEventTypes.UploadStarted;
                    break;

                case IModels.UploadTaskEventTypes.UploadCompleted:
                    result.EventType = DataModels.UploadTaskEventTypes.UploadCompleted;
                    break;

                case IModels.UploadTaskEventTypes.UploadCancelled:
                    result.EventType = DataModels.UploadTaskEventTypes.UploadCancelled;
                    break;

                case IModels.UploadTaskEventTypes.UploadFailed:
                    result.EventType = DataModels.UploadTaskEventTypes.UploadFailed;
                    break;

                case IModels.UploadTaskEventTypes.TaskDeleted:
                    result.EventType = DataModels.UploadTaskEventTypes.TaskDeleted;
                    break;
            }

            // Returns a new data object and leaves the API input unchanged.
            return result;
        }
    }
}
