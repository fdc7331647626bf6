/*
 * Plugs ODBC into the integration framework as an upload-only wrapper: it declares only document
 * upload as supported and offers a single upload provider, while every other provider list is
 * empty. Connection settings are built from a connection settings store into an
 * IntegrationSettings collection, edited through the browsing and changing callbacks, and written
 * back to the same store by SaveConnectionSettings. The nested upload provider does the same for
 * per-action settings, converting field placeholders between the stored short form and the
 * displayed long form. It hands the actual upload to OdbcUtil using the stores rather than the
 * edited collections. Setting ids shared by load, save and the callbacks come from the constants.
 */
using GalmeVik.Common;
using GalmeVik.Uploads;
using PriraTor.Models;
using PriraTor.Interfaces;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;


namespace GalmeVik.Integrations.Wrappers {

  internal partial class OdbcWrapper : IIntegrationWrapper {

    #region Constants

    /// <summary>
    /// Checkbox settings store these words as their Value. Saving compares against
    /// CHECKED_PROPERTY_TEXT exactly, so any other text reads as false.
    /// </summary>
    private const string CHECKED_PROPERTY_TEXT = "Yes";
    private const string UNCHECKED_PROPERTY_TEXT = "No";

    /// <summary>
    /// The only upload field type offered, appended to the caller's list by GetUploadFieldTypes.
    /// </summary>
    private static readonly string[] FIELD_TYPES = { "String" };
    /// <summary>
    /// Index 0 is the default application state in LoadSettings, and a saved name is looked up
    /// against these entries case-insensitively.
    /// </summary>
    private static readonly string[] WINDOW_STATE_NAMES = { "Hide", "Show" };

    /// <summary>
    /// These ids key the settings collections, so load, save and the callbacks must use the same
    /// constant for each setting.
    /// </summary>
    private const string DATA_SOURCE = "DataSourceName";
    private const string USER_ID = "UserId";
    private const string PASSWORD = "Password";
    private const string CONNECTION_SUFFIX = "ConnectionSuffix";
    private const string USE_LOOKUP = "UseLookup";
    private const string CONNECION_TIMEOUT = "ConnectionTimeout";
    private const string COMMAND_TIMEOUT = "CommandTimeout";
    private const string USE_TRANSACTION = "UseTransaction";
    private const string COPY_TO_FOLDER = "CopyToFolder";
    private const string ODBC_STATEMENT = "OdbcStatement";
    private const string PRE_UPLOAD_COMMAND = "PreUploadCommand";
    private const string POST_UPLOAD_COMMAND = "PostUploadCommand";
    private const string APPLICATION_STATE = "ApplicationState";

    #endregion Constants


    #region Interface Implementation

    public string Id { get; } = "ODBC";

    public string Name { get; } = "ODBC";

    /// <summary>
    /// Static, so the filter can be read without creating a wrapper.
    /// </summary>
    public static IntegrationFilters SupportedFilters => IntegrationFilters.SupportsUploadDocument;

    /// <summary>
    /// Copied once from the static SupportedFilters when the wrapper is constructed.
    /// </summary>
    public IntegrationFilters SupportedInterfaces { get; } = SupportedFilters;

    public IEnumerable<IIntegrationJobImportProvider> JobImportProviders => Enumerable.Empty<IIntegrationJobImportProvider>();

    public IEnumerable<IIntegrationJobBulkImportProvider> JobBulkImportProviders => Enumerable.Empty<IIntegrationJobBulkImportProvider>();

    public IEnumerable<IIntegrationJobOutputProvider> JobOutputProviders => Enumerable.Empty<IIntegrationJobOutputProvider>();
    
    public IEnumerable<IIntegrationKfiBrowseProvider> KfiBrowseProviders => Enumerable.Empty<IIntegrationKfiBrowseProvider>();

    public IEnumerable<IIntegrationValidationProvider> ValidationProviders => Enumerable.Empty<IIntegrationValidationProvider>();

    /// <summary>
    /// Each read builds a new provider instance. The provider declares no fields, so separate
    /// instances behave alike.
    /// </summary>
    public IEnumerable<IIntegrationUploadProvider> UploadProviders => new DefaultUploadProvider[] { new DefaultUploadProvider() };

