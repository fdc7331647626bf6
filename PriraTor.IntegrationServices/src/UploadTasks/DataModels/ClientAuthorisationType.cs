/*
 * Client authorisation kinds: none or OAuth2.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum ClientAuthorisationType
	{
		None,
		OAuth2
	}
}
