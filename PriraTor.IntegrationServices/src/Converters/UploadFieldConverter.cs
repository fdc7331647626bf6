/*
 * Copies every upload field property between the API model and the stored upload-task model. Only
 * the maximum-length names differ: the API uses MaxLength and the stored model uses MaximumLength.
 * No value is checked or changed on the way.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
	internal static class UploadFieldConverter
	{
		public static UploadField ToApiModel(UploadTasks.DataModels.UploadField input)
		{
			return new UploadField
			{
				FieldName = input.FieldName,
				StaticValueDefault = input.StaticValueDefault,
				DefaultToStaticValue = input.DefaultToStaticValue,
				FieldTypes = input.FieldTypes,
				SelectedType = input.SelectedType,
				Value = input.Value,
				SystemMandatory = input.SystemMandatory,
				UserMandatoryDefault = input.UserMandatoryDefault,
				Mandatory = input.Mandatory,
				SystemMaxLength = input.SystemMaximumLength,
				UserMaxLengthDefault = input.UserMaximumLengthDefault,
				MaxLength = input.MaximumLength,
				IsUserCustom = input.IsUserCustom,
				IsIgnored = input.IsIgnored
			};
		}

		public static UploadTasks.DataModels.UploadField ToDataModel(UploadField input)
		{
			return new UploadTasks.DataModels.UploadField
			{
				FieldName = input.FieldName,
				StaticValueDefault = input.StaticValueDefault,
				DefaultToStaticValue = input.DefaultToStaticValue,
				FieldTypes = input.FieldTypes,
				SelectedType = input.SelectedType,
				Value = input.Value,
				SystemMandatory = input.SystemMandatory,
				UserMandatoryDefault = input.UserMandatoryDefault,
				Mandatory = input.Mandatory,
				SystemMaximumLength = input.SystemMaxLength,
				UserMaximumLengthDefault = input.UserMaxLengthDefault,
				MaximumLength = input.MaxLength,
				IsUserCustom = input.IsUserCustom,
				IsIgnored = input.IsIgnored
			};
		}
	}
}
