/*
 * Implements a document upload action. It declares a fixed set of built-in upload fields and lets
 * the user pick values for some of them through dialogs. It adds custom fields taken from a chosen
 * property set's definition. At upload it maps every non-empty field into
 * UploadDocumentProperties, then uploads either a new version under a parent document or a new
 * document in a folder. Each public entry point gets a client from the connector, disposes it
 * through using, and turns any thrown exception into a logged Failure. Two value formats tie the
 * methods together: custom field names join field and property set with "::", and the
 * document-type value must carry a numeric id after "::".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
	[ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
	class UploadDocument : IUploadDocument, IActionProvider
	{
		/// <summary>
		/// Field names shared by GetBuiltinUploadFields and the switch statements; a name changed
		/// in only one place would make that field's value silently ignored at upload.
		/// </summary>
		private const string FOLDER = "Folder";
		private const string AUTHOR = "Author";
		private const string IMPORTANCE = "Importance";
		private const string DOCUMENT_TYPE = "Document Type";
		private const string PERCENT_COMPLETE = "Percent Complete";
		private const string VERSION_COMMENTS = "Version Comments";
		private const string PROPERTY_SET = "Property Set";
		private const string COMPLETION_DATE = "Completion Date";
		private const string RETENTION_DATE = "Retention Date";
		private const string RETENTION_STATUS = "Retention Status";
		private const string DOCUMENT_NAME = "Document Name";
		private const string DESCRIPTION = "Description";
		private const string UPDATE_INSTRUCTIONS = "Update Instructions";
		private const string DOCUMENT_SOURCE = "Document Source";
		private const string DOCUMENT_LANGUAGE = "Document Language";
		private const string OWNER = "Owner";
		private const string KEYWORDS = "Keywords";
		private const string COMMENTS = "Comments";
		private const string RUN_WORKFLOW = "Run Workflow";
		private const string ALLOW_VERSION_CONTROL = "Allow Version Control";
		private const string PUBLISH = "Publish";
		private const string PARENT_DOCUMENT = "Parent Document";
		private const string PARENT_DOCUMENT_ID = "Parent Document ID";
		private const string ASSOCIATIONS = "Document Associations";

		/// <summary>
		/// Field type codes offered to the field set; pSetField.DataType values from the server are
		/// passed through as the same kind of code.
		/// </summary>
		private const string FIELD_TYPE_CHAR = "CHAR";
		private const string FIELD_TYPE_DATE = "DATE";
		private const string FIELD_TYPE_NUMBER = "NUMBER";
		private const string FIELD_TYPE_BOOLEAN = "BOOLEAN";
		/// <summary>
		/// Prefix of the one custom field per property set that carries lookup data rather than a
		/// single property value.
		/// </summary>
		private const string LOOKUP_DATA_FIELD_NAME = "[Lookup Data]";

		private readonly ConnectorBase _connector;

		/// <summary>
		/// Every field type code, used as the allowed types for most fields and as the list of
		/// types available for arbitrary fields.
		/// </summary>
		private readonly string[] FIELD_TYPES = new[] { FIELD_TYPE_BOOLEAN, FIELD_TYPE_CHAR, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER };

		/// <summary>
		/// Single-type arrays restrict date, number and boolean fields to their own type.
		/// </summary>
		private readonly string[] BOOLEAN_FIELD_TYPES = new[] { FIELD_TYPE_BOOLEAN };
		private readonly string[] DATE_FIELD_TYPES = new[] { FIELD_TYPE_DATE };
		private readonly string[] NUMBER_FIELD_TYPES = new[] { FIELD_TYPE_NUMBER };

		/// <summary>
		/// Keeps the connector so each call can get or create a client; a null connector throws
		/// here rather than on first use.
		/// </summary>
		public UploadDocument(ConnectorBase connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		/// <summary>
		/// Adds no settings of its own and reports success.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			return true;
		}

		/// <summary>
		/// Registers the fixed upload fields. Folder is the only field passed true as the third
		/// argument, and Folder and Document Name are marked Required. The trailing true appears on
		/// exactly Folder, Document Type, Property Set and Parent Document, which are the fields
		/// BrowseStaticFieldValue handles.
		/// </summary>
		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			upload_field_set.AddField(FOLDER, "", true, FIELD_TYPES, FIELD_TYPE_CHAR, 0, 0, ValueRequiredTypes.Required, true);
			upload_field_set.AddField(DOCUMENT_TYPE, "", false, FIELD_TYPES, FIELD_TYPE_CHAR, 0, 0, ValueRequiredTypes.Default, true);
			upload_field_set.AddField(DOCUMENT_NAME, "", false, FIELD_TYPES, FIELD_TYPE_CHAR, 0, 0, ValueRequiredTypes.Required);
			upload_field_set.AddField(RUN_WORKFLOW, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(PROPERTY_SET, "", false, FIELD_TYPES, FIELD_TYPE_CHAR, 0, 0, ValueRequiredTypes.Default, true);
			upload_field_set.AddField(AUTHOR, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(COMPLETION_DATE, "", false, DATE_FIELD_TYPES, FIELD_TYPE_DATE);
			upload_field_set.AddField(DESCRIPTION, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(DOCUMENT_LANGUAGE, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(DOCUMENT_SOURCE, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(IMPORTANCE, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(PERCENT_COMPLETE, "", false, NUMBER_FIELD_TYPES, FIELD_TYPE_NUMBER);
			upload_field_set.AddField(RETENTION_DATE, "", false, DATE_FIELD_TYPES, FIELD_TYPE_DATE);
			upload_field_set.AddField(RETENTION_STATUS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(UPDATE_INSTRUCTIONS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(VERSION_COMMENTS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(OWNER, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(KEYWORDS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(COMMENTS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			// The two boolean fields are passed 255 for both size arguments, unlike the 0 used
			// elsewhere.
			upload_field_set.AddField(ALLOW_VERSION_CONTROL, "", false, BOOLEAN_FIELD_TYPES, FIELD_TYPE_BOOLEAN, 255, 255);
			upload_field_set.AddField(PUBLISH, "", false, BOOLEAN_FIELD_TYPES, FIELD_TYPE_BOOLEAN, 255, 255);
			upload_field_set.AddField(PARENT_DOCUMENT, "", false, FIELD_TYPES, FIELD_TYPE_CHAR, 0, 0, ValueRequiredTypes.Default, true);
			upload_field_set.AddField(PARENT_DOCUMENT_ID, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
			upload_field_set.AddField(ASSOCIATIONS, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);

			// Users may also type field names that are not in this list; those end up in
			// CustomFields and are split on "::" at upload.
			upload_field_set.AllowArbitraryFieldNameEntry = true;
			upload_field_set.AvailableFieldTypes = FIELD_TYPES;

			return ActionResult.Success;
		}

		/// <summary>
		/// Opens a picker for the field named field_name and writes the choice into field_value. It
		/// returns Success on a pick, or whatever the helper returns for Document Type and Property
		/// Set. It returns Cancel when a folder dialog is not confirmed or the field has no
		/// browser.
		/// </summary>
		public ActionResult BrowseStaticFieldValue(
			IContext context,
			ISettings connection_settings,
			ISettings upload_settings,
			IFieldSet current_field_set,
			string field_name,
			ref string field_value)
		{
			try
			{
				var (getClientResut, client) = _connector.GetOrCreateClient(context, connection_settings);

				// A failed client creation is returned unchanged, so the caller sees the
				// connector's own result.
				if (getClientResut != ActionResult.Success)
					return getClientResut;

				using (client)
				{
					// Read before the switch because the property set browser needs the current
					// folder to know where to look.
					var folder = current_field_set.BuiltinFields[FOLDER].Value;

					switch (field_name)
					{
						case FOLDER:
						{
							// Folder picker: documents cannot be chosen, only folders, from the
							// root.
							var options = new ChooseFolderDialogOptions
							{
								CanSelectDocument = false,
								CanSelectFolder = true,
								FilterFileTypes = null,
								RootFolderPath = "",
								ForAssociations = false
							};

							using (var chooseFolderForm = new ChooseFolder_Form(context, client, options))
							{
								if (chooseFolderForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
								{
									field_value = chooseFolderForm.SelectedPath;

									return ActionResult.Success;
								}
							}

							break;
						}
						// Document Type and Property Set return directly; only the two dialog
						// cases fall through to Cancel.
						case DOCUMENT_TYPE:
							return BrowseDocumentTypeUploadField(context, client, ref field_value);
						case PROPERTY_SET:
							return BrowseCustomPropertySetUploadField(context, client, folder, ref field_value);
						case PARENT_DOCUMENT:
						{
							// Parent picker is the inverse of the folder picker: only documents
							// are selectable, and the chosen path is later resolved by
							// GetDocumentAsync at upload.
							var options = new ChooseFolderDialogOptions
							{
								CanSelectDocument = true,
								CanSelectFolder = false,
								FilterFileTypes = null,
								RootFolderPath = "",
								ForAssociations = false
							};

							using (var chooseFolderForm = new ChooseFolder_Form(context, client, options))
							{
								if (chooseFolderForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
								{
									field_value = chooseFolderForm.SelectedPath;

									return ActionResult.Success;
								}
							}

							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage($"Browse static field value failed. Error = {ex.Message}");
				return ActionResult.Failure;
			}

			// Reached when a dialog is closed without OK or field_name matches no case.
			return ActionResult.Cancel;
		}

		/// <summary>
		/// Lists the server's document types, preselects the current choice, and stores the picked
		/// type as a serialised DocumentTypeSelection holding both name and id.
		/// </summary>
		private static ActionResult BrowseDocumentTypeUploadField(IContext context, ServiceClient client, ref string field_value)
		{
			try
			{
				context.LogDebugMessage(LogLevel.Info, "Getting document types");

				// Blocks on the async call; with GetAwaiter().GetResult() an exception surfaces
				// unwrapped and lands in the catch below.
				var getResult = client.GetDocumentTypesAsync().GetAwaiter().GetResult();

				if (getResult.Success == false)
				{
					context.LogUserErrorMessage($"Get document types failed. Error = {getResult.ErrorMessage}");
					return ActionResult.Failure;
				}

				context.LogDebugMessage(LogLevel.Info, "Browsing document types list");

				var documentTypes = getResult.Value;

				var names = documentTypes?.Select(i => i.TypeName).ToList();
				// Defaults the preselection to the first type. An existing field_value overrides
				// it by deserialising the stored selection, so reopening the picker highlights the
				// earlier pick.
				var selected_name = names?.FirstOrDefault();

				if (string.IsNullOrEmpty(field_value) == false)
				{
					var selected = DocumentTypeSelection.Deserialise(field_value);
					selected_name = selected.TypeName;
				}

				var result = context.FormTools.ShowChooseFromListForm("Document Types", "Choose an item", names, selected_name, out selected_name, null, context.OwnerWindow);

				if (result != ActionResult.Success)
					return result;

				// Matches the picked name back to its type ignoring case. If none matches, First
				// throws and the catch returns Failure.
				var selectedDocType = documentTypes.First(i => i.TypeName.Equals(selected_name, StringComparison.InvariantCultureIgnoreCase));

				var selection = new DocumentTypeSelection { TypeName = selectedDocType.TypeName, TypeId = selectedDocType.TypeId };
				field_value = selection.Serialise();

				return ActionResult.Success;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage($"Browse document types failed. Error = {ex.Message}");
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Shows the property sets of the top-level folder of the upload path. For example
		/// "\Projects\Alpha\" trims to "Projects\Alpha" and splits to "Projects".
		/// </summary>
		private static ActionResult BrowseCustomPropertySetUploadField(IContext context, ServiceClient client, string upload_path, ref string field_value)
		{
			try
			{
				var folder = "";

				if (string.IsNullOrEmpty(upload_path) == false)
				{
					upload_path = upload_path.Trim('\\', '/');
					folder = upload_path.Split('\\', '/')[0];
				}

				// An empty path, or one made only of slashes such as "\\", leaves folder empty and
				// stops here before any server call.
				if (string.IsNullOrEmpty(folder))
				{
					context.LogUserErrorMessage("A valid upload path is required to retrieve property sets");
					return ActionResult.Failure;
				}

				var result = client.GetPropertySetDefinitionsAsync(folder).GetAwaiter().GetResult();

				if (result.Success == false)
				{
					context.LogUserErrorMessage($"Get property sets failed. Error = {result.ErrorMessage}");
					return ActionResult.Failure;
				}

				var propertySets = result.Value;
				var values = propertySets?.Select(property_set => property_set.Name).ToList();

				// The current field_value is the preselection, and the user's pick overwrites it
				// through the out argument.
				return context.FormTools.ShowChooseFromListForm("Property Sets", "Choose an item", values, field_value, out field_value, null, context.OwnerWindow);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage($"Browse property sets failed. Error = {ex.Message}");
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Adds one custom field per field in the chosen property set plus one lookup-data field.
		/// Each name has the form "{field}::{property set}::0", which the upload method later
		/// splits on "::". Fields already present are left as they are, so repeated calls do not
		/// add duplicates.
		/// </summary>
		public ActionResult GetCustomUploadFields(
			IContext context,
			ISettings connection_settings,
			ISettings upload_settings,
			IFieldSet current_field_set,
			ICustomFields custom_fields)
		{
			try
			{
				var (getClientResult, client) = _connector.GetOrCreateClient(context, connection_settings);

				if (getClientResult != ActionResult.Success)
					return getClientResult;

				using (client)
				{
					var propertySetAndData = current_field_set.BuiltinFields[PROPERTY_SET].Value;

					// Custom fields depend on Property Set having been chosen first; without it
					// nothing is added.
					if (string.IsNullOrEmpty(propertySetAndData))
					{
						context.LogUserErrorMessage("A valid property set is required to auto populate upload fields.");
						return ActionResult.Failure;
					}

					var pSetResult = client.GetPropertySetDefinitionAsync(propertySetAndData).GetAwaiter().GetResult();

					if (pSetResult.Success == false)
					{
						context.LogUserErrorMessage($"Get property set definition failed. Error = {pSetResult.ErrorMessage}");
						return ActionResult.Failure;
					}

					// For property set "Contracts" this yields "[Lookup Data]::Contracts::0".
					var pSetLookupFieldName = $"{LOOKUP_DATA_FIELD_NAME}::{propertySetAndData}::0";

					if (custom_fields.Contains(pSetLookupFieldName) == false)
					{
						custom_fields.AddField(pSetLookupFieldName, "", false, FIELD_TYPES, FIELD_TYPE_CHAR);
					}

					foreach (var pSetField in pSetResult.Value.Fields)
					{
						var fieldName = $"{pSetField.FieldName}::{propertySetAndData}::0";
						
						if (custom_fields.Contains(fieldName) == false)
						{
							// The server's required flag and data length carry over to the field,
							// with DataLength used as both size arguments.
							var requiredType = pSetField.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.Default;
							custom_fields.AddField(fieldName, "", false, FIELD_TYPES, pSetField.DataType, pSetField.DataLength, pSetField.DataLength, requiredType);
						}
					}

					return ActionResult.Success;
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage($"Browse static field value failed. Error = {ex.Message}");
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Builds the upload properties from the field set and uploads. Built-in fields are mapped
		/// one by one, then custom fields are grouped per property set by the builder. A parent
		/// document, if resolved, makes this a new-version upload; otherwise a folder path is
		/// needed for a new document.
		/// </summary>
		ActionResult IUploadDocument.UploadDocument(
			IContext context, 
			ISettings connection_settings, 
			ISettings upload_settings, 
			IFieldSet upload_field_set, 
			string document_path, 
			string index_file_path, 
			IDocumentReferenceCollection document_references,
			IDocumentInfo document_info)
		{
			try
			{
				var (getClientResult, client) = _connector.GetOrCreateClient(context, connection_settings);

				if (getClientResult != ActionResult.Success)
					return getClientResult;

				using (client)
				{
					var upload_document_properties = new UploadDocumentProperties();

					// Collected across the loop and used only after every field is processed,
					// because upload mode depends on which fields were set.
					var folder_path = "";
					var propertySetFieldBuilder = new FieldValuesBuilder();

					DocumentInfo parentDocument = null;

					var allowVersionControl = false;

					// Stays Default unless a non-empty Publish field sets Publish or DoNotPublish.
					upload_document_properties.Publish = PublishingMode.Default;

					// process built in fields
					foreach (var field in upload_field_set.BuiltinFields)
					{
						// Empty values are skipped entirely, so an empty field never clears a
						// default.
						if (string.IsNullOrEmpty(field.Value) == false)
						{
							context.LogDebugMessage(LogLevel.Info, $"Setting '{field.Name}' = '{field.Value}'");

							switch (field.Name)
							{
								case DOCUMENT_TYPE:
								{
									// Values starting with "generic" (any case) leave
									// DocumentTypeID unset. Any other value must contain "::" with
									// an integer after it; otherwise the index or the parse throws
									// and the catch returns Failure.
									if (field.Value.StartsWith("generic", StringComparison.CurrentCultureIgnoreCase))
										continue;

									var value = field.Value.Split(new[] {"::"}, StringSplitOptions.None)[1];
									upload_document_properties.DocumentTypeID = int.Parse(value);

									break;
								}
								case FOLDER:
									folder_path = field.Value;
									break;
								case VERSION_COMMENTS:
									upload_document_properties.VersionComments = field.Value;
									break;
								case DOCUMENT_NAME:
									upload_document_properties.DocumentName = field.Value;
									break;
								case AUTHOR:
									upload_document_properties.Author = field.Value;
									break;
								case DESCRIPTION:
									upload_document_properties.Description = field.Value;
									break;
								case UPDATE_INSTRUCTIONS:
									upload_document_properties.UpdateInstructions = field.Value;
									break;
								case DOCUMENT_SOURCE:
									upload_document_properties.Source = field.Value;
									break;
								case DOCUMENT_LANGUAGE:
									upload_document_properties.Language = field.Value;
									break;
								case IMPORTANCE:
									// short.Parse, int.Parse and DateTime.Parse throw on text they
									// cannot read, which aborts the whole upload through the
									// catch. DateTime.Parse follows the current culture.
									upload_document_properties.Importance = short.Parse(field.Value);
									break;
								case PERCENT_COMPLETE:
									upload_document_properties.PercentComplete = int.Parse(field.Value);
									break;
								case COMPLETION_DATE:
									upload_document_properties.CompletionDate = DateTime.Parse(field.Value);
									break;
								case RETENTION_STATUS:
									// Accepts a digit or an exact lowercase phrase; any other
									// text, such as "Forever", matches no case and leaves
									// RetentionStatus unset.
									switch (field.Value)
									{
										case "0":
										case "no retention":
											upload_document_properties.RetentionStatus = 0;
											break;
										case "1":
										case "forever":
											upload_document_properties.RetentionStatus = 1;
											break;
										case "2":
										case "until the specified date":
											upload_document_properties.RetentionStatus = 2;
											break;
									}
									break;
								case RETENTION_DATE:
									upload_document_properties.RetentionDate = DateTime.Parse(field.Value);
									break;
								case OWNER:
									upload_document_properties.Owner = field.Value;
									break;
								case KEYWORDS:
									upload_document_properties.Keywords = field.Value;
									break;
								case COMMENTS:
									upload_document_properties.Comments = field.Value;
									break;
								case RUN_WORKFLOW:
									upload_document_properties.StartWorkflow = FlowStartPropertiesSerialiser.Deserialise(field.Value);
									break;
								// Read into a local rather than the properties because it is
								// passed only to the new-document upload.
								case ALLOW_VERSION_CONTROL:
									allowVersionControl = StringConverter.ConvertToBoolean(field.Value);
									break;
								case PUBLISH:
									upload_document_properties.Publish = StringConverter.ConvertToBoolean(field.Value) ? PublishingMode.Publish : PublishingMode.DoNotPublish;
									break;
								case ASSOCIATIONS:
									upload_document_properties.DocumentAssociations = AssociateDocumentSerialiser.DeserialiseMany(field.Value);
									break;
								case PARENT_DOCUMENT_ID:
								{
									// A non-numeric id fails the upload at once, before any server
									// lookup.
									if (int.TryParse(field.Value, out var docId) == false)
									{
										context.LogDebugMessage(LogLevel.Warning, $"Parent document id '{field.Value}' is not valid number.");
										context.LogUserErrorMessage($"Parent document id '{field.Value}' is not valid number.");
										return ActionResult.Failure;
									}

									context.LogDebugMessage(LogLevel.Info, $"Getting parent document by id '{docId}'");

									var docByIdresult = client.GetDocumentByIdAsync(docId).GetAwaiter().GetResult();

									if (docByIdresult.Success == false)
									{
										context.LogDebugMessage(LogLevel.Warning, $"Get parent document failed. Error = {docByIdresult.ErrorMessage}");
										context.LogUserErrorMessage($"Get parent document failed. Error = {docByIdresult.ErrorMessage}");
										return ActionResult.Failure;
									}

									// Both parent fields assign the same variable, so when both
									// are filled the one processed later wins.
									parentDocument = docByIdresult.Value;
									break;
								}
								case PARENT_DOCUMENT:
								{
									context.LogDebugMessage(LogLevel.Info, $"Getting parent document by path '{field.Value}'");

									var docByPathResult = client.GetDocumentAsync(field.Value).GetAwaiter().GetResult();

									if (docByPathResult.Success == false)
									{
										context.LogDebugMessage(LogLevel.Warning, $"Get parent document failed. Error = {docByPathResult.ErrorMessage}");
										context.LogUserErrorMessage($"Get parent document failed. Error = {docByPathResult.ErrorMessage}");
										return ActionResult.Failure;
									}

									parentDocument = docByPathResult.Value;
									break;
								}
							}
						}
					}

					// process property set fields
					foreach (var field in upload_field_set.CustomFields)
					{
						// Custom field names are expected as "field::set::…". For
						// "Title::Contracts::0" fieldName is "Title" and propertySetName is
						// "Contracts". A name without "::" makes the [1] index throw.
						if (string.IsNullOrEmpty(field.Value) == false)
						{
							context.LogDebugMessage(LogLevel.Info, $"Setting '{field.Name}' = '{field.Value}'");

							var propertySetName = field.Name.Split(new[] {"::"}, StringSplitOptions.None)[1];
							var fieldName = field.Name.Split(new[] {"::"}, StringSplitOptions.None)[0];

							// remove pset version if exists
							if (UploadDocumentHelper.TryExtractVersionFromPropertySetName(context, propertySetName, out var version))
							{
								// If the helper reports version 3 for "Contracts (3)", Replace
								// leaves "Contracts " and Trim gives "Contracts"; the version is
								// kept separately for the builder.
								propertySetName = propertySetName.Replace($"({version})", "").Trim();
							}

							// handle data set lookup fields
							if (fieldName.Equals(LOOKUP_DATA_FIELD_NAME, StringComparison.CurrentCultureIgnoreCase))
							{
								// The lookup-data field adds whole property sets parsed from its
								// value instead of one field value.
								var updatePropertySets = UploadDocumentHelper.ParsePropertySetLookupData(context, propertySetName, field.Value);
								propertySetFieldBuilder.PropertySets.AddRange(updatePropertySets);
							}
							else
							{
								// For this set a value like "a, b ,c" becomes three entries "a",
								// "b" and "c" under the same field name.
								if (propertySetName == "NAPIER_KEYWORDS")
								{
									// if it`s the keywords property set, the keyword field is describe as a keyword list seperated by a comma
									var keywordList = field.Value.Split(',');
									foreach (var str in keywordList)
									{
										propertySetFieldBuilder.AddPropertySetField(propertySetName, version, fieldName, str.Trim());
									}
								}
								else
								{
									propertySetFieldBuilder.AddPropertySetField(propertySetName, version, fieldName, field.Value);
								}
							}
						}
					}

					// Assigned after both loops so every built-in and custom field has been
					// applied before either upload path runs.
					upload_document_properties.PropertySets = propertySetFieldBuilder.PropertySets;

					// A resolved parent takes precedence over any folder path, which is then
					// ignored.
					if (parentDocument != null)
					{
						// upload new version
						var uploadNewVersionResult = UploadDocumentHelper.UploadNewVersion(context, client, document_path, parentDocument, upload_document_properties, document_references).GetAwaiter().GetResult();

						if (uploadNewVersionResult.Success)
							return ActionResult.Success;

						context.LogUserErrorMessage(uploadNewVersionResult.ErrorMessage);
						return ActionResult.Failure;
					}

					// Without a parent, only a non-empty Folder field allows an upload;
					// allowVersionControl applies only here.
					if (string.IsNullOrEmpty(folder_path) == false)
					{
						// upload new document
						var uploadNewVersionResult = UploadDocumentHelper.UploadNewDocument(context, client, document_path, folder_path, upload_document_properties, allowVersionControl, document_references).GetAwaiter().GetResult();

						if (uploadNewVersionResult.Success)
							return ActionResult.Success;

						context.LogUserErrorMessage(uploadNewVersionResult.ErrorMessage);
						return ActionResult.Failure;
					}
					else
					{
						context.LogDebugMessage(LogLevel.Warning, "A valid folder path or parent document is required for upload.");
						context.LogUserErrorMessage("A valid folder path or parent document is required for upload.");
						return ActionResult.Failure;
					}
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage($"Upload document failed. Error = {ex.Message}");
				return ActionResult.Failure;
			}
		}
	}
}
