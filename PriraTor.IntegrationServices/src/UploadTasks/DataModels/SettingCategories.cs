/*
 * Splits settings into connection and upload categories.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum SettingCategories
	{
		Connection,
		Upload
	}
}
