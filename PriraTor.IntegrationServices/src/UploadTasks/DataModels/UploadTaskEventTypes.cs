/*
 * Event kinds across an upload task's life, with None as the zero default value.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum UploadTaskEventTypes
	{
		None,
		TaskCreated,
		UpdatedProperties,
		PostedFileContent,
		AddedToQueue,
		UploadStarted,
		UploadCompleted,
		UploadCancelled,
		UploadFailed,
        TaskDeleted
	}
}
