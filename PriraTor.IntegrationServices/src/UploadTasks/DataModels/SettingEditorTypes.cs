/*
 * Editor kinds for a setting: text, checkbox, list or password.
 */
namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
	internal enum SettingEditorTypes
	{
		Text,
		Checkbox,
		List,
		Password
	}
}
