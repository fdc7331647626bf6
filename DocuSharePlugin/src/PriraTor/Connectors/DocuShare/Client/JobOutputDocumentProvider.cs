/*
 * Provides an output action that saves a document to DocuShare. SettingDefinitions registers the
 * action's settings and hooks OnBrowseSetting to the settings' browse event, which fills the
 * object type or default collection by asking the DocuShare server. At run time, OutputDocument
 * builds the nested Settings from the stored values, turns them into OutputDocumentOptions,
 * creates a web client through the connector and shows OutputDocument_Form. If the form closes
 * with OK, the path it returns is recorded as the primary document reference. The nested Settings
 * class owns every setting key and converts the three custom field groups into typed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.DocuShare.Common;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.UI.Forms;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.DocuShare.Client
{
	// Output Action Descriptor
	[ActionDescriptor("OutputDocument", "Output Document", Description = "Output a Document without Upload mapping.")]
	internal class JobOutputDocumentProvider : IJobOutputDocument, IActionProvider
	{
		/// <summary>
		/// Shared by OutputDocument and OnBrowseSetting, each of which creates a new WebClient from
		/// the connection settings on every call.
		/// </summary>
		private readonly Connector _connector;

		#region Constructors

		public JobOutputDocumentProvider(Connector connector)
		{
			_connector = connector;
		}

		#endregion

		#region Connector Output Document

		/// <summary>
		/// Each call adds one more OnBrowseSetting handler to the event before defining settings.
		/// The &amp;&amp; short-circuits, so OutputFormSettings definitions are added only when
		/// Settings.SettingDefinitions returns true.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings output_settings)
		{
			output_settings.SettingBrowsing += OnBrowseSetting;

			return Settings.SettingDefinitions(context, output_settings) &&
			       OutputFormSettings.SettingDefinitions(context, output_settings);
		}

		/// <summary>
		/// Returns Failure when the client cannot be created or any step throws, Success when the
		/// form closes with OK, and Cancel in every other case.
		/// </summary>
		public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				// Load Settings
				var settings = new Settings(output_settings);
				// Read from the same output_settings as settings and handed to the form unchanged.
				var form_settings = new OutputFormSettings(output_settings);

				context.LogDebugMessage(LogLevel.Trace, "Loading output settings");
				// Building Settings above runs int.Parse and the field type conversion for all
				// three custom fields. A non-numeric max length or an unknown type throws there
				// and ends in the catch as Failure.
				var output_options = settings.LoadOutputOptions();

				// Create service client
				if (!_connector.CreateClient(context, connection_settings, out WebClient web_client))
					return ActionResult.Failure;

				// Check for a previously imported document
				bool save_as_new_version = false;
				string previous_document_id = "";
				// Only the first previous reference is considered.
				if (context.PreviousDocumentReferences.Count > 0)
				{
					previous_document_id = context.PreviousDocumentReferences[0].InternalValue;
				}
				// An empty InternalValue is treated the same as having no previous reference, so
				// no prompt is shown.
				if (!string.IsNullOrEmpty(previous_document_id))
				{
					// The question is asked before the form opens. Yes makes save_as_new_version
					// true; No leaves it false, and the form then receives both the flag and the
					// previous id.
					save_as_new_version = MessageBox.Show("Do you want to save this as a new version of the document you just imported from DocuShare? (Yes, or No to save as a new document)", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
				}

				// Open Form
				using (OutputDocument_Form form = new OutputDocument_Form(web_client, context.DocumentTools, output_options, form_settings, document_path, save_as_new_version, previous_document_id))
				{
					context.LogDebugMessage(LogLevel.Trace, "Showing Output Document Form");
					// FormPosition is the hidden setting registered in SettingDefinitions and is
					// passed to DialogHelper together with the owner window.
					if (DialogHelper.ShowDialog(context, form, settings.FormPosition, context.OwnerWindow) == DialogResult.OK)
					{
						// The form's DocumentPath is stored as the document id, and the same
						// string fills all three value arguments of the reference.
						var document_id = form.DocumentPath;
						context.LogDebugMessage(LogLevel.Debug, "Adding document reference: DocumentId=" + document_id);
						document_references.Add("DOCID", "Document ID", document_id, document_id, document_id, DocumentReferenceTypes.Primary);

						return ActionResult.Success;
					}
				}

				// Reached when the dialog returns anything other than OK; the using block has
				// already disposed the form.
				return ActionResult.Cancel;
			}
			catch (Exception ex)
			{
				// Logs the full exception, then shows the user a short message prefixed with the
				// method name.
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("OutputDocument Ex: " +ex.Message);
				return ActionResult.Failure;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Runs when a browse button of a setting is pressed. It either sets e.NewValue or sets
		/// e.Cancel, and it cancels when the client cannot be created or anything throws. Because
		/// the Settings constructor parses every custom field, an invalid max length or field type
		/// cancels every browse.
		/// </summary>
		protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				// Load Settings
				var settings = new Settings(e.ActionSettings);

				// Create service client
				if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out WebClient web_client))
				{
					e.Cancel = true;
					return;
				}
				// Only OBJECT_TYPE and DEFAULT_COLLECTION are handled. Any other id leaves e
				// unchanged, with no new value and no cancel.
				switch (e.CurrentSetting.Id)
				{
					case Settings.OBJECT_TYPE:

						// When the call is not successful, the case breaks without setting
						// NewValue or Cancel.
						var result = web_client.GetCustomClasses();
						if (result.Success)
						{
							// Appended at the end, so the built-in type is listed after the
							// server's custom classes. It matches the "Document" default of
							// OBJECT_TYPE.
							result.Value.Add("Document");
							using (ChooseFromList_Form form = new ChooseFromList_Form("Choose Document Type",result.Value.ToArray(), true, ""))
							{
								e.Context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List Form");
								if (form.ShowDialog() == DialogResult.OK)
								{
									e.NewValue = form.SelectedItem;
								}
								else
								{
									e.Cancel = true;
								}
							}
						}
						break;

					case Settings.DEFAULT_COLLECTION:
						// Collections can be picked but not created, and the form returns only the
						// chosen object.
						var search_params = new BrowseCollectionsParams
						{
							FormCaption = "Select Default Collection",
							CanSelectCollections = true,
							CanCreateCollections = false,
							SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
						};

						using (DocuShare_Form form = new BrowseCollections_Form(web_client, search_params))
						{
							e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Collections Form");
							if (form.ShowDialog() == DialogResult.OK)
							{
								// The form variable is typed as the base DocuShare_Form, so it is
								// cast back to reach SelectedItem.
								e.Context.LogDebugMessage(LogLevel.Trace, "Item returned = " + ((BrowseCollections_Form)form).SelectedItem.Handle);
								// The setting stores the collection's Handle, not its name.
								e.NewValue = ((BrowseCollections_Form)form).SelectedItem.Handle;
							}
							else
							{
								e.Cancel = true;
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				e.Context.LogException(LogLevel.Error, ex);
				e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
				e.Cancel = true;
			}
		}

		#endregion

		#region Support Types

		/// <summary>
		/// Holds the setting keys, reads one action's stored values into typed properties, and
		/// registers the settings with their defaults.
		/// </summary>
		class Settings
		{
			#region Types

			public const string FORM_POSITION = "FormPosition";
			public const string OBJECT_TYPE = "ObjectType";
			public const string DEFAULT_COLLECTION = "DefaultCollection";
			public const string AUTO_SAVE_DOCUMENT = "AutoSaveDocument";

			/// <summary>
			/// Three custom field groups share the same five keys and differ only in the trailing
			/// number. The constructor, LoadOutputOptions and SettingDefinitions must all be
			/// changed together when a group is added.
			/// </summary>
			public const string CUSTOM_FIELD_NAME1 = "CustomFieldName1";
			public const string CUSTOM_FIELD_TYPE1 = "CustomFieldType1";
			public const string CUSTOM_FIELD_VALUE1 = "CustomFieldDefaultValues1";
			public const string CUSTOM_FIELD_MAXLENGTH1 = "CustomFieldMaxLength1";
			public const string CUSTOM_FIELD_MANDATORY1 = "CustomFieldMandatory1";

			public const string CUSTOM_FIELD_NAME2 = "CustomFieldName2";
			public const string CUSTOM_FIELD_TYPE2 = "CustomFieldType2";
			public const string CUSTOM_FIELD_VALUE2 = "CustomFieldDefaultValues2";
			public const string CUSTOM_FIELD_MAXLENGTH2 = "CustomFieldMaxLength2";
			public const string CUSTOM_FIELD_MANDATORY2 = "CustomFieldMandatory2";

			public const string CUSTOM_FIELD_NAME3 = "CustomFieldName3";
			public const string CUSTOM_FIELD_TYPE3 = "CustomFieldType3";
			public const string CUSTOM_FIELD_VALUE3 = "CustomFieldDefaultValues3";
			public const string CUSTOM_FIELD_MAXLENGTH3 = "CustomFieldMaxLength3";
			public const string CUSTOM_FIELD_MANDATORY3 = "CustomFieldMandatory3";


			/// <summary>
			/// These strings are the only values FieldTypeToPropertyType accepts, and the match is
			/// exact and case-sensitive.
			/// </summary>
			public const string FIELD_TYPE_BOOLEAN = "Boolean";
			public const string FIELD_TYPE_CURRENCY = "Currency";
			public const string FIELD_TYPE_DATE = "Date";
			public const string FIELD_TYPE_EMAIL = "Email";
			public const string FIELD_TYPE_FLOAT = "Float";
			public const string FIELD_TYPE_INTEGER = "Integer";
			public const string FIELD_TYPE_MENU = "Menu";
			public const string FIELD_TYPE_STRING = "String";
			public const string FIELD_TYPE_URL = "URL";

			/// <summary>
			/// Lists all nine type names with String first, which is the default given to each
			/// custom field's type setting.
			/// </summary>
			public string[] FIELD_TYPE_OPTIONS =
			{
				FIELD_TYPE_STRING,
				FIELD_TYPE_INTEGER,
				FIELD_TYPE_CURRENCY,
				FIELD_TYPE_FLOAT,
				FIELD_TYPE_BOOLEAN,
				FIELD_TYPE_DATE,
				FIELD_TYPE_EMAIL,
				FIELD_TYPE_URL,
				FIELD_TYPE_MENU
			};

			#endregion

			#region Constructors

			/// <summary>
			/// Reads every key registered in SettingDefinitions, so those definitions must exist on
			/// action_settings. It throws on an unknown field type or a max length that int.Parse
			/// rejects.
			/// </summary>
			public Settings(ISettings action_settings)
			{
				FormPosition = action_settings[FORM_POSITION];
				ObjectType = action_settings[OBJECT_TYPE].Value;
				DefaultCollection = action_settings[DEFAULT_COLLECTION].Value;
				AutoSave = action_settings[AUTO_SAVE_DOCUMENT].Checked;

				FieldName1 = action_settings[CUSTOM_FIELD_NAME1].Value;
				FieldType1 = FieldTypeToPropertyType(action_settings[CUSTOM_FIELD_TYPE1].Value);
				// A null value becomes an empty array, and empty entries are dropped. For example,
				// "A;;B;" yields ["A", "B"], and ";" yields an empty array.
				FieldValue1 = (action_settings[CUSTOM_FIELD_VALUE1].Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
				// The Integer validation and the "0" default in SettingDefinitions keep this parse
				// working for values entered through the settings UI.
				FieldMaxlength1 = int.Parse(action_settings[CUSTOM_FIELD_MAXLENGTH1].Value);
				FieldMandatory1 = action_settings[CUSTOM_FIELD_MANDATORY1].Checked;

				FieldName2 = action_settings[CUSTOM_FIELD_NAME2].Value;
				FieldType2 = FieldTypeToPropertyType(action_settings[CUSTOM_FIELD_TYPE2].Value);
				FieldValue2 = (action_settings[CUSTOM_FIELD_VALUE2].Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
				FieldMaxlength2 = int.Parse(action_settings[CUSTOM_FIELD_MAXLENGTH2].Value);
				FieldMandatory2 = action_settings[CUSTOM_FIELD_MANDATORY2].Checked;

				FieldName3 = action_settings[CUSTOM_FIELD_NAME3].Value;
				FieldType3 = FieldTypeToPropertyType(action_settings[CUSTOM_FIELD_TYPE3].Value);
				FieldValue3 = (action_settings[CUSTOM_FIELD_VALUE3].Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
				FieldMaxlength3 = int.Parse(action_settings[CUSTOM_FIELD_MAXLENGTH3].Value);
				FieldMandatory3 = action_settings[CUSTOM_FIELD_MANDATORY3].Checked;
			}

			#endregion

			#region Attributes

			public ISetting FormPosition { get; }

			public string ObjectType { get; }

			public string DefaultCollection { get; }

			public bool AutoSave { get; }

			public string FieldName1 { get; }
			public PropertyTypes FieldType1 { get; }
			public string[] FieldValue1 { get; }
			public int FieldMaxlength1 { get; }
			public bool FieldMandatory1 { get; }

			public string FieldName2 { get; }
			public PropertyTypes FieldType2 { get; }
			public string[] FieldValue2 { get; }
			public int FieldMaxlength2 { get; }
			public bool FieldMandatory2 { get; }

			public string FieldName3 { get; }
			public PropertyTypes FieldType3 { get; }
			public string[] FieldValue3 { get; }
			public int FieldMaxlength3 { get; }
			public bool FieldMandatory3 { get; }

			#endregion

			#region

			/// <summary>
			/// Maps a type name to PropertyTypes by exact match. A null or differently cased name,
			/// such as "string", matches no case and reaches the throw.
			/// </summary>
			private static PropertyTypes FieldTypeToPropertyType(string field_type)
			{
				switch (field_type)
				{
					case FIELD_TYPE_BOOLEAN:
						return PropertyTypes.Boolean;
					case FIELD_TYPE_CURRENCY:
						return PropertyTypes.Currency;
					case FIELD_TYPE_DATE:
						return PropertyTypes.Date;
					case FIELD_TYPE_EMAIL:
						return PropertyTypes.Email;
					case FIELD_TYPE_FLOAT:
						return PropertyTypes.Float;
					case FIELD_TYPE_INTEGER:
						return PropertyTypes.Integer;
					case FIELD_TYPE_MENU:
						return PropertyTypes.Menu;
					case FIELD_TYPE_STRING:
						return PropertyTypes.String;
					case FIELD_TYPE_URL:
						return PropertyTypes.Url;
				}

				throw new Exception("Field type is not supported");
			}

			/// <summary>
			/// Builds a new options object from the properties already read. The DefaultValues
			/// arrays are the same array instances held by this Settings object.
			/// </summary>
			public OutputDocumentOptions LoadOutputOptions()
			{
				return new OutputDocumentOptions
				{
					ObjectType = ObjectType,
					DefaultCollection = DefaultCollection,
					AutoSaveDocument = AutoSave,
					CustomField1 = new OutputFieldOptions
					{
						FieldName = FieldName1,
						FieldType = FieldType1,
						DefaultValues = FieldValue1,
						MaxLength = FieldMaxlength1,
						Mandatory = FieldMandatory1
					},
					CustomField2 = new OutputFieldOptions
					{
						FieldName = FieldName2,
						FieldType = FieldType2,
						DefaultValues = FieldValue2,
						MaxLength = FieldMaxlength2,
						Mandatory = FieldMandatory2
					},
					CustomField3 = new OutputFieldOptions
					{
						FieldName = FieldName3,
						FieldType = FieldType3,
						DefaultValues = FieldValue3,
						MaxLength = FieldMaxlength3,
						Mandatory = FieldMandatory3
					}

				};
			}

			/// <summary>
			/// Registers all settings with their defaults and returns true unconditionally, so the
			/// &amp;&amp; in the outer SettingDefinitions always goes on to the form settings.
			/// </summary>
			public static bool SettingDefinitions(IContext context, ISettings output_settings)
			{

				// Settings
				output_settings.AddTextSetting(FORM_POSITION, "Form Position", "", ConnectorTextBoxValidations.None, "", "", "");
				// Read-only with a Lookup button, so its value is normally set by the OBJECT_TYPE
				// case of OnBrowseSetting. It defaults to "Document".
				output_settings.AddBrowseSetting(OBJECT_TYPE, "Object Type",
					"Enter the type of DocuShare object (e.g. Document , or a custom object like Mortgage or Invoices)",
					ConnectorBrowseButtons.Lookup, ConnectorEditModes.ReadOnly, "Document");
				// Filled by the DEFAULT_COLLECTION browse case, which stores the selected
				// collection's Handle.
				output_settings.AddBrowseSetting(DEFAULT_COLLECTION, "Default Collection",
					"Enter the collection details as \"Collection Name -cf Handle Number\" (e.g. Test -cf 20)",
					ConnectorBrowseButtons.Lookup, ConnectorEditModes.ReadOnly);
				output_settings.AddCheckBoxSetting(AUTO_SAVE_DOCUMENT, "Auto Save Document", "Check to automatically save documents into DocuShare using the default values",
					"true", "false", false);

				output_settings.AddTextSetting(CUSTOM_FIELD_NAME1, "Custom Field 1: Name", "Enter a custom field name here. Note that field names are case-sensitive.", ConnectorTextBoxValidations.None);
				// A free text setting with no validation. Its text must equal one of the
				// FIELD_TYPE constants, or building Settings throws.
				output_settings.AddTextSetting(CUSTOM_FIELD_TYPE1, "Custom Field 1: Type", "Choose the custom field type", ConnectorTextBoxValidations.None, FIELD_TYPE_STRING);
				output_settings.AddTextSetting(CUSTOM_FIELD_VALUE1, "Custom Field 1: Default Values", "Enter value or a list of values", ConnectorTextBoxValidations.None);
				// A default of "0" is stored unless the user enters another integer.
				output_settings.AddTextSetting(CUSTOM_FIELD_MAXLENGTH1, "Custom Field 1: Max Length", "Enter the maximum length of the custom field value here", ConnectorTextBoxValidations.Integer, "0");
				output_settings.AddCheckBoxSetting(CUSTOM_FIELD_MANDATORY1, "Custom Field 1: Mandatory", "Check to make this custom field mandatory", "true", "false", false);

				output_settings.AddTextSetting(CUSTOM_FIELD_NAME2, "Custom Field 2: Name", "Enter a custom field name here. Note that field names are case-sensitive.", ConnectorTextBoxValidations.None);
				output_settings.AddTextSetting(CUSTOM_FIELD_TYPE2, "Custom Field 2: Type", "Choose the custom field type", ConnectorTextBoxValidations.None, FIELD_TYPE_STRING);
				output_settings.AddTextSetting(CUSTOM_FIELD_VALUE2, "Custom Field 2: Default Value", "Enter value or a list of values", ConnectorTextBoxValidations.None);
				output_settings.AddTextSetting(CUSTOM_FIELD_MAXLENGTH2, "Custom Field 2: Max Length", "Enter the maximum length of the custom field value here", ConnectorTextBoxValidations.Integer, "0");
				output_settings.AddCheckBoxSetting(CUSTOM_FIELD_MANDATORY2, "Custom Field 2: Mandatory", "Check to make this custom field mandatory", "true", "false", false);

				output_settings.AddTextSetting(CUSTOM_FIELD_NAME3, "Custom Field 3: Name", "Enter a custom field name here. Note that field names are case-sensitive.", ConnectorTextBoxValidations.None);
				output_settings.AddTextSetting(CUSTOM_FIELD_TYPE3, "Custom Field 3: Type", "Choose the custom field type", ConnectorTextBoxValidations.None, FIELD_TYPE_STRING);
				output_settings.AddTextSetting(CUSTOM_FIELD_VALUE3, "Custom Field 3: Default Values", "Enter value or a list of values", ConnectorTextBoxValidations.None);
				output_settings.AddTextSetting(CUSTOM_FIELD_MAXLENGTH3, "Custom Field 3: Max Length", "Enter the maximum length of the custom field value here", ConnectorTextBoxValidations.Integer, "0");
				output_settings.AddCheckBoxSetting(CUSTOM_FIELD_MANDATORY3, "Custom Field 3: Mandatory", "Check to make this custom field mandatory", "true", "false", false);

				// Hidden
				output_settings[FORM_POSITION].Visible = false;
				return true;
			}

			#endregion
		}
		#endregion
	}
}
