/*
 * Lets a document be uploaded to the practice management system together with a UPRN value and a
 * list of tags. The Connector passed to the constructor opens a fresh client for each browse or
 * upload call. The nested Fields class declares the two upload fields, reads their values back,
 * and sets the "||" delimiter. That delimiter is used both when the tag picker writes a value and
 * when Load splits it for the upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Client.Actions
{
	[ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
	internal class UploadDocumentProvider 
		: IUploadDocument
	{
		private readonly Connector _connector;

		public UploadDocumentProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings upload_settings)
		{
			return true;
		}

		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
		}

		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
		{
			return ActionResult.Success;
		}

		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
		{
			try
			{
				// If no client can be created, the call returns Error; CreateClient has already
				// logged why.
				if (!_connector.CreateClient(context, connection_settings, out var client))
					return ActionResult.Error;

				// Tags is the only field with a browse picker; every other field name gets
				// Failure.
				if (field_name == Fields.TAGS)
				{
					var folder_tags = client.GetFolderTags();
					// A null result is treated like a failed one and goes to the else branch,
					// which logs its error message.
					if (folder_tags?.Success == true)
					{
						var tags = folder_tags.Value.ToArray();

						// Turns the saved value into positions in the current tag list, so the
						// picker opens with those tags checked. For example, "A||C" against tags
						// [A, B, C] gives positions 0 and 2. A saved name that is no longer in the
						// list gives -1 and is dropped.
						var checked_items = field_value.Split(new[] { Fields.UPLOAD_MULTI_FIELD_DELIMITER }, StringSplitOptions.RemoveEmptyEntries)
							.ToList()
							.Select(x => Array.IndexOf(tags, x))
							.Where(x => x > -1);

						// If the user cancels the list form, the method falls through to
						// Failure and field_value is left unchanged.
						if (context.FormTools.ShowChooseFromListForm("Choose Upload folder tags", "", tags, checked_items, true, out var item_list, null, context.OwnerWindow) == ActionResult.Success)
						{
							// Turns the chosen positions back into names and joins them with the
							// delimiter, so choosing 1 and 2 from [A, B, C] stores "B||C".
							var tag_list = item_list.Select(x => tags[x]).ToList();
							field_value = string.Join(Fields.UPLOAD_MULTI_FIELD_DELIMITER, tag_list);

							context.LogDebugMessage(LogLevel.Info, "Item returned = " + field_value);
							return ActionResult.Success;
						}
					}
					else
					{
						context.LogUserErrorMessage(folder_tags?.ErrorMessage);
						return ActionResult.Error;
					}

				}
				return ActionResult.Failure;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("BrowseStaticFieldValue Ex: " + ex.Message);
				return ActionResult.Error;
			}
		}

		public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set,
			string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				// Field values are read before connecting, so an exception while reading them is
				// caught below before any client exists.
				var fields = new Fields(upload_field_set);
				fields.Load();

				if (!_connector.CreateClient(context, connection_settings, out var client))
					return ActionResult.Error;

				// fields.Tags is still null when the Tags field was blank, because Load assigns it
				// only for a non-empty list.
				var result = client.Upload(document_path, fields.Uprn, fields.Tags);
				if (result?.Success == true)
				{
					return ActionResult.Success;
				}
				context.LogUserErrorMessage(result?.ErrorMessage);
				return ActionResult.Error;

			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("UploadDocument Ex: " + ex.Message);
				return ActionResult.Error;
			}
		}

		/// <summary>
		/// Holds the names, type and delimiter of the upload fields, and the values that Load reads
		/// from one field set.
		/// </summary>
		private class Fields
		{
			internal const string TAGS = "Tags";
			internal const string UPRN = "UPRN";
			/// <summary>
			/// FIELD_TYPE_STRING is a const, so this array can use it even though it is declared
			/// further down.
			/// </summary>
			internal static readonly string[] FIELD_TYPES = { FIELD_TYPE_STRING };
			internal const string FIELD_TYPE_STRING = "String";
			public static readonly string UPLOAD_MULTI_FIELD_DELIMITER = "||";

			public IFieldSet ActionFieldSet { get; }

			public List<string> Tags { get; set; }

			public string Uprn { get; set; }

			/// <summary>
			/// Both null and empty values are replaced by default_value.
			/// </summary>
			private string GetFieldValue(string field_name, string default_value = "")
			{
				var value = ActionFieldSet.Fields[field_name].Value;
				if (string.IsNullOrEmpty(value))
					value = default_value;
				return value;
			}
			public Fields(IFieldSet action_field_set)
			{
				ActionFieldSet = action_field_set;
			}

			public void Load()
			{
				//Get the Upload fields from IFieldSet (user-entered or uploaded document properties)
				Uprn = GetFieldValue(UPRN);

				// RemoveEmptyEntries drops blank pieces, so "A||||B" gives [A, B] and an empty
				// value gives an empty list.
				var tags = GetFieldValue(TAGS).Split(new[] { UPLOAD_MULTI_FIELD_DELIMITER }, StringSplitOptions.RemoveEmptyEntries)
																							.ToList();
				if (tags != null && tags.Any())
					Tags = tags;
			}

			/// <summary>
			/// Arbitrary field names may be entered, but Load reads only UPRN and Tags. The two
			/// AddField calls differ only in their last flag.
			/// </summary>
			public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
			{
				upload_field_set.AvailableFieldTypes = FIELD_TYPES;
				upload_field_set.AllowArbitraryFieldNameEntry = true;

				upload_field_set.AddField(UPRN, "", false, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, false);
				upload_field_set.AddField(TAGS, "", false, FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);

				return ActionResult.Success;

			}
		}
	}

}
