/*
 * Converts upload settings between the stored form and the API contract. The two directions mirror
 * each other except for the category. The stored form holds a category, but the API form does not
 * carry it, so ToDataModel takes it as a separate argument.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;
using PriraTor.IntegrationServices.UploadTasks.DataModels;

namespace PriraTor.IntegrationServices.Converters
{
	internal static class SettingConverter
	{
		public static Setting ToApiModel(UploadSetting input)
		{
			var output = new Setting();

			output.Id = input.SettingId;
			output.DisplayName = input.DisplayName;
			output.Tooltip = input.Tooltip;

			// Editor names differ between the models: Checkbox maps to CheckBox, List to ComboBox,
			// and Text to TextBox. An unmatched editor type leaves the output's SettingEditor at
			// its default.
			switch (input.EditorType)
			{
				case SettingEditorTypes.Checkbox:
					output.SettingEditor = SettingEditors.CheckBox;
					break;
				case SettingEditorTypes.List:
					output.SettingEditor = SettingEditors.ComboBox;
					break;
				case SettingEditorTypes.Password:
					output.SettingEditor = SettingEditors.Password;
					break;
				case SettingEditorTypes.Text:
					output.SettingEditor = SettingEditors.TextBox;
					break;
			}

			output.CheckedValue = input.CheckedValue;
			output.UncheckedValue = input.UncheckedValue;
			// The list choices are named ListValues in the stored model and LookupValues in the
			// API model.
			output.LookupValues = input.ListValues;
			output.DefaultValue = input.DefaultValue;
			output.Value = input.Value;

			return output;
		}

		/// <summary>
		/// Whatever category the caller passes is stored as is. The API setting plays no part in
		/// choosing it.
		/// </summary>
		public static UploadSetting ToDataModel(Setting input, SettingCategories category)
		{
			var output = new UploadSetting();

			output.SettingId = input.Id;
			output.Category = category;
			output.DisplayName = input.DisplayName;
			output.Tooltip = input.Tooltip;

			switch (input.SettingEditor)
			{
				case SettingEditors.CheckBox:
					output.EditorType = SettingEditorTypes.Checkbox;
					break;
				case SettingEditors.ComboBox:
					output.EditorType = SettingEditorTypes.List;
					break;
				case SettingEditors.Password:
					output.EditorType = SettingEditorTypes.Password;
					break;
				case SettingEditors.TextBox:
					output.EditorType = SettingEditorTypes.Text;
					break;
			}

			output.CheckedValue = input.CheckedValue;
			output.UncheckedValue = input.UncheckedValue;
			output.ListValues = input.LookupValues;
			output.DefaultValue = input.DefaultValue;
			output.Value = input.Value;

			return output;
		}
	}
}
