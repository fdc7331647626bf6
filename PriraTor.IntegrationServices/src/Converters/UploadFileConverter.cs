/*
 * Converts an uploaded file's name, size and type between the stored and API models. The file type
 * is mapped by switch between two enums with the same members, Document, Index and Other. An
 * unmatched value leaves the output's Type at its default.
 */
using System;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
	internal static class UploadFileConverter
	{
		public static UploadFile ToApiModel(UploadTasks.DataModels.UploadFile input)
		{
			var output = new UploadFile();

			output.Name = input.Name;
			output.Size = input.Size;

			switch (input.Type)
			{
				case UploadTasks.DataModels.UploadFileTypes.Document:
					output.Type = UploadFileTypes.Document;
					break;
				case UploadTasks.DataModels.UploadFileTypes.Index:
					output.Type = UploadFileTypes.Index;
					break;
				case UploadTasks.DataModels.UploadFileTypes.Other:
					output.Type = UploadFileTypes.Other;
					break;
			}

			return output;
		}

		public static UploadTasks.DataModels.UploadFile ToDataModel(UploadFile input)
		{
			var output = new UploadTasks.DataModels.UploadFile();

			output.Name = input.Name;
			output.Size = input.Size;

			switch (input.Type)
			{
				case UploadFileTypes.Document:
					output.Type = UploadTasks.DataModels.UploadFileTypes.Document;
					break;
				case UploadFileTypes.Index:
					output.Type = UploadTasks.DataModels.UploadFileTypes.Index;
					break;
				case UploadFileTypes.Other:
					output.Type = UploadTasks.DataModels.UploadFileTypes.Other;
					break;
			}

			return output;
		}
	}
}
