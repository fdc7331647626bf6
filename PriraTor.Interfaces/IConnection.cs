namespace PriraTor.Interfaces
{
	/// <summary>
	/// The class of a plug-in that the host finds by this interface's full name, creates, and
	/// initialises with its settings and log before reading the handlers; a null handler means the
	/// plug-in does not offer that step.
	/// </summary>
	public interface IConnection
	{
		bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log);
		bool Connect(ref UserConfigurableParameter[] connection_parameters);
		void Disconnect(bool full_disconnect);
		UserConfigurableParameter[] ConnectionParameters { get; }
		int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out);
		int RecentDocumentProperty(int property_id, ref string value_out);
		IImport ImportHandler { get; }
		IOutput OutputHandler { get; }
		IKFI KFIHandler { get; }
		IUpload UploadHandler { get; }
	}

	public interface IImport
	{
		UserConfigurableParameter[] ImportParameters { get; }
		int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path);
		int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out);
	}

	public interface IOutput
	{
		UserConfigurableParameter[] OutputParameters { get; }
		int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_id);
		int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out);
	}

	public interface IKFI
	{
		UserConfigurableParameter[] FieldBrowseParameters { get; }
		int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out);
		/// <summary>1 when the browse also returns hidden values.</summary>
		int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters);
		/// <summary>0 when the host shows the returned values in its own list, 1 when the plug-in shows its own dialog.</summary>
		int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters);
		int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out);
	}

	public interface IUpload
	{
		UserConfigurableParameter[] UploadParameters { get; }
		bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status);
		int GetUploadFieldTypes(ref string[] upload_field_types);
		int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields);
		int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields);
		bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters);
		int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields);
		int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out);
	}

	/// <summary>
	/// The host's settings as seen by a plug-in. A path is "Store\Scope\Name" (e.g.
	/// "Plugin\Job\Width"); "System\Global\ReplaceSystemPlaceholders" and its kin return the
	/// default value with the placeholders replaced.
	/// </summary>
	public interface ISystemSettings
	{
		string StringSetting(string setting_path, string default_value);
		int IntegerSetting(string setting_path, int default_value);
		bool BooleanSetting(string setting_path, bool default_value);
		double DoubleSetting(string setting_path, double default_value);
		System.DateTime DateSetting(string setting_path, System.DateTime default_value);
		string PathSetting(string setting_path, string default_value);
		string EncryptedSetting(string setting_path, string default_value);
		string[] ArraySetting(string setting_path, ref string[] default_value);
		void SaveStringSetting(string setting_path, string new_value);
		void SaveIntegerSetting(string setting_path, int new_value);
		void SaveBooleanSetting(string setting_path, bool new_value);
		void SaveDoubleSetting(string setting_path, double new_value);
		void SaveDateSetting(string setting_path, System.DateTime new_value);
		void SavePathSetting(string setting_path, string new_value);
		void SaveEncryptedSetting(string setting_path, string new_value);
		void SaveArraySetting(string setting_path, ref string[] new_value);
	}

	public interface ILogging
	{
		void LogPluginMessage(string log_message, PluginDebugLevel log_level);
		void LogUserErrorMessage(string error_message);
	}

	public interface IStatusProvider
	{
		/// <summary>The number of steps the upload takes (the progress maximum).</summary>
		int ProgessIncrements { get; set; }
		int ProgressPosition { get; set; }
		string StatusMessage { get; }
		void IncrementStatus(string status_message);
		void SetStatus(string status_message, int progress_position = 0);
	}
}
