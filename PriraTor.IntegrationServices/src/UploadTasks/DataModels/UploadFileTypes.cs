/*
 * Kinds of uploaded file: document, index or other.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum UploadFileTypes
	{
		Document,
		Index,
		Other
	}
}
