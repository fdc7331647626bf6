/*
 * Tells the upload field set that the only field type is the string type and that field names may
 * be typed freely, so any name can reach the name-pattern parsing done at upload; it always
 * succeeds.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using System;

namespace PriraTor.Connectors.CsvCreator.Client.Actions
{
	partial class UploadDocumentProvider
	{
		private class Fields
		{
			private const string STRING_FIELD_TYPE = "String";

			private static readonly string[] FIELD_TYPES = new string[1] { STRING_FIELD_TYPE };

			public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
			{
				upload_field_set.AvailableFieldTypes = FIELD_TYPES;
				upload_field_set.AllowArbitraryFieldNameEntry = true;
				return ActionResult.Success;
			}
		}
	}
}