    #region Not used

    public IEnumerable<IIntegrationRoutingBulkImportProvider> RoutingImportProviders => Enumerable.Empty<IIntegrationRoutingBulkImportProvider>();
    
    public IEnumerable<IIntegrationRoutingOutputProvider> RoutingOutputProviders => Enumerable.Empty<IIntegrationRoutingOutputProvider>(); 

    #endregion Not used

    #endregion Interface Implementation


    #region Connection Settings

    /// <summary>
    /// The settings of a new upload's ODBC connection.
    /// </summary>
    public IIntegrationSettings DefaultConnectionSettings(IntegrationContext context, bool raise_initialised_event = true) {
      // Upload.Default() supplies the store, so a new connection starts from the model's default
      // values rather than from anything saved.
      return LoadConnectionSettings(context, new UploadConnectionSettingsStore(PriraTor.Models.Upload.Default()), raise_initialised_event);
    }

    /// <summary>
    /// Each call creates a fresh collection holding the eight connection settings, filled from the
    /// store's current ODBC values. Only the two timeouts get a default value, "100", and both
    /// checkboxes default to unchecked ("No").
    /// </summary>
    public IIntegrationSettings LoadConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, bool raise_initialised_event = true) {
      var settings = new IntegrationSettings();

      settings.AddBrowseSetting(DATA_SOURCE, "DSN", "The ODBC DSN name", PropertyBrowseButtons.CustomBrowseButton, settings_store.OdbcSettings.OdbcDSN, "", "", "", true, true, false);
      settings.AddTextSetting(USER_ID, "User", "The ODBC user name", TextBoxValidations.NoValidation, settings_store.OdbcSettings.OdbcUserID, "", "", "", true, true, false);
      settings.AddPasswordSetting(PASSWORD, PASSWORD, "The ODBC password", settings_store.OdbcSettings.OdbcPassword, "", "", "", true, true, false);
      settings.AddTextSetting(CONNECTION_SUFFIX, "Connection String Suffix", "Enter addition ODBC connection string settings (ie \"SUPPRESS_WARNINGS=1;\")", TextBoxValidations.NoValidation, settings_store.OdbcSettings.OdbcConnectionStringSuffix, "", "", "", true, true, false);
      // The stored boolean becomes "Yes" or "No" through AddCheckBoxSetting.
      settings.AddCheckBoxSetting(USE_LOOKUP, "Use Lookup", "Use a Lookup instead of a standard ODBC query", CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, settings_store.OdbcSettings.OdbcViaLookup, false, "", "", true, true, false);
      // The stored integer timeout is shown as its ToString text and carries
      // PositiveIntegerValidation as its validation type.
      settings.AddTextSetting(CONNECION_TIMEOUT, "Connection Timeout", "Enter the maximum time in seconds that will be allowed to establish the connection, default is 100, 0 is unlimited.", TextBoxValidations.PositiveIntegerValidation, settings_store.OdbcSettings.OdbcConnectionTimeout.ToString(), "100", "", "", true, true, false);
      settings.AddTextSetting(COMMAND_TIMEOUT, "Command Timeout", "Enter the maximum time in seconds that will be allowed to complete each SQL statmenet, default is 100, 0 is unlimited.", TextBoxValidations.PositiveIntegerValidation, settings_store.OdbcSettings.OdbcCommandTimeout.ToString(), "100", "", "", true, true, false);
      settings.AddCheckBoxSetting(USE_TRANSACTION, "Use Transaction", "Check this to use an ODBC transaction for statements (required by some ODBC drivers to raise validation errors on commit)", CHECKED_PROPERTY_TEXT, UNCHECKED_PROPERTY_TEXT, settings_store.OdbcSettings.UseOdbcTransaction, false, "", "", true, true, false);

      // Disable these if connection settings are set to use a Lookup instead
      EnableDataSourceProperties(settings, !settings_store.OdbcSettings.OdbcViaLookup);

      return settings;
    }

