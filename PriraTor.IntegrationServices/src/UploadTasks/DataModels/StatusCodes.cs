/*
 * Upload task states: created, waiting, running, completed, cancelled and failed.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum StatusCodes
	{
		Created,
		Waiting,
		Running,
		Completed,
		Cancelled,
		Failed
	}
}
