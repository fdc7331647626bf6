/*
 * Connects the host application to a records manager connector. Initialise creates a TrimConnector
 * along with the logger and callback helper it needs. Each operation then works out a database ID
 * and SDK bitness from the upload, KFI or job settings, falling back to the user settings. It
 * opens or reuses a connection through Connect and passes the call to the connector. Connect keeps
 * one open connection and reuses it while the same database is requested, so switching databases
 * disconnects first. Connector operations catch and log their failures and return empty, false or
 * unchanged results; LegacyPluginUtil supplies the connector with placeholder replacement, page
 * appending and form position storage kept in the settings file.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using PriraTor.Models;
using ZenviVia;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Uploads;
using TrimSdkBitnesses = PriraTor.Plugins.HP.TRIM.TrimSdkBitnesses;

namespace GalmeVik.Plugins.TRIM
{
    /// <summary>
    /// Exposed to COM under a fixed CLSID. With ClassInterfaceType.None, COM clients see only the
    /// interfaces the class implements, such as TrimConnectorInterface and IDisposable, not a
    /// generated class interface.
    /// </summary>
    [Guid("588A5025-AB4D-4B1E-83CD-F1DFA932112B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TrimConnectorUtil : TrimConnectorInterface, IDisposable
    {
        /// <summary>
        /// Passed to the plugin logger as its name, and stamped as IntegrationName on every
        /// document reference that GetDocumentReference builds.
        /// </summary>
        private const string INTEGRATION_DISPLAY_NAME = "HP Records Manager";

        /// <summary>
        /// The browse modes a KFI field's TRIMBrowseButtonType holds, as the settings pages name
        /// them: the connector's browse types, with None meaning the field's own (file) browse.
        /// </summary>
        internal enum trim_browse_modes
        {
            /// <summary>
            /// Each member takes the value of the matching TrimFieldBrowseTypes member, so casting
            /// a stored browse mode to the connector's type, or back again, keeps its meaning.
            /// </summary>
            BROWSE_MODE_FROM_FILE = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.None,
            BROWSE_MODE_RECORDS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.Records,
            BROWSE_MODE_CONTAINERS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.Containers,
            BROWSE_MODE_RECORD_TYPES = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.RecordTypes,
            BROWSE_MODE_CLASSIFICATIONS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.Classifications,
            BROWSE_MODE_LOCATIONS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.Locations,
            BROWSE_MODE_LOOKUP_SET = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.LookupSet,
            BROWSE_MODE_SECURITY_CAVEATS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.SecurityCaveats,
            BROWSE_MODE_SECURITY_LEVELS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.SecurityLevels,
            BROWSE_MODE_RECORD_ACTIONS = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.RecordActions,
            BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.ContainersByClassification,
            BROWSE_MODE_WORKFLOW_TEMPLATES = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.WorkflowTemplates,
            BROWSE_MODE_RETENTION_SCHEDULES = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.RetentionSchedules,
            BROWSE_MODE_CONTAINERS_BY_QUERY = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.ContainersByQuery,
            BROWSE_MODE_CONTAINER_RECORD_UI = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.ContainerRecordUI,
            BROWSE_MODE_EXECUTE_QUERY = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.ExecuteObjectQuery,
            BROWSE_MODE_RECORDS_BY_QUERY = PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.RecordsByQuery
        }

        /// <summary>
        /// Set by Initialise and read later for the application path, the current job and the
        /// user-level database defaults, so Initialise must run before any other member.
        /// </summary>
        private PriraTorSettings_Class _settingsFile;
        private KfiCodeInterface _kfiCodeInterface;

        /// <summary>
        /// Null until InitialiseConnector creates it, and null again after Dispose. It holds at
        /// most one open connection, and that connection's database ID and bitness decide whether
        /// Connect can reuse it.
        /// </summary>
        private TrimConnector _trimConnector;
        /// <summary>
        /// Handed to the connector in InitialiseConnector as its way of calling back into host
        /// services.
        /// </summary>
        private LegacyPluginUtil _legacyPluginCode;
        /// <summary>
        /// Collects the connector's messages. UploadDocument reads its formatted text when an
        /// upload fails.
        /// </summary>
        private PluginLogger _pluginLogger;

        /// <summary>
        /// Stores the host objects and then creates the connector while a temporary assembly
        /// resolver points at the application's own connector folder.
        /// </summary>
        public void Initialise(PriraTorSettings_Class settings_file, KfiCodeInterface kfi_code_interface)
        {
            _settingsFile = settings_file;
            _kfiCodeInterface = kfi_code_interface;

            // Example: an ApplicationPath of C:\App gives C:\App\Core\HP TRIM as the folder the
            // resolver probes.
            string probeFolder = System.IO.Path.Combine(_settingsFile.ApplicationPath, "Core", "HP TRIM");

            Common.AssemblyResolver assemblyResolver = new Common.AssemblyResolver(probeFolder);

            try
            {
                // AssemblyResolve is raised only when a normal assembly load fails. The
                // TrimConnector code sits in InitialiseConnector rather than here, so its
                // assemblies load when that method is compiled and called, which is after this
                // handler is attached.
                AppDomain.CurrentDomain.AssemblyResolve += assemblyResolver.Resolve;

                InitialiseConnector();
            }
#pragma warning disable 0168
            catch (Exception error)
#pragma warning restore 0168
            {
                // A failure is logged and not rethrown, so the host gets no error back from
                // Initialise.
                MireTo.DebugError(error);
            }
            finally
            {
                // Detached in every case, so the resolver is active only for the length of this
                // call.
                AppDomain.CurrentDomain.AssemblyResolve -= assemblyResolver.Resolve;
            }
        }

        /// <summary>
        /// Builds the connector together with its callback helper and logger. The logger is named
        /// before both are passed to TrimConnector.Initialise.
        /// </summary>
        private void InitialiseConnector()
        {
            MireTo.DebugMessage("Initialising TrimConnector", MessageSeverity.InfoDetail);

            _trimConnector = new TrimConnector();

            _legacyPluginCode = new LegacyPluginUtil(_settingsFile, _kfiCodeInterface);
            _pluginLogger = new PluginLogger();
            _pluginLogger.Initialise(INTEGRATION_DISPLAY_NAME);

            // The connector receives the logger and the host callbacks here; its other calls in
            // this class come after this one.
            _trimConnector.Initialise(_pluginLogger, _legacyPluginCode);

            // Logs the version of the TrimConnector assembly as actually loaded, which may have
            // come from the probe folder.
            string assemblyVersion = typeof(TrimConnector).Assembly.GetName().Version.ToString();
            MireTo.DebugMessage(string.Format("Version: {0}", assemblyVersion), MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// Makes sure the connector is connected to database_id at sdk_bitness and returns true on
        /// success. An open connection at that bitness is reused when its database ID matches
        /// case-insensitively (for example "Records" and "RECORDS"); otherwise it is closed and a
        /// new one opened. error_message starts empty and holds the connector's or the exception's
        /// message on failure.
        /// </summary>
        private bool Connect(TrimSdkBitnesses sdk_bitness, string database_id, out string error_message)
        {
            error_message = "";

            try
            {
                // Only a connection at the requested bitness is checked for reuse.
                if (_trimConnector.IsConnected(sdk_bitness))
                {
                    if (String.Equals(_trimConnector.CurrentDatabaseID, database_id, StringComparison.CurrentCultureIgnoreCase))
                    {
                        MireTo.DebugMessage("Using existing connector to database " + database_id, MessageSeverity.InfoDetail);

                        return true;
                    }

                    MireTo.DebugMessage("Disconnecting connection to database " + database_id, MessageSeverity.InfoDetail);

                    // Closing the current database first means the Connect below starts from a
                    // disconnected connector.
                    _trimConnector.Disconnect();
                }

                MireTo.DebugMessage("Connecting to database " + database_id, MessageSeverity.InfoDetail);

                // The connector's result is returned as is, with error_message as the connector
                // filled it through ref.
                return _trimConnector.Connect(sdk_bitness, database_id, false, ref error_message);
            }
            catch(Exception error)
            {
                MireTo.DebugError(error);

                // An exception counts as a failed connect, and its message becomes error_message.
                error_message = error.Message;
            }

            return false;
        }

        /// <summary>
        /// Closes whatever connection is open, checking 32-bit before 64-bit, so at most one
        /// Disconnect call is made. Errors are logged and swallowed so that Dispose can carry on.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                if (_trimConnector != null)
                {
                    if (_trimConnector.IsConnected(TrimSdkBitnesses.Force32Bit))
                    {
                        MireTo.DebugMessage("Disconnecting database " + _trimConnector.CurrentDatabaseID + " (32-bit)", MessageSeverity.InfoDetail);

                        _trimConnector.Disconnect();
                    }
                    else if (_trimConnector.IsConnected(TrimSdkBitnesses.Force64Bit))
                    {
                        MireTo.DebugMessage("Disconnecting database " + _trimConnector.CurrentDatabaseID + " (64-bit)", MessageSeverity.InfoDetail);

                        _trimConnector.Disconnect();
                    }
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// Job, KFI and upload settings may each name their own database. A null or empty name
        /// there falls back to the user-level default in the settings file.
        /// </summary>
        private string GetDatabaseIdForJob(JobSettings_Class job_settings)
        {
            if (!string.IsNullOrEmpty(job_settings.TRIMDatabaseName))
                return job_settings.TRIMDatabaseName;

            return _settingsFile.UserSettings.TRIMDatabaseName;
        }

        /// <summary>
        /// Bitness comes from the same source as the database ID. The job's TrimSdkBitness is used
        /// only when the job names its own database, so a job with an empty name takes both values
        /// from the user settings, even if its own bitness is set. Keep this in step with
        /// GetDatabaseIdForJob.
        /// </summary>
        private TrimSdkBitnesses GetSdkBitnessForJob(JobSettings_Class job_settings)
        {
            if (!string.IsNullOrEmpty(job_settings.TRIMDatabaseName))
                return (TrimSdkBitnesses)job_settings.TrimSdkBitness;

            return (TrimSdkBitnesses)_settingsFile.UserSettings.TrimSdkBitness;
        }

        /// <summary>
        /// Same fallback as GetDatabaseIdForJob, applied to the KFI-level database name.
        /// </summary>
        private string GetDatabaseIdForKfi(KFI_Class kfi_settings)
        {
            if (!string.IsNullOrEmpty(kfi_settings.TRIMDatabaseName))
                return kfi_settings.TRIMDatabaseName;

            return _settingsFile.UserSettings.TRIMDatabaseName;
        }

        /// <summary>
        /// Pairs with GetDatabaseIdForKfi: the KFI's bitness counts only when the KFI names a
        /// database.
        /// </summary>
        private TrimSdkBitnesses GetSdkBitnessForKfi(KFI_Class kfi_settings)
        {
            if (!string.IsNullOrEmpty(kfi_settings.TRIMDatabaseName))
                return (TrimSdkBitnesses)kfi_settings.TrimSdkBitness;

            return (TrimSdkBitnesses)_settingsFile.UserSettings.TrimSdkBitness;
        }

        /// <summary>
        /// Same fallback rule, applied to the upload's own database name.
        /// </summary>
        private string GetDatabaseIdForUpload(Upload_Class upload_settings)
        {
            if (!string.IsNullOrEmpty(upload_settings.TRIMDatabaseName))
                return upload_settings.TRIMDatabaseName;

            return _settingsFile.UserSettings.TRIMDatabaseName;
        }

        /// <summary>
        /// Pairs with GetDatabaseIdForUpload: the upload's bitness counts only when the upload
        /// names a database.
        /// </summary>
        private TrimSdkBitnesses GetSdkBitnessForUpload(Upload_Class upload_settings)
        {
            if (!string.IsNullOrEmpty(upload_settings.TRIMDatabaseName))
                return (TrimSdkBitnesses)upload_settings.TrimSdkBitness;

            return (TrimSdkBitnesses)_settingsFile.UserSettings.TrimSdkBitness;
        }

        #region Interface methods

        /// <summary>
        /// Uploads document_path to the database chosen by the upload settings, with field values
        /// taken from upload_row_data through GetUploadFields. Returns true and a reference to the
        /// stored document on success. On failure it returns false, with error_message holding the
        /// connect error, the logger's messages or an exception message; nothing is shown to the
        /// user here.
        /// </summary>
        internal bool UploadDocument(string document_path, Upload_Class upload_settings, UploadRowData upload_row_data, out PluginDocumentReference document_reference, out string error_message)
        {
            error_message = "";
            // Both out values are set first, so every return path, the catch included, leaves them
            // assigned; a failed upload returns an empty reference.
            document_reference = new PluginDocumentReference();

            try
            {
                string databaseId = GetDatabaseIdForUpload(upload_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForUpload(upload_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        // Built only after the connect succeeds, from the connector's built-in
                        // fields plus the row's custom fields.
                        PriraTor.Interfaces.UploadTargetField[] uploadFields = GetUploadFields(upload_row_data);

                        TrimUploadSettings trimUploadSettings = new TrimUploadSettings(upload_settings);

                        MireTo.DebugMessage("Executing ITrimConnector UploadDocument", MessageSeverity.InfoDetail);

                        // uploadFields is passed by ref, so the connector may change or replace
                        // the array it receives.
                        if (_trimConnector.UploadDocument(document_path, trimUploadSettings, ref uploadFields))
                        {
                            // Read straight after the upload, because the connector reports
                            // properties of its most recent document.
                            document_reference = GetDocumentReference();
                            return true;
                        }
                        else
                        {
                            // The logger's collected messages, separated by newlines, become the
                            // error text returned to the caller.
                            error_message = _pluginLogger.GetFormattedMessage(Environment.NewLine, true);

                            MireTo.DebugMessage("Failed to upload document: " + error_message, MessageSeverity.ErrorSevere);
                        }
                    }
                    else
                    {
                        // Wraps the connect error with the database ID, so the caller sees which
                        // database failed.
                        error_message = string.Format("Could not connect to TRIM database {0} - {1}", databaseId, error_message);

                        MireTo.DebugMessage(error_message, MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.DebugMessage("TRIM database not selected", MessageSeverity.ErrorSevere);

                    // Returned to the caller as the error. The debug log gets a shorter message.
                    error_message = "Please select a valid Database Name first, before using this option";
                }
            }
            catch (Exception error)
            {
                MireTo.DebugError(error);

                error_message = error.Message;
            }

            return false;
        }

        /// <summary>
        /// Opens the connector's browse UI for a KFI field and returns the chosen value. If the
        /// connect fails, no database is set or an exception occurs, existing_value comes back
        /// unchanged; the user sees a message in the first two cases.
        /// </summary>
        public string BrowseKfiField(int parent_window_handle, KFI_Field_Class field_settings, string existing_value)
        {
            try
            {
                // The database comes from the field's grandparent KFI
                // (field_settings.Parent.Parent), which falls back to the user settings.
                string databaseId = GetDatabaseIdForKfi(field_settings.Parent.Parent);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForKfi(field_settings.Parent.Parent);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        // Job settings come from the settings file's current job, not from the
                        // KFI.
                        TrimJobSettings jobSettings = new TrimJobSettings(_settingsFile.CurrentJob);
                        TrimKfiFieldSettings kfiFieldSettings = new TrimKfiFieldSettings(field_settings);

                        string filledValue = existing_value;

                        MireTo.DebugMessage("Executing ITrimConnector BrowseKfiField", MessageSeverity.InfoDetail);

                        // filledValue starts as existing_value and is passed by ref, so whatever
                        // the connector leaves in it is returned, changed or not.
                        _trimConnector.BrowseKfiField(parent_window_handle, jobSettings, kfiFieldSettings, ref filledValue);

                        return filledValue;
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

            return existing_value;
        }

        /// <summary>
        /// Lists the databases at sdk_bitness and lets the user pick one by name. It returns the
        /// matching folder entry as the database ID, or "" if listing fails, none are found, the
        /// dialog is cancelled or an exception occurs. Connect is not called, so any open
        /// connection is left as it is.
        /// </summary>
        internal string SelectDatabase(int parent_window_handle, TrimSdkBitnesses sdk_bitness)
        {
            try
            {
                MireTo.DebugMessage("Executing ITrimConnector.GetDatabases", MessageSeverity.InfoDetail);

                string[] databaseNames;
                string[] databaseFolders;
                string errorMessage = "";
                if (!_trimConnector.GetDatabases(sdk_bitness, out databaseNames, out databaseFolders, out errorMessage))
                {
                    MireTo.LogWarningAndShowUser("Failed to get database names - " + errorMessage, "Select TRIM Database", MessageSeverity.ErrorSevere);
                    return "";
                }

            	// Emptiness is judged on the folder list, since a folder rather than a name is
            	// what gets returned.
            	if (ArrayUtil.Length(databaseFolders) == 0)
            	{
					MireTo.LogWarningAndShowUser("Unable to find any valid TRIM databases.", "Select TRIM Database", MessageSeverity.ErrorSevere);
                    return "";
                }

                using (ChooseFromList_Form choose_from_list_form = new ChooseFromList_Form())
                {
                    string selectedName = "";
                    string selectedFolder = "";
                    if (choose_from_list_form.ShowChooseFromListForm(new GalmeVik.Common.AppContext(), "Choose TRIM Database", "Select TRIM Database", databaseNames, "", "TRIM Databases", out selectedName, NativeWindow.FromHandle(new IntPtr(parent_window_handle)), ApplicationInstance.ApplicationName) == DialogResult.OK)
                    {
                        // Names and folders are parallel arrays, and the index of the chosen name,
                        // found case-insensitively, picks the folder. Example: names
                        // {"Main","Test"}, folders {"M1","T1"} and a choice of "Test" give index 1
                        // and return "T1".
                        selectedFolder = databaseFolders[ArrayUtil.IndexOf(databaseNames, selectedName, StringComparison.CurrentCultureIgnoreCase, -1)];
                        MireTo.DebugMessage("User selected database ID: " + selectedFolder, MessageSeverity.InfoDetail);
                    }
                    // selectedFolder stays "" when the dialog returns anything other than OK.
                    return selectedFolder;
                }
            }
            catch (Exception error)
            {
                MireTo.DebugError(error);

                return "";
            }
        }

        /// <summary>
        /// Reads five properties of the connector's most recent document into a new reference. Each
        /// field is passed by ref, so a field the connector does not assign keeps its default.
        /// </summary>
        private PluginDocumentReference GetDocumentReference()
        {
            PluginDocumentReference plugin_document_reference = new PluginDocumentReference();
            plugin_document_reference.IntegrationName = INTEGRATION_DISPLAY_NAME;
            _trimConnector.RecentDocumentProperty((int)PluginDocumentRefProperties.PDRP_UserDisplayValue, ref plugin_document_reference.UserDisplayValue);
            _trimConnector.RecentDocumentProperty((int)PluginDocumentRefProperties.PDRP_UserDisplayName, ref plugin_document_reference.UserDisplayName);
            _trimConnector.RecentDocumentProperty((int)PluginDocumentRefProperties.PDRP_DocumentId, ref plugin_document_reference.DocumentId);
            _trimConnector.RecentDocumentProperty((int)PluginDocumentRefProperties.PDRP_BarcodeValue, ref plugin_document_reference.BarcodeValue);
            _trimConnector.RecentDocumentProperty((int)PluginDocumentRefProperties.PDRP_DocumentUri, ref plugin_document_reference.DocumentUri);
            return plugin_document_reference;
        }

        /// <summary>
        /// Import document from integration
        /// </summary>
        /// <param name="parent_window_handle">MainForm handle</param>
        /// <param name="job_settings">Job settings</param>
        /// <param name="imported_file_path">Imported file path</param>
        public void ImportDocument(int parent_window_handle, JobSettings_Class job_settings, ref string imported_file_path)
        {
            // Cleared first, so every failure path, the catch included, gives the caller an empty
            // path.
            imported_file_path = "";

            try
            {
                string databaseId = GetDatabaseIdForJob(job_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForJob(job_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        TrimJobSettings jobSettings = new TrimJobSettings(job_settings);

                        MireTo.DebugMessage("Executing ITrimConnector BrowseKfiField", MessageSeverity.InfoDetail);

                        // The connector fills imported_file_path through ref. If it leaves it
                        // untouched, the caller gets the empty string set above.
                        _trimConnector.ImportDocument(parent_window_handle, jobSettings, ref imported_file_path);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168
        }

		/// <summary>
		/// Output document to integration
		/// </summary>
		/// <param name="parent_window_handle">MainForm handle</param>
		/// <param name="document_path">Document path with fully-qualified file path</param>
		/// <param name="job_settings">Job settings</param>
        /// <param name="galvelor_ocr_was_performed">Set true if ad-hoc OCR was performed on the document</param>
        /// <param name="galvelor_ocr_text">OCR text if generated during Galvelor OCR</param>
        /// <param name="document_reference_out">Output a reference to the imported document</param>
		/// <returns>Output was successful</returns>
        public bool OutputDocument(int parent_window_handle, string document_path, JobSettings_Class job_settings, bool galvelor_ocr_was_performed, string galvelor_ocr_text, ref PluginDocumentReference document_reference_out)
        {
            // Reset first, so every return leaves a fresh reference. Only a true result from the
            // connector fills it.
            document_reference_out = new PluginDocumentReference();

            try
            {
                string databaseId = GetDatabaseIdForJob(job_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForJob(job_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        TrimJobSettings jobSettings = new TrimJobSettings(job_settings);

                        MireTo.DebugMessage("Executing ITrimConnector OutputDocument", MessageSeverity.InfoDetail);

                        // A false result from the connector shows no message here and ends at the
                        // return false below.
                        if (_trimConnector.OutputDocument(parent_window_handle, jobSettings, document_path, galvelor_ocr_was_performed, galvelor_ocr_text))
                        {
                            document_reference_out = GetDocumentReference();
                            return true;
                        }
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

        	return false;
        }

        /// <summary>
        /// Let the user browse the list of record types in the specified database
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to display the list within</param>
        /// <param name="sdk_bitness">SDK bitness</param>
        /// <param name="database_id">Name of the database from which to select a record type</param>
        /// <returns>The selected record type</returns>
        internal string SelectRecordType(int parent_window_handle, TrimSdkBitnesses sdk_bitness, string database_id)
        {
            try
            {
                // Unlike the KFI and upload variants, the database ID and bitness come straight
                // from the caller, with no fallback to the user settings. An empty ID stops before
                // any connect.
                if (!string.IsNullOrEmpty(database_id))
                {
                    string error_message;
                    if (Connect(sdk_bitness, database_id, out error_message))
                    {
                        MireTo.DebugMessage("Browsing TRIM Record Types", MessageSeverity.InfoDetail);

                        // The connector's selection is returned as is. The "" at the end stands
                        // for every failure path.
                        return _trimConnector.BrowseRecordTypes(parent_window_handle);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", database_id, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

            return "";
        }

        /// <summary>
        /// Let the user browse the list of available lookup sets in the database configured for the specified KFI
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to display the list within</param>
        /// <param name="kfi_settings">KFI settings for the target database config</param>
        /// <returns>The selected lookup set</returns>
        internal string SelectLookupSet(int parent_window_handle, KFI_Class kfi_settings)
        {
            try
            {
                // Database and bitness come from the KFI, falling back to the user settings when
                // the KFI names no database.
                string databaseId = GetDatabaseIdForKfi(kfi_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForKfi(kfi_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        MireTo.DebugMessage("Browsing TRIM Lookup Sets", MessageSeverity.InfoDetail);

                        // Returns the connector's choice directly. Any failure above ends with ""
                        // at the end of the method.
                        return _trimConnector.BrowseLookupSets(parent_window_handle);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

            return "";
        }

        /// <summary>
        /// Let the user browse the list of available record searches in the database configured for the specified KFI
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to display the list within</param>
        /// <param name="kfi_settings">KFI settings for the target database config</param>
        /// <returns>The selected record search</returns>
        internal string SelectRecordSearch(int parent_window_handle, KFI_Class kfi_settings)
        {
            try
            {
                // Resolves the database the same way as SelectLookupSet; only the connector call
                // differs.
                string databaseId = GetDatabaseIdForKfi(kfi_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForKfi(kfi_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        MireTo.DebugMessage("Browsing TRIM Record Searches", MessageSeverity.InfoDetail);

                        return _trimConnector.BrowseRecordSearches(parent_window_handle);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
#pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
#pragma warning restore 0168

            return "";
        }

        /// <summary>
        /// Let the user browse the list of available custom upload targets in the database configured for the specified upload
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to display the list within</param>
        /// <param name="upload_settings">Upload settings for the target database config</param>
        /// <param name="upload_fields">Fields for the current upload</param>
        /// <param name="custom_fields">Returned list of custom targets that the connector makes available for upload</param>
        /// <returns>The custom upload fields were requested from the connected database</returns>
        internal bool GetCustomUploadFields(int parent_window_handle, Upload_Class upload_settings, PriraTor.Interfaces.UploadTargetField[] upload_fields, out PriraTor.Interfaces.UploadTargetField[] custom_fields)
        {
            // Stays null on every failure path. On success it holds whatever the connector put
            // there through ref.
            custom_fields = null;

            try
            {
                string databaseId = GetDatabaseIdForUpload(upload_settings);
                TrimSdkBitnesses sdkBitness = GetSdkBitnessForUpload(upload_settings);

                if (!string.IsNullOrEmpty(databaseId))
                {
                    string error_message;
                    if (Connect(sdkBitness, databaseId, out error_message))
                    {
                        MireTo.DebugMessage("Getting TRIM custom upload fields", MessageSeverity.InfoDetail);

                        // upload_fields is a by-value parameter passed on by ref, so if the
                        // connector replaces the array, this method's caller does not see the
                        // replacement.
                        _trimConnector.GetCustomUploadFields(parent_window_handle, ref upload_fields, ref custom_fields);

                        // True means the request ran after a successful connect, not that any
                        // custom field was found.
                        return true;
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", databaseId, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

            return false;
        }

        /// <summary>
        /// Let the user browse the values available for a given upload field in the database connectfigured for the specified upload
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to display the list within</param>
        /// <param name="sdk_bitness">SDK bitness</param>
        /// <param name="database_id">TRIM database ID</param>
        /// <param name="upload_fields">Fields for the current upload</param>
        /// <param name="field_name">The field to browse</param>
        /// <param name="field_value">The field selected for upload</param>
        internal void BrowseUploadField(int parent_window_handle, TrimSdkBitnesses sdk_bitness, string database_id, PriraTor.Interfaces.UploadTargetField[] upload_fields, string field_name, ref string field_value)
        {
            try
            {
                // An empty database_id stops here with a message to the user. There is no
                // fallback, because the caller passes the ID directly.
                if (!string.IsNullOrEmpty(database_id))
                {
                    string error_message;
                    if (Connect(sdk_bitness, database_id, out error_message))
                    {
                        MireTo.DebugMessage("Browsing upload field: " + field_name, MessageSeverity.InfoDetail);

                        // field_value is ref through both calls, so the connector's choice reaches
                        // the caller. upload_fields is a local copy of the caller's reference.
                        _trimConnector.BrowseUploadField(parent_window_handle, field_name, ref field_value, ref upload_fields);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(string.Format("Unable to connect to TRIM database {0} - {1}", database_id, error_message),
                            "Connect to TRIM database failed", MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Please select a valid Database Name first, before using this option", "TRIM database not selected", MessageSeverity.ErrorSevere);
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// Get a collection of default upload fields that are provided by the connector
        /// </summary>
        /// <returns>The list of default upload fields</returns>
        internal PriraTor.Interfaces.UploadTargetField[] GetBuiltinUploadFields()
        {
            // Does not call Connect; the list comes from the connector in whatever state it is in.
            // Returns null on an exception, and stays null if the connector never assigns
            // builtinFields.
            try
            {
                MireTo.DebugMessage("Getting TRIM Connector built-in upload fields", MessageSeverity.InfoDetail);

                PriraTor.Interfaces.UploadTargetField[] builtinFields = null;
                _trimConnector.GetBuiltinUploadFields(ref builtinFields);

                return builtinFields;
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168

            return null;
        }

        /// <summary>
        /// Builds an upload's field array in two passes. First each built-in field is overwritten
        /// with the row's value, ignore flag and type when the row has a field of the same name.
        /// Then every custom row field is converted and appended. Example: built-ins {Title,
        /// Author} and a row with Title and a custom Dept give {Title with the row value, Author as
        /// the connector returned it, Dept}.
        /// </summary>
        private PriraTor.Interfaces.UploadTargetField[] GetUploadFields(UploadRowData upload_row_data)
        {
            //Get built-in/default upload fields
            PriraTor.Interfaces.UploadTargetField[] uploadFields = GetBuiltinUploadFields();

            MireTo.DebugMessage("Loading upload fields", MessageSeverity.InfoDetail);

            //Update uploadFields[] with current file data
            for (int i = 0; i < ArrayUtil.Length(uploadFields); i++)
            {
                // Matching is by FieldName. A built-in field the row lacks keeps what the
                // connector returned.
                PriraTor.Models.UploadField uploadField = upload_row_data.GetFieldByName(uploadFields[i].FieldName);

                if (uploadField != null)
                {
                    uploadFields[i].Value = upload_row_data.GetFieldValue(uploadField);
                    uploadFields[i].isIgnored = UploadRowData.FieldIsIgnored(uploadField);
                    uploadFields[i].SelectedType = uploadField.FieldType;
                }
            }

            //Get available upload field types (target or static field type)
            string[] uploadFieldTypes = _trimConnector.UploadFieldTypes;


            MireTo.DebugMessage("Loading custom upload fields", MessageSeverity.InfoDetail);

            //Get any custom fields uploadData[]
            for (int i = 0; i < upload_row_data.Fields.Count; i++)
            {
                //Add to uploadFields[] any upload fields that are not default (built-in)
                if (UploadRowData.FieldIsCustom(upload_row_data.Fields[i]))
                {
                    PriraTor.Models.UploadField uploadField = upload_row_data.Fields[i];

                    // The connector's field type names let FieldSettingsToUploadTargetField set up
                    // the new entry. Its value, ignore flag and type are then copied from the row,
                    // just as for the built-ins.
                    PriraTor.Interfaces.UploadTargetField uploadFieldInterface = Plugins_Code.FieldSettingsToUploadTargetField(uploadField, uploadFieldTypes);

                    uploadFieldInterface.Value = upload_row_data.GetFieldValue(uploadField);
                    uploadFieldInterface.isIgnored = UploadRowData.FieldIsIgnored(uploadField);
                    uploadFieldInterface.SelectedType = uploadField.FieldType;

                    // Append grows the array through ref, so custom fields follow the built-ins in
                    // row order.
                    ArrayUtil.Append(ref uploadFields, uploadFieldInterface);
                }
            }

            return uploadFields;
        }
        #endregion

        /// <summary>
        /// Disconnects, disposes and clears the connector. A later call, after one that finished,
        /// finds _trimConnector null and does nothing. Errors are logged, not thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_trimConnector != null)
                {
                    Disconnect();

                    MireTo.DebugMessage("Disposing TrimConnector", MessageSeverity.InfoDetail);

                    _trimConnector.Dispose();
                    _trimConnector = null;
                }
            }
            #pragma warning disable 0168
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
            #pragma warning restore 0168
        }
    }

    /// <summary>
    /// The properties of the connector's most recent document that GetDocumentReference reads
    /// (the connector's RecentDocumentProperty ids).
    /// </summary>
    internal enum PluginDocumentRefProperties
    {
        /// <summary>
        /// These numbers are cast to int and passed to RecentDocumentProperty, so they must match
        /// the ids the connector expects; renumbering changes which property each field receives.
        /// </summary>
        PDRP_UserDisplayValue = 1,
        PDRP_UserDisplayName = 2,
        PDRP_DocumentId = 3,
        PDRP_BarcodeValue = 4,
        PDRP_DocumentUri = 5
    }

    /// <summary>
    /// The host's services that the records manager connector asks for (ILegacyPluginCode): the
    /// client's placeholder replacement, appending pages to a TIF or PDF, and its forms' positions,
    /// kept in the settings file (section "FormPositions\&lt;form&gt;").
    /// </summary>
    internal class LegacyPluginUtil : ILegacyPluginCode
    {
        /// <summary>
        /// Each form gets its own section, so a form named "Browse" is stored under
        /// FormPositions\Browse.
        /// </summary>
        private const string FORM_POSITIONS_SECTION = "FormPositions\\";

        private readonly PriraTorSettings_Class _settingsFile;
        private readonly KfiCodeInterface _kfiCodeInterface;

        /// <summary>
        /// Keeps the host objects it was given; it holds no other state, and each call reads the
        /// settings store afresh.
        /// </summary>
        internal LegacyPluginUtil(PriraTorSettings_Class settings_file, KfiCodeInterface kfi_code_interface)
        {
            _settingsFile = settings_file;
            _kfiCodeInterface = kfi_code_interface;
        }

        /// <summary>
        /// Delegates to the KFI code interface, using the replace settings it reports for an unsure
        /// context.
        /// </summary>
        public string ReplaceSystemPlaceholders(string input_value)
        {
            return _kfiCodeInterface.ReplacePlaceholders(input_value, _kfiCodeInterface.GetUnsureContextReplaceSettings());
        }

        /// <summary>Only TIF and PDF files take pages; the pages of source_file go before or after target_file's.</summary>
        public bool AppendPagesToFile(string source_file, string target_file, bool prepend_pages, ref string error_message)
        {
            // The target's extension decides, upper-cased invariantly so letter case does not
            // matter: "scan.tiff" gives ".TIFF" and takes the TIF path, while "doc.docx" gets the
            // error below. The source file's extension is not checked.
            string extension = System.IO.Path.GetExtension(target_file).ToUpperInvariant();
            bool appended;
            if (extension == ".TIF" || extension == ".TIFF")
                appended = GalmeVik.Imaging.ImageUtil.AppendToTif(source_file, target_file, prepend_pages, true);
            else if (extension == ".PDF")
                appended = GalmeVik.PDF.TrackerProPdf.AppendToPdf(source_file, target_file, prepend_pages, true);
            else
            {
                error_message = "Only TIF and PDF files can take pages";
                return false;
            }
            // error_message is written only on failure. On success it keeps whatever the caller
            // passed in.
            if (!appended)
                error_message = string.Format("Unable to {0} the pages of {1} to {2}", prepend_pages ? "prepend" : "append", source_file, target_file);
            return appended;
        }

        /// <summary>
        /// Overwrites form_position only when the store exists and has this form's section. Each
        /// key defaults to its current value, so missing keys keep what the caller passed. Example:
        /// a section holding only Left=120 sets FormLeft to 120 and leaves the other four
        /// unchanged.
        /// </summary>
        public void LoadFormPosition(string form_name, ref FormPositionSettings form_position)
        {
            SettingsStore_Class store = _settingsFile.SettingsStore;
            if (store == null || !store.SectionExists(FORM_POSITIONS_SECTION + form_name))
                return;
            string section = FORM_POSITIONS_SECTION + form_name;
            // Values are stored as integer text, so ToString on save and int.Parse on load
            // round-trip them.
            form_position.WindowState = int.Parse(store.GetValue(section, "WindowState", form_position.WindowState.ToString()));
            form_position.FormLeft = int.Parse(store.GetValue(section, "Left", form_position.FormLeft.ToString()));
            form_position.FormTop = int.Parse(store.GetValue(section, "Top", form_position.FormTop.ToString()));
            form_position.FormWidth = int.Parse(store.GetValue(section, "Width", form_position.FormWidth.ToString()));
            form_position.FormHeight = int.Parse(store.GetValue(section, "Height", form_position.FormHeight.ToString()));
        }

        /// <summary>
        /// Writes all five values on every call, under the same keys LoadFormPosition reads.
        /// Without a settings store, nothing is saved.
        /// </summary>
        public void SaveFormPosition(string form_name, ref FormPositionSettings form_position)
        {
            SettingsStore_Class store = _settingsFile.SettingsStore;
            if (store == null)
                return;
            string section = FORM_POSITIONS_SECTION + form_name;
            store.SetValue(section, "WindowState", form_position.WindowState.ToString());
            store.SetValue(section, "Left", form_position.FormLeft.ToString());
            store.SetValue(section, "Top", form_position.FormTop.ToString());
            store.SetValue(section, "Width", form_position.FormWidth.ToString());
            store.SetValue(section, "Height", form_position.FormHeight.ToString());
        }
    }
}
