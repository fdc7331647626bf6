/*
 * Writes an upload's target fields as a single CSV record, optionally preceded by a header row of
 * field names, and can copy the uploaded document next to the output. The constructor builds five
 * user parameters once, and the host gets them back through UploadParameters. UploadDocument reads
 * their values by ID and resolves placeholders through the connection's settings. It then fills
 * any blank values from the document path, writes each row with CsvUtil.WriteLine and optionally
 * copies the document. Every failure is logged and reported to the user, and the method returns
 * false instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;


namespace CsvCreatorPlugin
{
	class Upload : IUpload
	{
		const string CREATE_HEADER_PARAM_ID = "CreateHeader";
		const string CREATE_HEADER_DESCRIPTION = "Check this option to create a header row in the output CSV file using the target field names";

		const string OUTPUT_FOLDER_PARAM_ID = "OutputFolder";
		const string OUTPUT_FOLDER_DESCRIPTION = "Enter the folder path to output the CSV file to, or leave blank to use the upload document's folder";

		const string OUTPUT_BASE_FILENAME_PARAM_ID = "OutputBaseFilename";
		const string OUTPUT_BASE_FILENAME_DESCRIPTION = "Enter the base name to use for the output CSV file, or leave blank to use the upload document's base name";

		const string OUTPUT_FILE_EXTENSION_PARAM_ID = "OutputFileExtension";
		const string OUTPUT_FILE_EXTENSION_DESCRIPTION = "Enter the extension to use for the output CSV file, or leave blank to use the default CSV extension";

		const string COPY_DOCUMENT_PARAM_ID = "CopyDocument";
		const string COPY_DOCUMENT_DESCRIPTION = "Check this option to copy the upload document to the output folder";

		// Other constants
		const string STRING_FIELD_TYPE = "String";

		const string CHECKBOX_CHECKED = "CheckBox:Checked";
		const string CHECKBOX_UNCHECKED = "CheckBox:UnChecked";

		/// <summary>
		/// GetUploadFieldTypes hands out this array, so "String" is the only field type offered.
		/// </summary>
		readonly string[] STRING_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };
		readonly string[] CHECKBOX_OPTIONS = new string[] { CHECKBOX_CHECKED, CHECKBOX_UNCHECKED };
		readonly string[] FILE_EXTENSIONS = new string[] { "csv", "txt" };



		private Connection _connection;
		/// <summary>
		/// The IDs used when these parameters are built must match the IDs UploadDocument reads
		/// back with GetParameterValue.
		/// </summary>
		private UserConfigurableParameter[] _params;

		public Upload(Connection connection)
		{
			_connection = connection;

			Helper params_helper = new Helper();

			UserConfigurableParameter param;

			param = params_helper.CreateParameter(OUTPUT_FOLDER_PARAM_ID, "Folder Path", ParameterType.Folder, "", OUTPUT_FOLDER_DESCRIPTION, false);
			params_helper.AddParameter(ref _params, ref param);

			param = params_helper.CreateParameter(OUTPUT_BASE_FILENAME_PARAM_ID, "Base Filename", ParameterType.String, "", OUTPUT_BASE_FILENAME_DESCRIPTION, false);
			params_helper.AddParameter(ref _params, ref param);

			// The default "csv" is one of the FILE_EXTENSIONS options.
			param = params_helper.CreateLookupParameter(OUTPUT_FILE_EXTENSION_PARAM_ID, "File Extension", ParameterType.Lookup, "csv", OUTPUT_FILE_EXTENSION_DESCRIPTION, ref FILE_EXTENSIONS, false);
			params_helper.AddParameter(ref _params, ref param);

			param = params_helper.CreateLookupParameter(CREATE_HEADER_PARAM_ID, "Create Header Row", ParameterType.CheckBox, CHECKBOX_UNCHECKED, CREATE_HEADER_DESCRIPTION, ref CHECKBOX_OPTIONS, false);
			params_helper.AddParameter(ref _params, ref param);

			param = params_helper.CreateLookupParameter(COPY_DOCUMENT_PARAM_ID, "Copy Document", ParameterType.CheckBox, CHECKBOX_UNCHECKED, COPY_DOCUMENT_DESCRIPTION, ref CHECKBOX_OPTIONS, false);
			params_helper.AddParameter(ref _params, ref param);
		}


		#region IUpload Members

		public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
		{
			return true;
		}

		public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
		{
			return 0;
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
		{
			return 0;
		}

		public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
		{
			// No built-in fields are offered; because AllowArbitraryFieldNameEntry returns true,
			// the user supplies the field names.
			upload_fields = null;
			return 1;
		}

		public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
		{
			return 0;
		}

		public int GetUploadFieldTypes(ref string[] upload_field_types)
		{
			upload_field_types = STRING_FIELD_TYPES;
			return 1;
		}

		public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
		{
			bool success = true;

			try
			{
				// Length() returns 0 for a null array, so a null field list also takes this
				// branch.
				if (upload_fields.Length() == 0)
				{
					_connection.Logger.LogWarnNormal("CSV Creator requires one or more upload fields to be defined");
					_connection.Logger.LogUserErrorMessage("CSV Creator requires one or more upload fields to be defined.");
					success = false;
				}

				// Later steps are gated on success instead of returning early, which keeps the
				// single return at the end.
				if (success)
				{
					// Only an exact CHECKBOX_CHECKED string counts as checked; any other value,
					// including null, means unchecked.
					bool create_header = (upload_parameters.GetParameterValue(CREATE_HEADER_PARAM_ID) == CHECKBOX_CHECKED);

					string output_folder = upload_parameters.GetParameterValue(OUTPUT_FOLDER_PARAM_ID);
					string output_base_filename = upload_parameters.GetParameterValue(OUTPUT_BASE_FILENAME_PARAM_ID);
					string output_file_extension = upload_parameters.GetParameterValue(OUTPUT_FILE_EXTENSION_PARAM_ID);

					bool copy_document = (upload_parameters.GetParameterValue(COPY_DOCUMENT_PARAM_ID) == CHECKBOX_CHECKED);

					// Ensure that placeholders are replaced (ie. keyword queues)
					output_folder = _connection.Settings.ReplacePlaceholders(output_folder, false, true, false);
					// Placeholders are resolved before the blank checks, so a value that resolves
					// to empty still falls back to its default below.
					output_base_filename = _connection.Settings.ReplacePlaceholders(output_base_filename, false, true, false);
					output_file_extension = _connection.Settings.ReplacePlaceholders(output_file_extension, false, true, false);

					// Use the upload document's folder if no output_folder value was defined by the user
					if (string.IsNullOrEmpty(output_folder))
					{
						_connection.Logger.LogInfoDetail("Using upload document folder path");
						output_folder = Path.GetDirectoryName(document_path);
					}

					// Use the upload document's base filename if no output_base_filename value was defined by the user
					if (string.IsNullOrEmpty(output_base_filename))
					{
						_connection.Logger.LogInfoDetail("Using upload document base filename");
						output_base_filename = Path.GetFileNameWithoutExtension(document_path);
					}

					if (string.IsNullOrEmpty(output_file_extension))
					{
						_connection.Logger.LogInfoDetail("Defaulting to CSV file extension");
						output_file_extension = "csv";
					}

					// Construct the complete output csv filename
					string output_file_name = output_base_filename + "." + output_file_extension.TrimStart('.');
					// For example, base "invoice" and extension ".txt" become "invoice.txt",
					// because TrimStart removes the leading dot. With folder "out", the path is
					// "out\invoice.txt".
					string output_file_path = Path.Combine(output_folder, output_file_name);

					// Create the output folder if it does not exist
					if (!Directory.Exists(output_folder))
					{
						_connection.Logger.LogInfoNormal("Creating directory '{0}'", output_folder);
						// CreateDirectory also creates any missing parent folders.
						Directory.CreateDirectory(output_folder);
					}

					_connection.Logger.LogInfoNormal("Creating file '{0}'", output_file_path);

					// FileMode.Create truncates an existing file of the same name, and
					// FileShare.None blocks other access while the file is being written.
					using (FileStream stream = new FileStream(output_file_path, FileMode.Create, FileAccess.Write, FileShare.None))
					using (StreamWriter writer = new StreamWriter(stream, Encoding.Default))
					{
						if (create_header)
						{
							_connection.Logger.LogInfoDetail("Writing header row");

							// Names are taken in the same field order as the values row, so each
							// header lines up with its column.
							CsvUtil.WriteLine(writer, upload_fields.Select(field => field.FieldName).ToArray());
						}

						_connection.Logger.LogInfoDetail("Writing value row");

						// Each call writes exactly one data row, holding one value per upload
						// field.
						CsvUtil.WriteLine(writer, upload_fields.Select(field => field.Value).ToArray());
					}

					if (copy_document)
					{
						// The copy keeps the output base name but takes the document's extension.
						// For example, "out\invoice.csv" with document "scan.pdf" gives
						// "out\invoice.pdf".
						output_file_path = Path.ChangeExtension(output_file_path, Path.GetExtension(document_path));

						_connection.Logger.LogInfoNormal("Copying document to '{0}'", output_file_path);

						// An existing file at the copy path is overwritten; the document itself is
						// not copied onto itself.
						if (!string.Equals(Path.GetFullPath(output_file_path), Path.GetFullPath(document_path), StringComparison.OrdinalIgnoreCase))
							File.Copy(document_path, output_file_path, true);
					}

					_connection.Logger.LogInfoNormal("Create successful");
					success = true;
				}

			}
			catch (Exception ex)
			{
				// Any exception, including file and folder errors, is logged in full and its
				// message is shown to the user.
				_connection.Logger.LogException(ex);
				_connection.Logger.LogUserErrorMessage(ex.Message);
				success = false;
			}

			return success;

		}

		/// <summary>
		/// The same array instance built in the constructor is returned on every call.
		/// </summary>
		public UserConfigurableParameter[] UploadParameters
		{
			get { return _params; }
		}

		#endregion
	}
}