    /// <summary>
    /// Reads each setting by its constant id, so connection_settings must contain all eight
    /// settings, as LoadConnectionSettings builds it. A missing setting makes the indexer return
    /// null, and reading Value from that null throws a NullReferenceException.
    /// </summary>
    public void SaveConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, IIntegrationSettings connection_settings) {
      settings_store.OdbcSettings.OdbcDSN = connection_settings[DATA_SOURCE].Value;
      settings_store.OdbcSettings.OdbcUserID = connection_settings[USER_ID].Value;
      settings_store.OdbcSettings.OdbcPassword = connection_settings[PASSWORD].Value;
      settings_store.OdbcSettings.OdbcConnectionStringSuffix = connection_settings[CONNECTION_SUFFIX].Value;
      // A checkbox counts as set only when its Value is exactly "Yes".
      settings_store.OdbcSettings.OdbcViaLookup = (connection_settings[USE_LOOKUP].Value == CHECKED_PROPERTY_TEXT);
      // The text is converted with ForceConvertToInt32, passing 100, the same figure the setting
      // shows as its default.
      settings_store.OdbcSettings.OdbcConnectionTimeout = connection_settings[CONNECION_TIMEOUT].Value.ForceConvertToInt32(100);
      settings_store.OdbcSettings.OdbcCommandTimeout = connection_settings[COMMAND_TIMEOUT].Value.ForceConvertToInt32(100);
      settings_store.OdbcSettings.UseOdbcTransaction = (connection_settings[USE_TRANSACTION].Value == CHECKED_PROPERTY_TEXT);
    }

    /// <summary>
    /// Only the DSN setting opens a browser: the ODBC source dialog is seeded with the current
    /// name, and current_value is replaced only when ShowDialog returns true. Other ids and dialogs
    /// that return false leave current_value as it was, and cancel_change is never set here.
    /// </summary>
    public void ConnectionSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, ref string current_value, ref bool cancel_change) {
      if (setting_id == DATA_SOURCE) {
        using (var odbc_dialog = new Dialogs.OdbcSource_Dialog()) {
          if (odbc_dialog.ShowDialog(context.AppContext, context.OwnerWindow, current_value)) {
            current_value = odbc_dialog.DataSourceName;
          }
        }
      }
    }

    /// <summary>
    /// When Use Lookup changes, the four connection fields are enabled only if the new value is not
    /// "Yes", matching what LoadConnectionSettings does with the stored flag. The change itself is
    /// never cancelled or altered.
    /// </summary>
    public void ConnectionSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, string previous_value, ref string new_value, ref bool cancel_change) {
      if (setting_id == USE_LOOKUP) {
        bool enable_properties = new_value != CHECKED_PROPERTY_TEXT;
        EnableDataSourceProperties(connection_settings, enable_properties);
      }
    }

    /// <summary>
    /// Toggles the DSN, user, password and suffix settings together, while the timeouts and the
    /// transaction flag stay enabled either way. The collection must already hold these four
    /// settings, or the null returned by the indexer throws.
    /// </summary>
    private static void EnableDataSourceProperties(IIntegrationSettings connection_settings, bool enable_properties) {
      connection_settings[DATA_SOURCE].Enabled = enable_properties;
      connection_settings[USER_ID].Enabled = enable_properties;
      connection_settings[PASSWORD].Enabled = enable_properties;
      connection_settings[CONNECTION_SUFFIX].Enabled = enable_properties;
    }

  #endregion Connection Settings


  #region Upload Provider
  
    /// <summary>
    /// Upload provider for the ODBC wrapper, with an empty Id and Name. DefaultSettings,
    /// GetCustomUploadFields and UploadDocumentForIntegrationServices throw NotSupportedException,
    /// so callers must work through LoadSettings, SaveSettings and UploadDocument.
    /// </summary>
    private class DefaultUploadProvider : IIntegrationUploadProvider {

      #region Interface Implementation

      public string Id => "";

      public string Name => "";
      
      public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true) {
        throw new NotSupportedException();
      }

      /// <summary>
      /// Stored text is null-guarded with NonNull and then passed through ConvertToLongUploadFormat
      /// for the given source fields. SaveSettings reverses this with ConvertToShortUploadFormat,
      /// so both calls need the same SourceFields for the round trip to match.
      /// </summary>
      public IIntegrationSettings LoadSettings(IntegrationContext context, ActionSettingsStore settings_store, SourceFields source_fields, bool raise_initialised_event = true) {
        var upload_settings = new IntegrationSettings();

        upload_settings.AddBrowseSetting(COPY_TO_FOLDER, "Copy to Folder", "Enter the folder path to copy the upload file to, otherwise leave blank to not copy the file.", PropertyBrowseButtons.FolderBrowseButton, source_fields.ConvertToLongUploadFormat(settings_store.OdbcSettings.OdbcCopyToPath.NonNull()), "", "", "", true, true, false);
        upload_settings.AddBrowseSetting(ODBC_STATEMENT, "SQL Statement", "The SQL statement to execute (e.g. insert into tablename (columnname1, columnname2, columnname3) values ('<<(Field 1)>>','<<(Field 2)>>','<<(Field 3)>>' )", PropertyBrowseButtons.CustomBrowseButton, source_fields.ConvertToLongUploadFormat(settings_store.OdbcSettings.OdbcSQLStatement.NonNull()), "", "", "", true, true, false);
        upload_settings.AddBrowseSetting(PRE_UPLOAD_COMMAND, "Run Pre Upload Application", "The fully qualified path to the application to run before executing the SQL statement (e.g. C:\\bin\\Backup.bat <<(Field 1)>> )", PropertyBrowseButtons.CustomBrowseButton, source_fields.ConvertToLongUploadFormat(settings_store.OdbcSettings.OdbcPreUploadRunCommand.NonNull()), "", "", "", true, true, false);
        upload_settings.AddBrowseSetting(POST_UPLOAD_COMMAND, "Run Post Upload Application", "The fully qualified path to the application to run after executing the SQL statement (e.g. C:\\bin\\Backup.bat <<(Field 1)>> )", PropertyBrowseButtons.CustomBrowseButton, source_fields.ConvertToLongUploadFormat(settings_store.OdbcSettings.OdbcRunCommand.NonNull()), "", "", "", true, true, false);
        // The stored window state is mapped to an index into WINDOW_STATE_NAMES, so
        // WindowStateValueToIndex must return 0 or 1 here. This is the only setting in the file
        // created locked.
        upload_settings.AddListSetting(APPLICATION_STATE, "Application State", "The initial window state for the application run after executing the SQL statement", WINDOW_STATE_NAMES[FormUtil.WindowStateValueToIndex(settings_store.OdbcSettings.OdbcApplicationState)], WINDOW_STATE_NAMES[0], WINDOW_STATE_NAMES, "", "", true, true, true);

        return upload_settings;
      }
      
      /// <summary>
      /// Writes each value back in the stored short form. The state name is matched
      /// case-insensitively against WINDOW_STATE_NAMES, and -1 is passed on when it matches
      /// neither: "show" gives 1, while "Minimised" gives -1.
      /// </summary>
      public void SaveSettings(IntegrationContext context, ActionSettingsStore settings_store, IIntegrationSettings upload_settings, SourceFields source_fields) {
        settings_store.OdbcSettings.OdbcCopyToPath = source_fields.ConvertToShortUploadFormat(upload_settings[COPY_TO_FOLDER].Value);
        settings_store.OdbcSettings.OdbcSQLStatement = source_fields.ConvertToShortUploadFormat(upload_settings[ODBC_STATEMENT].Value);
        settings_store.OdbcSettings.OdbcPreUploadRunCommand = source_fields.ConvertToShortUploadFormat(upload_settings[PRE_UPLOAD_COMMAND].Value);
        settings_store.OdbcSettings.OdbcRunCommand = source_fields.ConvertToShortUploadFormat(upload_settings[POST_UPLOAD_COMMAND].Value);
        settings_store.OdbcSettings.OdbcApplicationState = UploadUtil.WindowStateIndexToValue(ArrayUtil.IndexOf(WINDOW_STATE_NAMES, upload_settings[APPLICATION_STATE].Value, StringComparison.CurrentCultureIgnoreCase, -1));
      }

      /// <summary>
      /// The SQL statement and both command settings open the ODBC dialog, titled and captioned
      /// with the setting's display name and given the source field names and values. Its return
      /// value always replaces current_value, and the folder setting is not handled here.
      /// </summary>
      public void OnSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, string property_id, ref string current_value, ref bool cancel_change) {
        if ((property_id == ODBC_STATEMENT) || (property_id == PRE_UPLOAD_COMMAND) || (property_id == POST_UPLOAD_COMMAND)) {
          var upload_setting = upload_settings[property_id];
          current_value = ODBC_Dialog.ShowODBCDialog(current_value, upload_setting.DisplayName, upload_setting.DisplayName, upload_setting.Tooltip, source_fields.FieldNames.ToArray(), source_fields.FieldValues.ToArray(), context.ReplaceSettings.Context, context.OwnerWindow);
        }
      }

      public void OnSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, string property_id, string previous_value, ref string new_value, ref bool cancel_change) {
      }

      /// <summary>
      /// No type list is offered, and field names cannot be typed in freely.
      /// </summary>
      public void LoadUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set) {
        upload_field_set.AvailableTypes = null;
        upload_field_set.AllowArbitraryFieldNameEntry = false;
      }

      /// <summary>
      /// Each of the four text settings is turned into short form using the previous fields, then
      /// back into long form using the new fields, so its field references follow the field set now
      /// selected. Application State is left alone.
      /// </summary>
      public void SourceIndexChanged(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields previous_fields, SourceFields new_fields) {
        upload_settings[COPY_TO_FOLDER].Value = new_fields.ConvertToLongUploadFormat(previous_fields.ConvertToShortUploadFormat(upload_settings[COPY_TO_FOLDER].Value));
        upload_settings[ODBC_STATEMENT].Value = new_fields.ConvertToLongUploadFormat(previous_fields.ConvertToShortUploadFormat(upload_settings[ODBC_STATEMENT].Value));
        upload_settings[PRE_UPLOAD_COMMAND].Value = new_fields.ConvertToLongUploadFormat(previous_fields.ConvertToShortUploadFormat(upload_settings[PRE_UPLOAD_COMMAND].Value));
        upload_settings[POST_UPLOAD_COMMAND].Value = new_fields.ConvertToLongUploadFormat(previous_fields.ConvertToShortUploadFormat(upload_settings[POST_UPLOAD_COMMAND].Value));
      }

      public void BrowsingStaticField(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, string field_name, ref string field_value, ref bool cancel_change) {
      }

      public IntegrationActionResult GetCustomUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, List<UploadFieldInternal> custom_fields, out string user_error_message) {
        throw new NotSupportedException();
      }

      /// <summary>
      /// Appends to the caller's list rather than replacing it, so any types already there remain.
      /// </summary>
      public void GetUploadFieldTypes(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, List<string> field_types) {
        field_types.AddRange(FIELD_TYPES);
      }

      public bool AllowCustomUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings) {
        return false;
      }

      /// <summary>
      /// A new, empty IntegrationDocumentReferences is always handed back. The upload itself is
      /// done by OdbcUtil.UploadToOdbc from the ODBC settings held in the connection and action
      /// stores, not from the edited IIntegrationSettings, so unsaved edits do not affect it. Its
      /// result and error message are returned as they come.
      /// </summary>
      public bool UploadDocument(IntegrationContext context, IConnectionSettingsStore connection_settings_store, IIntegrationSettings connection_settings, ActionSettingsStore action_settings_store, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set, string document_path, string index_file_path, ItemProgress item_progress, ReplacePlaceholderSettings replace_settings, UploadPlaceholderReplacer upload_placeholder_replacer, IUploadIndexRecord index_record, Common.AppContext app_context, IntegrationDocumentReferences last_document_reference, out IntegrationDocumentReferences document_references, out string upload_error_message) {
        document_references = new IntegrationDocumentReferences();
        return OdbcUtil.UploadToOdbc(document_path, connection_settings_store.OdbcSettings, action_settings_store.OdbcSettings, replace_settings, last_document_reference, app_context, index_record, item_progress, out upload_error_message);
      }

      public bool UploadDocumentForIntegrationServices(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set, string document_path, string index_file_path, ItemProgress item_progress, UploadPlaceholderReplacer upload_placeholder_replacer, out IntegrationDocumentReferences document_references, out string upload_error_message) {
        throw new NotSupportedException();
      }

      #endregion Interface Implementation

    }

    #endregion Upload Provider

  }

}
