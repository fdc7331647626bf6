/*
 * Declares the upload action's settings and reads them back into typed values for one upload.
 * SettingDefinitions registers each setting under an id constant, and Load reads the same ids.
 * Load applies placeholder replacement to the three path parts and maps the encoding and
 * existing-file choices through the two Parse methods. The ids used in both places must stay
 * equal, since Load looks up each value by its id. A blank folder, filename or extension is left
 * blank here and is filled in later by the upload.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Text;

namespace PriraTor.Connectors.CsvCreator.Client.Actions
{
	partial class UploadDocumentProvider
	{
		/// <summary>
		/// The outcome chosen when the target CSV path already exists. The enum names differ from
		/// the list strings shown to users, and ParseExistingBehaviour maps between them.
		/// </summary>
		public enum ExistingBehaviours
		{
			Overwrite,
			Append,
			NewVersion
		}

		private class Settings
		{
			private const string OUTPUT_FOLDER_PARAM_ID = "OutputFolder";

			private const string OUTPUT_BASE_FILENAME_PARAM_ID = "OutputBaseFilename";

			private const string OUTPUT_FILE_EXTENSION_PARAM_ID = "OutputFileExtension";

			private const string OUTPUT_TEXT_ENCODING_PARAM_ID = "OutputTextEncoding";

			private const string CREATE_HEADER_PARAM_ID = "CreateHeader";

			private const string COPY_DOCUMENT_PARAM_ID = "CopyDocument";

			private const string EXISTING_BEHAVIOUR_PARAM_ID = "ExistingBehaviour";

			private const string USE_TMP_EXTENSION = "UseTemporaryExtension";

			private const string CSV_FILE_EXTENSION = "csv";

			private const string TXT_FILE_EXTENSION = "txt";

			private const string DEFAULT_TEXT_ENCODING = "Default";

			private const string UTF8_TEXT_ENCODING = "UTF8";

			private const string EXISTING_BEHAVIOUR_APPEND = "Append";

			private const string EXISTING_BEHAVIOUR_OVERWRITE = "Overwrite";

			/// <summary>
			/// This text contains a space, unlike the NewVersion enum member, and the mapping
			/// relies on this exact text.
			/// </summary>
			private const string EXISTING_BEHAVIOUR_NEW_VERSION = "New Version";

			private static readonly string[] FILE_EXTENSIONS = new string[2] { CSV_FILE_EXTENSION, TXT_FILE_EXTENSION };

			private static readonly string[] TEXT_ENCODINGS = new string[2] { DEFAULT_TEXT_ENCODING, UTF8_TEXT_ENCODING };

			private static readonly string[] EXISTING_BEHAVIOURS = new string[3] { EXISTING_BEHAVIOUR_OVERWRITE, EXISTING_BEHAVIOUR_APPEND, EXISTING_BEHAVIOUR_NEW_VERSION };

			public string OutputFolder
			{
				get;
				set;
			}

			public string OutputBaseFilename
			{
				get;
				set;
			}

			public string OutputFileExtension
			{
				get;
				set;
			}

			public Encoding OutputTextEncoding
			{
				get;
				set;
			}

			public bool CreateHeader
			{
				get;
				set;
			}

			public bool CopyDocument
			{
				get;
				set;
			}

			public bool UseTmpExtensionDuringTransfer
			{
				get;
				set;
			}

			public ExistingBehaviours ExistingBehaviour
			{
				get;
				set;
			}

			public void Load(IContext context, ISettings action_settings)
			{
				OutputFolder = context.ReplacePlaceholders(action_settings[OUTPUT_FOLDER_PARAM_ID].Value);
				OutputBaseFilename = context.ReplacePlaceholders(action_settings[OUTPUT_BASE_FILENAME_PARAM_ID].Value);
				// Leading dots are dropped so that the extension can be joined after a single dot
				// later; for example, ".csv" and "..csv" both become "csv".
				OutputFileExtension = context.ReplacePlaceholders(action_settings[OUTPUT_FILE_EXTENSION_PARAM_ID].Value).TrimStart(new char[1] { '.' });
				OutputTextEncoding = ParseEncoding(context, action_settings[OUTPUT_TEXT_ENCODING_PARAM_ID].Value);
				CreateHeader = action_settings[CREATE_HEADER_PARAM_ID].Checked;
				CopyDocument = action_settings[COPY_DOCUMENT_PARAM_ID].Checked;
				// USE_TMP_EXTENSION is the id of the temporary-extension checkbox, which is read
				// only when the document is copied.
				UseTmpExtensionDuringTransfer = action_settings[USE_TMP_EXTENSION].Checked;
				ExistingBehaviour = ParseExistingBehaviour(context, action_settings[EXISTING_BEHAVIOUR_PARAM_ID].Value);
			}

			/// <summary>
			/// Matches the stored list text exactly and case-sensitively. "Append" and "New
			/// Version" map to their members, while "Overwrite", null, empty or any other text fall
			/// through to Overwrite. The context argument is not used.
			/// </summary>
			public static ExistingBehaviours ParseExistingBehaviour(IContext context, string existing_value)
			{
				switch (existing_value)
				{
				case EXISTING_BEHAVIOUR_APPEND:
					return ExistingBehaviours.Append;
				case EXISTING_BEHAVIOUR_NEW_VERSION:
					return ExistingBehaviours.NewVersion;
				default:
					return ExistingBehaviours.Overwrite;
				}
			}

			/// <summary>
			/// Only the exact strings "Default" and "UTF8" are recognised. Null or empty is logged
			/// at Debug and any other text at Info, and both cases fall back to Encoding.Default.
			/// </summary>
			public static Encoding ParseEncoding(IContext context, string encoding)
			{
				switch (encoding)
				{
				case DEFAULT_TEXT_ENCODING:
					return Encoding.Default;
				case UTF8_TEXT_ENCODING:
					return Encoding.UTF8;
				default:
					if (string.IsNullOrEmpty(encoding))
					{
						context.LogDebugMessage(LogLevel.Debug, "Defaulting to Default text encoding");
						break;
					}
					context.LogDebugMessage(LogLevel.Info, "'" + encoding + "' is not a valid encoding - Using Default text encoding instead");
					break;
				}
				return Encoding.Default;
			}

			/// <summary>
			/// Registers the eight settings in display order, with defaults of csv, UTF8 and
			/// Overwrite for the three lists; it always returns true.
			/// </summary>
			public static bool SettingDefinitions(IContext context, ISettings upload_settings)
			{
				upload_settings.AddBrowseSetting(OUTPUT_FOLDER_PARAM_ID, "Folder Path", "Enter the folder path to output the CSV file to, or leave blank to use the upload document's folder", ConnectorBrowseButtons.FolderBrowseButton, ConnectorEditModes.None, "", "", "");
				upload_settings.AddTextSetting(OUTPUT_BASE_FILENAME_PARAM_ID, "Base Filename", "Enter the base name to use for the output CSV file, or leave blank to use the upload document's base name", ConnectorTextBoxValidations.None, "", "", "");
				upload_settings.AddListSetting(OUTPUT_FILE_EXTENSION_PARAM_ID, "File Extension", "Enter the extension to use for the output CSV file, or leave blank to use the default CSV extension", ConnectorEditModes.None, CSV_FILE_EXTENSION, FILE_EXTENSIONS, "", "");
				upload_settings.AddListSetting(OUTPUT_TEXT_ENCODING_PARAM_ID, "Text Encoding", "Select the text encoding to use for the output CSV file", ConnectorEditModes.ReadOnly, UTF8_TEXT_ENCODING, TEXT_ENCODINGS, "", "");
				upload_settings.AddCheckBoxSetting(CREATE_HEADER_PARAM_ID, "Create Header Row", "Check this option to create a header row in the output CSV file using the target field names", "true", "false", false, "", "");
				upload_settings.AddCheckBoxSetting(COPY_DOCUMENT_PARAM_ID, "Copy Document", "Check this option to copy the upload document to the output folder", "true", "false", false, "", "");
				upload_settings.AddCheckBoxSetting(USE_TMP_EXTENSION, "Use TMP Extension During Transfer", "Check this to use .tmp extension when copying the document to the output folder", "true", "false", false, "", "");
				upload_settings.AddListSetting(EXISTING_BEHAVIOUR_PARAM_ID, "Existing Behaviour", "Select the behaviour for handling existing CSVs", ConnectorEditModes.ReadOnly, EXISTING_BEHAVIOUR_OVERWRITE, EXISTING_BEHAVIOURS, "", "");
				return true;
			}
		}
	}
}
