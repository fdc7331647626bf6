/*
 * Maps a document reference field by field between the API model and the stored uploaded-item
 * reference. Neither direction changes any of the four values.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
	internal static class DocumentReferenceConverter
	{
		public static DocumentReference ToApiModel(UploadTasks.DataModels.UploadedItemReference input)
		{
			return new DocumentReference
			{
				Name = input.Name,
				Value = input.Value,
				DisplayName = input.DisplayName,
				DisplayValue = input.DisplayValue
			};
		}

		public static UploadTasks.DataModels.UploadedItemReference ToDataModel(DocumentReference input)
		{
			return new UploadTasks.DataModels.UploadedItemReference
			{
				Name = input.Name,
				Value = input.Value,
				DisplayName = input.DisplayName,
				DisplayValue = input.DisplayValue
			};
		}
	}
}
