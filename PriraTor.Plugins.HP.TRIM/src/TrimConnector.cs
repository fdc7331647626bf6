/*
 * Connects the plugin host to a TRIM records system through an ITrimProxy. That proxy is either an
 * in-process 32-bit TrimProxy_Class or a 64-bit channel opened by a RemotingClient. Initialise
 * must run first, because almost every path writes to _debugLog. Connect or GetDatabases must then
 * create the proxy, since the browse, upload and property members use _trimProxy without a null
 * check. The browse methods show pickers and merge the chosen value into a field string, while
 * UploadDocument routes a document by its upload field values. Queued proxy log messages are
 * copied to the debug log after proxy calls, and _lastRecordId/_lastRecordUri carry the latest
 * outcome to RecentDocumentProperty.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.HP.TRIM.Interfaces;
using PriraTor.Plugins.HP.TRIM.Remoting;
using Microsoft.Win32;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriraTor.Plugins.HP.TRIM
{
	public class TrimConnector : ITrimConnector
	{
		/// <summary>
		/// Registry key under HKEY_CLASSES_ROOT for the SDK type library. IsClientInstalled treats
		/// its existence as "installed", and Use64bitAPI reads the win64/win32 entries below its
		/// first subkey to choose a proxy bitness.
		/// </summary>
		private const string TRIM_SDK_KEY_PATH = @"TypeLib\{8A354540-6BCB-11D3-B273-00A0C9FC3DC0}";
		/// <summary>
		/// Pattern with three capture groups. For &lt;&lt;TRIM:Record="ABC":Field="Title"&gt;&gt;
		/// group 1 is "Record", group 2 is "ABC" and group 3 is "Title"; the quoted parts may hold
		/// any character except a double quote.
		/// </summary>
		private const string QUERY_PLACEHOLDER_REGEX = @"<<TRIM:(\w+)=""([^""]+)"":Field=""([^""]+)"">>";

		/// <summary>
		/// Manages the 64-bit server process and its channel. It is created only by
		/// InitialiseTrimProxy64Bit and set back to null together with the proxy in
		/// DisposeTrimProxy, so the next 64-bit initialisation builds a fresh client.
		/// </summary>
		private RemotingClient _remoteClient;
        /// <summary>
        /// Set by Initialise and passed on to the dialogs, to placeholder replacement and to the
        /// page-merging call in AppendPagesToDocument.
        /// </summary>
        private ILegacyPluginCode _legacyPluginCode;

		/// <summary>
		/// Full list of type names, offered for general fields and handed out by UploadFieldTypes.
		/// The narrower arrays below limit the choices for specific fields. Because these are
		/// readonly fields, C# lets them be passed by ref only inside the constructor, which is
		/// where CreateField receives them.
		/// </summary>
		private readonly string[] FIELD_TYPES = UploadFieldTypeNames.GetAllTypes();
		private readonly string[] STRING_UPLOAD_FIELD_TYPES = new string[] { "String" };
		private readonly string[] INTEGER_UPLOAD_FIELD_TYPES = new string[] { "Integer" };
		private readonly string[] DATE_UPLOAD_FIELD_TYPES = new string[] { "Date", "Date/Time" };
		private readonly string[] LOCATION_UPLOAD_FIELD_TYPES = new string[] { "Location", "Location Barcode" };

		private ILogging _debugLog;
        /// <summary>
        /// Built-in field template, filled once by the constructor. GetBuiltinUploadFields hands it
        /// out, and UploadDocument compares incoming names against it to decide which fields are
        /// user custom.
        /// </summary>
        private UploadTargetField[] _uploadFields;
        private Helper _helper = new Helper();
		/// <summary>
		/// Holds either a TrimProxy_Class (the 32-bit path) or the remoting ClientChannel (the
		/// 64-bit path). The code tells the two apart with an "is TrimProxy_Class" test, and a null
		/// value means no proxy has been created yet.
		/// </summary>
		private ITrimProxy _trimProxy;
		/// <summary>
		/// Number of the record produced by the latest OutputDocument or UploadDocument. Both
		/// methods reset it to "" at their start and set it only on success, so after a failure it
		/// stays empty.
		/// </summary>
		private string _lastRecordId;
		/// <summary>
		/// URI paired with _lastRecordId, reset to 0 on each call. RecentDocumentProperty returns
		/// it as text and also encodes it into a barcode.
		/// </summary>
		private int _lastRecordUri;

		/// <summary>
		/// ctor
		/// </summary>
		public TrimConnector()
		{
            // Starts empty because AddField grows the array through its ref parameter. Entries
            // keep the order of the calls below.
            _uploadFields = new UploadTargetField[] { };

			// Arguments are the name, the default value, a flag, the allowed type list and the
			// selected type, followed by flags and two zero ints that are passed to
			// Helper.CreateField unchanged. Title is the only entry whose seventh argument is
			// true.
			UploadTargetField field = _helper.CreateField("Title", "", false, ref STRING_UPLOAD_FIELD_TYPES, "String", false, true, 0, 0, false);
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Title (Structured Part)", "", false, ref STRING_UPLOAD_FIELD_TYPES, "String", false, false, 0, 0, false);
            _helper.AddField(ref _uploadFields, ref field);

            // The only field given a default value ("Document") and the only one with true in the
            // third and sixth arguments. UploadDocument, BrowseUploadField and
            // GetCustomUploadFields all read this field by name.
            field = _helper.CreateField("Record Type", "Document", true, ref STRING_UPLOAD_FIELD_TYPES, "String", true, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            // Location fields may be typed only as Location or Location Barcode, with Location
            // preselected.
            field = _helper.CreateField("AddresseeLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Alternative Container", "", false, ref STRING_UPLOAD_FIELD_TYPES, "String", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("AuthorLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            // Classification is offered the full type list, not the string-only list used by
            // Title.
            field = _helper.CreateField("Classification", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("ClientLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Container", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			// This call uses the short CreateField overload, so the trailing flags take that
			// overload's defaults.
			field = _helper.CreateField("Container Barcode", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Container Barcode/Record Barcode", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Container Retention Schedule", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Container New", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Container New Access Controls", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Container New Classification", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Container New Field", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Container New Retention Schedule", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("CurrentLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            // Date fields are limited to Date and Date/Time, with Date/Time selected.
            field = _helper.CreateField("Date Created", "", false, ref DATE_UPLOAD_FIELD_TYPES, "Date/Time");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Date Due", "", false, ref DATE_UPLOAD_FIELD_TYPES, "Date/Time");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("External ID", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			// Selects "Boolean" from the full type list.
			field = _helper.CreateField("Enclosed", "", false, ref FIELD_TYPES, "Boolean");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Finalise Record", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("HomeLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Notes", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Notes With User Stamp", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("OwnerLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("OtherLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location", false, false, 0, 0, true);
            _helper.AddField(ref _uploadFields, ref field);

            // Unlike the other Loc fields, this one uses the short overload and so takes the
            // default trailing flags.
            field = _helper.CreateField("PrimaryContactLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, "Location");
            _helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Record", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

            field = _helper.CreateField("Record Number Pattern", "", false, ref FIELD_TYPES, "String");
            _helper.AddField(ref _uploadFields, ref field);

	        field = _helper.CreateField("Record Access Controls", "", false, ref FIELD_TYPES, "String");
	        _helper.AddField(ref _uploadFields, ref field);

			// BrowseUploadField opens the record action dialog for this field name, not a proxy
			// picker.
			field = _helper.CreateField("Record Action", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode To Append To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode To Prepend To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode Is Redaction Of", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode Is Related To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Barcode To Replace", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Is Redaction Of", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record Is Related To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record To Append To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record To Prepend To", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record To Replace", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Record To Rendition", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Rendition Description", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			// BrowseUploadField maps this name, and the two container retention schedule names, to
			// the retention schedule picker.
			field = _helper.CreateField("Retention Schedule", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Security Caveat", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Security Level", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("TR5 File Name", "", false, ref FIELD_TYPES, "String");
			_helper.AddField(ref _uploadFields, ref field);

			// BrowseUploadField shows a folder picker for this field and stores the selected path.
			field = _helper.CreateField("TR5 Output Path", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

			field = _helper.CreateField("Workflow Template", "", false, ref FIELD_TYPES, "String", false, false, 0, 0, true);
			_helper.AddField(ref _uploadFields, ref field);

		}

		#region TrimConnector Specific

		/// <summary>
		/// Determine whether the TRIM Client is installed.
		/// </summary>
		/// <param name="error_message">output error message</param>
		public bool IsClientInstalled(ref string error_message)
		{
			// Only the key's existence is tested, and error_message is left as passed in.
			// OpenSubKey returns null for a missing key, and using accepts the null.
			using (RegistryKey rk = Registry.ClassesRoot.OpenSubKey(TRIM_SDK_KEY_PATH))
				return (rk != null);
		}

		/// <summary>
		/// Decides whether to use the 64-bit SDK. A 32-bit OS always gives false. Otherwise the
		/// first subkey of the type library key is checked: win64 alone gives true, both present
		/// gives false (x86 is preferred), win32 alone gives false, and neither gives false with a
		/// warning. A missing key or a key with no subkeys also gives false, without logging. Each
		/// branch logs through _debugLog, so Initialise must have run.
		/// </summary>
		private bool Use64bitAPI()
		{
			if (!Environment.Is64BitOperatingSystem)
			{
				_debugLog.LogPluginMessage("Detected 32bit OS. Using TRIM x86 SDK", PluginDebugLevel.FieldValue);
				return false;
			}

			using (RegistryKey rk = Registry.ClassesRoot.OpenSubKey(TRIM_SDK_KEY_PATH))
			if (rk != null)
			{
				string[] subKeys = rk.GetSubKeyNames();
				// Only the first subkey name is inspected, so when several are present only that
				// one decides the result.
				if (subKeys.Length > 0)
				using (RegistryKey win64_key = rk.OpenSubKey(subKeys[0] + @"\0\win64"), win32_key = rk.OpenSubKey(subKeys[0] + @"\0\win32"))
				{
					if (win64_key != null)
					{
						if (win32_key == null)
						{
							_debugLog.LogPluginMessage("Detected Win64 key but no Win32 key. Using TRIM x64 SDK", PluginDebugLevel.FieldValue);
							return true;
						}
						else
						{
							_debugLog.LogPluginMessage("Detected Win64 key and Win32 key. Using TRIM x86 SDK", PluginDebugLevel.FieldValue);
							return false;

						}
					}
					else if (win32_key != null)
					{
						_debugLog.LogPluginMessage("Detected Win32 key only. Using TRIM x86 SDK", PluginDebugLevel.FieldValue);
						return false;
					}
					else
					{
						_debugLog.LogPluginMessage("Could not find Win64 or Win32 key. Is the TRIM SDK installed?", PluginDebugLevel.Minimal);
						return false;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Stores the logger and legacy helper without creating a proxy; the proxy is created later
        /// by Connect or GetDatabases.
        /// </summary>
        public void Initialise(ILogging debug_log, ILegacyPluginCode legacy_plugin_code)
        {
            _debugLog = debug_log;
            _legacyPluginCode = legacy_plugin_code;
        }
        
        /// <summary>
        /// Initialises the TRIM proxy
        /// </summary>
        /// <param name="sdk_bitness">TRIM SDK bitness</param>
        /// <returns>true if proxy instantiated successfully, false otherwise</returns>
        private bool InitialiseTrimProxy(TrimSdkBitnesses sdk_bitness)
        {
            bool result = true;

            try
            {
                switch (sdk_bitness)
                {
                    case TrimSdkBitnesses.AutoDetect:

                        // AutoDetect resolves the bitness from the registry on every call, so a
                        // change in installed SDK entries can swap the proxy between calls.
                        if (Use64bitAPI())
                        {
                            // only 64bit proxy should be set
                            if (_trimProxy is TrimProxy_Class)
                            {
                                DisposeTrimProxy();
                            }

                            // After a dispose, _remoteClient is also null, so the 64-bit creator
                            // starts from a new RemotingClient.
                            result = InitialiseTrimProxy64Bit();
                        }
                        else
                        {
                            // only 32bit proxy should be set
                            if (!(_trimProxy is TrimProxy_Class))
                            {
                                DisposeTrimProxy();
                            }

                            result = InitialiseTrimProxy32Bit();
                        }
                        break;

                    case TrimSdkBitnesses.Force32Bit:

                        // only 32bit proxy should be set
                        if (!(_trimProxy is TrimProxy_Class))
                        {
                            DisposeTrimProxy();
                        }

                        result = InitialiseTrimProxy32Bit();
                        break;

                    case TrimSdkBitnesses.Force64Bit:

                        // only 64bit proxy should be set
                        if (_trimProxy is TrimProxy_Class)
                        {
                            DisposeTrimProxy();
                        }

                        result = InitialiseTrimProxy64Bit();
                        break;

                }

            }
            catch (Exception ex)
            {
                _debugLog.LogPluginMessage(ex.Message, PluginDebugLevel.Error);
                _debugLog.LogPluginMessage(ex.StackTrace, PluginDebugLevel.Advanced);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Initialises the TRIM 32-Bit proxy object
        /// </summary>
        /// <returns>true if proxy object created successfully, false otherwise</returns>
        private bool InitialiseTrimProxy32Bit()
        {
            bool result = true;

            if (_trimProxy == null)
            {
                _debugLog.LogPluginMessage("Initialising TRIM proxy (32-bit)", PluginDebugLevel.Debug);
                _trimProxy = new TrimProxy_Class();
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            }

            return result;
        }

        /// <summary>
        /// Initialises the TRIM 64-bit proxy object
        /// </summary>
        /// <returns>true if the proxy object was created successfully, false otherwise</returns>
        private bool InitialiseTrimProxy64Bit()
        {
            bool result = true;

            if (_remoteClient == null)
            {
                _debugLog.LogPluginMessage("Initialising remoting client manager", PluginDebugLevel.Debug);
                _remoteClient = new RemotingClient(_debugLog);
            }

            if (!_remoteClient.ServerProcessIsRunning())
            {
                _debugLog.LogPluginMessage("Starting 64-bit server process", PluginDebugLevel.Debug);

                _remoteClient.StartServer();
            }

            if (!_remoteClient.IsChannelOpen())
            {
                _debugLog.LogPluginMessage("Initialising TRIM proxy (64-bit)", PluginDebugLevel.Debug);
                // Opens the channel with an argument of 60. The proxy field is then taken from
                // ClientChannel whatever the result, but log messages are drained only when the
                // open succeeded.
                result = _remoteClient.OpenChannel(60);
                _trimProxy = _remoteClient.ClientChannel;

                if (result)
                {
                    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                }
            }

            return result;
        }

		/// <summary>
		/// Writes any queued log messages from the proxy to the debug log.
		/// </summary>
        internal static void ProcessTrimProxyLogMessages(ILogging debug_log, ITrimProxy trim_proxy)
		{
			try
			{
				MessageInfo[] messages = trim_proxy.GetQueuedLogMessages();
				// A null array and an empty array are both treated as having no messages.
				if (messages != null && messages.Length > 0)
				{
					foreach (MessageInfo msg in messages)
					{
						switch (msg.LogLevel)
						{
						    case LogLevel.WarnNormal:
						        debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Advanced); //4
						        break;
						    case LogLevel.InfoDetail:
						        debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.FieldValue); //16
						        break;
						    case LogLevel.InfoNormal:
						        debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Debug); //8
						        break;
						    case LogLevel.TodoItem:
						        debug_log.LogPluginMessage(msg.LogMessage, (PluginDebugLevel) (-1)); //-1
						        break;
						    case LogLevel.UserError:
						        debug_log.LogUserErrorMessage(msg.LogMessage);
						        break;
						    case LogLevel.WarnSevere:
						        debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Minimal); //1
						        break;
						    case LogLevel.ErrorSevere:
						        debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Error); //2
						        break;
						}
					}
				}
			}
			catch (Exception ex)
			{
                debug_log.LogPluginMessage("ProcessTrimProxyLogMessages Ex: " + ex.Message, PluginDebugLevel.Error);
			}
		}

		/// <summary>
		/// Logs an exception to the debug log file
		/// </summary>
		/// <param name="procedure_name">The method where the exception occurred</param>
		/// <param name="ex">The exception information</param>
		private void DebugError(string procedure_name, Exception ex)
		{
			_debugLog.LogPluginMessage(procedure_name + ": " + ex.Message, PluginDebugLevel.Error);
			_debugLog.LogPluginMessage(ex.StackTrace, PluginDebugLevel.FieldValue);
		}

		#endregion

		#region ITrimConnector

		/// <summary>
		/// Shows the record action dialog
		/// </summary>
		/// <param name="parent_hwnd">Parent window handle</param>
		/// <param name="job_settings">Current TRIM Job settings</param>
		/// <param name="show_active_locations">Display active locations</param>
		/// <param name="show_inactive_locations">Display inactive locations</param>
		/// <param name="show_internal_locations">Display internal locations</param>
		/// <param name="show_external_locations">Display external locations</param>
		/// <returns>The selected record action</returns>
		private string ShowRecordActionForm(Int32 parent_hwnd, ITrimJobSettings job_settings, bool show_active_locations, bool show_inactive_locations, bool show_internal_locations, bool show_external_locations)
		{
			string dialog_result = "";

			try
			{
				using (RecordAction_Form frm = new RecordAction_Form())
				{
					// The int window handle becomes an IntPtr so it can own the modal dialog.
					System.IntPtr owner = new System.IntPtr(parent_hwnd);
                    return frm.ShowDialog(owner, job_settings, _debugLog, _legacyPluginCode, _trimProxy, show_active_locations, show_inactive_locations, show_internal_locations, show_external_locations);
				}
			}
			catch (Exception ex)
			{
				DebugError("ShowRecordActionForm", ex);
			}

			return dialog_result;
		}

		/// <summary>
		/// Outputs the document to TRIM
		/// </summary>
		public bool OutputDocument(
			Int32 parent_hwnd, 
			ITrimJobSettings job_settings, 
			string document_path, 
			bool galvelor_ocr_performed, 
			string galvelor_ocr_text)
		{

			bool result = false;

			_lastRecordId = "";
			_lastRecordUri = 0;

			try
			{
				if (job_settings.ForceNewRecord)
				{
					RecordInfo r = null;
					string error_message = "";
					bool process_result = true;
					// Starts as Cancel so that a cancelled record type prompt, which skips
					// CreateRecord, lands in the Cancel case below.
					ActionResult action_result = ActionResult.Cancel;

					// Options are built from the job settings with 0, RelationshipType.None and
					// the OCR flag and text, exactly as passed.
					CreateRecordOptions cro = SettingsCode.GetCreateRecordOptions(job_settings, 0, RelationshipType.None, galvelor_ocr_performed, galvelor_ocr_text);

					// An empty record type makes the user choose one. Cancelling the picker stops
					// the creation and returns false.
					if (string.IsNullOrEmpty(cro.RecordType))
					{
						_debugLog.LogPluginMessage("Prompting user for record type", PluginDebugLevel.Debug);
						RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(new System.IntPtr(parent_hwnd));
						if (record_type != null)
						{
							_debugLog.LogPluginMessage("User select record type: " + record_type.Name, PluginDebugLevel.Debug);
							cro.RecordType = record_type.Name;
						}
						else
						{
							_debugLog.LogPluginMessage("User cancelled browse record types", PluginDebugLevel.Advanced);

							action_result = ActionResult.Cancel;
							process_result = false;
						}
					}

					if (process_result)
					{

                        // Placeholders in the default title are resolved only after the record
                        // type is known, because the record type, default container and current
                        // user ID are inputs to the replacement.
                        cro.DefaultTitle = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, cro.DefaultTitle, cro.DefaultContainer, cro.RecordType, _trimProxy.CurrentUserID);

						_debugLog.LogPluginMessage("Force new record is enabled, executing CreateRecord", PluginDebugLevel.Debug);
						action_result = _trimProxy.CreateRecord(new System.IntPtr(parent_hwnd), document_path, cro, ref error_message, out r);
						_debugLog.LogPluginMessage("CreateRecord returned code: " + action_result.ToString(), PluginDebugLevel.Debug);
					}

					// An ActionResult not named here leaves result false.
					switch (action_result)
					{
						case ActionResult.Error:
                            _debugLog.LogPluginMessage("Create record failed - " + error_message, PluginDebugLevel.Error);
                            // On error the user also sees a modal message box, which is not shown
                            // for a cancel.
                            System.Windows.Forms.MessageBox.Show("Create record failed - " + error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
							result = false;
							break;

						case ActionResult.Cancel:
							_debugLog.LogPluginMessage("Create record cancelled", PluginDebugLevel.Debug);
							result = false;
							break;

						case ActionResult.Success:
							_debugLog.LogPluginMessage("Create record completed", PluginDebugLevel.Debug);
							// The record r is read only in the Success case, because
							// CreateRecord's out value is used only after success.
							_lastRecordId = r.Number;
							_lastRecordUri = r.Uri;
							result = true;
							break;
					}
				}
				else
				{
					// show the profile form to ask user for an action, and allow document profiling
					using (Profile_Form frm = new Profile_Form())
					{
                        frm.Initialise(_debugLog, _trimProxy, _legacyPluginCode);
						// The form returns whether profiling succeeded. Only then are
						// ProfiledRecordId and ProfiledRecordUri copied.
						result = frm.ShowDialog(new System.IntPtr(parent_hwnd), job_settings, document_path, galvelor_ocr_performed, galvelor_ocr_text);

						if (result)
						{
							_lastRecordId = frm.ProfiledRecordId;
							_lastRecordUri = frm.ProfiledRecordUri;
						}
					}
				}

				if (result)
				{
					_debugLog.LogPluginMessage("OutputDocument success", PluginDebugLevel.Debug);
					_debugLog.LogPluginMessage(string.Format("RecordId={0} RecordUri={1}", _lastRecordId, _lastRecordUri), PluginDebugLevel.Debug);
				}
			}
			catch (Exception ex)
			{
				// Exceptions from both branches are logged under the name "ShowProfileForm".
				DebugError("ShowProfileForm", ex);
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Import document
		/// </summary>
		public bool ImportDocument(Int32 parent_hwnd, ITrimJobSettings job_settings, ref string import_file_path)
		{
			bool result = false;

			try
			{
				using (Import_Form frm = new Import_Form())
				{
					System.IntPtr owner = new System.IntPtr(parent_hwnd);
                    result = frm.ShowDialog(owner, job_settings, _debugLog, _legacyPluginCode, _trimProxy, ref import_file_path);
				}
			}
			catch (Exception ex)
			{
				DebugError("ImportDocument", ex);
				result = false;
			}

			return result;
		}
	
		/// <summary>
		/// Browse the KFI Field
		/// </summary>
		public bool BrowseKfiField(
            Int32 parent_hwnd,
            ITrimJobSettings job_settings,
			ITrimKfiFieldSettings field_settings,
			ref string field_value)
		{
			bool result = false;

			try
			{
                _debugLog.LogPluginMessage("Preforming KFI Field Lookup for Type: " + field_settings.BrowseType.ToString(), PluginDebugLevel.Debug);

                TrimFieldBrowseTypes browse_type = field_settings.BrowseType;
				bool location_status_active = field_settings.LocationStatusActive;
				bool location_status_inactive = field_settings.LocationStatusInactive;
				bool location_status_internal = field_settings.LocationStatusInternal;
				bool location_status_external = field_settings.LocationStatusExternal;
                string lookup_set_name = field_settings.LookupSetName;
                string saved_search_name = field_settings.SavedSearchName;
                string object_lookup_query = field_settings.ObjectLookupQuery;
                string query_result_format = field_settings.QueryResultFormat;

				// Append/overwrite is offered only for multi-value kinds. Containers and records
				// by query follow AllowMultiSelect, while locations, record actions, records and
				// security caveats always offer it.
				bool append_overwrite_option = false;
				string append_overwrite_message = "";

				string value = "";
				switch (browse_type)
				{
					case TrimFieldBrowseTypes.Classifications:
						IClassificationInfo c = _trimProxy.BrowseClassifications(new System.IntPtr(parent_hwnd));
						if (c != null)
							value = c.Title;
						break;

					case TrimFieldBrowseTypes.Containers:
						RecordInfo cont = _trimProxy.BrowseContainers(new System.IntPtr(parent_hwnd));
                        if (cont != null)
                            value = cont.Number;

                        append_overwrite_message = "Existing Container Value Detected";
                        append_overwrite_option = field_settings.AllowMultiSelect;

						break;

                    case TrimFieldBrowseTypes.ContainersByClassification:
			            RecordInfo cont2 = _trimProxy.BrowseContainersByClassification(new System.IntPtr(parent_hwnd));
                        if (cont2 != null)
                            value = cont2.Number;

                        append_overwrite_message = "Existing Container Value Detected";
                        append_overwrite_option = field_settings.AllowMultiSelect;
                        break;

                    case TrimFieldBrowseTypes.ContainersByQuery:
			            // The saved search name from the field settings selects the query to run.
			            RecordInfo cont3 = _trimProxy.BrowseContainersByQuery(saved_search_name, new System.IntPtr(parent_hwnd));
			            if (cont3 != null)   
                            value = cont3.Number;

                        append_overwrite_message = "Existing Container Value Detected";
                        append_overwrite_option = field_settings.AllowMultiSelect;
                        break;
                    
                    case TrimFieldBrowseTypes.RecordsByQuery:
                        RecordInfo rec4 = _trimProxy.BrowseRecordsByQuery(saved_search_name, new System.IntPtr(parent_hwnd));
			            if (rec4 != null)
                            value = rec4.Number;

                        append_overwrite_message = "Existing Record Value Detected";
                        append_overwrite_option = field_settings.AllowMultiSelect;

                        break;
					
                    case TrimFieldBrowseTypes.Locations:
						// The four location status flags from the field settings filter which
						// locations the picker lists.
						ILocationInfo l = _trimProxy.BrowseLocations(location_status_active, location_status_inactive, location_status_internal, location_status_external, new System.IntPtr(parent_hwnd));
                        if (l != null)
							value = CommonFunctions.GetLocationString(l);

						append_overwrite_message = "Existing Location Value Detected";
						append_overwrite_option = true;
						break;

                    case TrimFieldBrowseTypes.LookupSet:
			            // The lookup set name comes from the field settings, and the picker's
			            // string is used directly as the value.
			            value = _trimProxy.BrowseLookupSetItems(lookup_set_name, new System.IntPtr(parent_hwnd));
                        break;
					
                    case TrimFieldBrowseTypes.RecordActions:
						// This runs the connector's own dialog instead of a proxy picker, and
						// passes the location flags through.
						value = ShowRecordActionForm(parent_hwnd, job_settings, location_status_active, location_status_inactive, location_status_internal, location_status_external);
						
                        append_overwrite_message = "Existing Record Action Value Detected";
						append_overwrite_option = true;
						break;
                    
                    case TrimFieldBrowseTypes.Records:
						// The empty first argument is passed to BrowseRecords as is.
						RecordInfo rec = _trimProxy.BrowseRecords("", new System.IntPtr(parent_hwnd));
						if (rec != null)
							value = rec.Number;

						append_overwrite_message = "Existing Record Value Detected";
						append_overwrite_option = true;
						break;

                    case TrimFieldBrowseTypes.RecordTypes:
						RecordTypeInfo rt = _trimProxy.BrowseRecordTypes(new System.IntPtr(parent_hwnd));
						if (rt != null)
							value = rt.Name;
						break;
					
                    case TrimFieldBrowseTypes.RetentionSchedules:
                        IScheduleInfo s = _trimProxy.BrowseRetentionSchedules(new System.IntPtr(parent_hwnd));
						if (s != null)
							value = s.Name;
						break;

                    case TrimFieldBrowseTypes.SecurityCaveats:
						ISecurityCaveatInfo[] cavs = _trimProxy.BrowseSecurityCaveats(new System.IntPtr(parent_hwnd));
						// All selected caveats are joined into one string by
						// CommonFunctions.JoinSecurityCaveats.
						value = CommonFunctions.JoinSecurityCaveats(cavs);

						append_overwrite_message = "Existing Security Caveats Detected";
						append_overwrite_option = true;

						break;
					
                    case TrimFieldBrowseTypes.SecurityLevels:
						ISecurityLevelInfo lv = _trimProxy.BrowseSecurityLevels(new System.IntPtr(parent_hwnd));
						if (lv != null)
							value = lv.Name;
						break;

					case TrimFieldBrowseTypes.WorkflowTemplates:
						IWorkflowTemplateInfo w = _trimProxy.BrowseWorkflowTemplates(new System.IntPtr(parent_hwnd));
						if (w != null)
							value = w.Name;
						break;
					
					case TrimFieldBrowseTypes.ContainerRecordUI:
						RecordInfo cont_rec = _trimProxy.BrowseContainerRecordUI(new System.IntPtr(parent_hwnd));
						if (cont_rec != null)
							value = cont_rec.Number;
						break;

					case TrimFieldBrowseTypes.ExecuteObjectQuery:
                        // No picker appears here: the configured query runs at once, and a badly
                        // formed query throws into the catch below, which makes the method return
                        // false.
                        value = ExecuteLookupQuery(object_lookup_query, query_result_format);
						break;

				}

                // The host window is brought back to the front after the picker closes and before
                // any append/overwrite prompt.
                Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));

				// The prompt appears only when both the new value and the existing value are
				// non-empty and the kind allows it. Otherwise the new value simply replaces the
				// old one, so a cancelled picker (value "") clears the field.
				if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(field_value) && append_overwrite_option)
				{
					CustomMessageBox_Dialog cmsgbox = new CustomMessageBox_Dialog();
                    // Result 1 joins the values with "|||". For example, "A" and "B" give "A|||B".
                    // Result 3 (Cancel), like any other result, leaves field_value unchanged.
                    int msg_result = cmsgbox.ShowCustomMessageBoxDialog(new System.IntPtr(parent_hwnd), append_overwrite_message, "&Append To", "&Overwrite", "&Cancel");
					switch (msg_result)
					{
						case 1:
							field_value = field_value + "|||" + value;
							break;
						case 2:
							field_value = value;
							break;
					}
				}
				else
				{
					field_value = value;
				}

				// Log messages are drained on both the success path and the failure path, so proxy
				// messages from the pickers are not left queued.
				ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
				result = true;
			}
			catch (Exception ex)
			{
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("BrowseKfiField", ex);
				result = false;
			}

			return result;
	    }

        /// <summary>
        /// Parses "Type/Field/Value[/Field/Value...]" or "Type/Field/Contains|Equals/Value[/...]"
        /// into (field, value, text search type) triples and runs a proxy search. A slash inside a
        /// part is written as "~/". For example, "Location/Name/A~/B" becomes "Location/Name/A~B",
        /// splits into three parts, and gives the value "A/B".
        /// </summary>
        private string ExecuteLookupQuery(string lookup_query, string result_format)
        {
			_debugLog.LogPluginMessage("Parsing lookup query", PluginDebugLevel.Debug);

            // This must happen before the split so that an escaped slash is not treated as a
            // separator. Every "~" is later turned back into "/", including a lone one.
            lookup_query = lookup_query.Replace("~/", "~");

            string[] args = lookup_query.Split('/');

            // Fewer than three parts cannot hold a type together with one field/value pair.
            if (ArrayCode.Length(args) < 3)
	        {
                throw new Exception("Object lookup query must be formatted as {ObjectType}/{SearchField}/{SearchValue} or {ObjectType}/{TitleSearch}/{TextSearchType}/{SearchValue}");
	        }

            int chunkSize = 2;
            bool hasTitleSearch = false;
            // Only args[2] decides the text search form, compared without regard to case. In
            // "Record/Title/Contains/Budget" there are four parts, (4-1)%3 is 0, and the method
            // yields one triple (Title, Budget, Contains).
            if (args[2].Equals("Contains", StringComparison.CurrentCultureIgnoreCase) || args[2].Equals("Equals", StringComparison.CurrentCultureIgnoreCase))
	        {
                if ((ArrayCode.Length(args) - 1) % 3 != 0)
		        {
			        throw new Exception("Text search query has invalid number of search field and value triplets");
		        }

		        hasTitleSearch = true;
                chunkSize = 3;
	        }
	        else if (ArrayCode.Length(args) % 2 == 0)
	        {
		        throw new Exception("Object lookup query has invalid number of search field and value pairs");
	        }

	        string objectType = args[0].Replace("~", "/");

            List<Tuple<string, string, string>> fields = new List<Tuple<string, string, string>>();
            // Starts after the object type and steps by 2 for pairs or 3 for triples. The count
            // checks above make sure args[i+1] or args[i+2] exists.
            for (int i = 1; i < ArrayCode.Length(args); i += chunkSize)
	        {
		        string fieldType = args[i].Replace("~", "/");
		        string fieldValue = "";
		        string textSearchType = "";
		        if (hasTitleSearch)
		        {
			        fieldValue = args[i + 2].Replace("~", "/");
			        textSearchType = args[i + 1].Replace("~", "/");
		        }
		        else
		        {
			        fieldValue = args[i + 1].Replace("~", "/");
			        textSearchType = "";
		        }

                // Placeholders in each value are resolved with empty container, record type and
                // user arguments.
                fieldValue = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, fieldValue, "", "", "");

                // For a Location search by URI, a location string value is turned into its numeric
                // URI text before the search.
                if (objectType.ToUpper() == "LOCATION" && fieldType.ToUpper() == "URI")
		        {
			        fieldValue = CommonFunctions.GetUriFromLocationString(fieldValue).ToString();
		        }
		        fields.Add(new Tuple<string, string, string>(fieldType, fieldValue, textSearchType));
	        }

	        string value = _trimProxy.SearchForObjectValue(objectType, fields, result_format);
	        ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
	        // A null result becomes "", and each carriage return, line feed or tab becomes a
	        // space, so a multi-line result fits a single-line field.
	        value = Regex.Replace(value ?? "", @"[\r\n\t]", " ");
            
            return value;
        }

        /// <summary>
        /// Fills a built-in or custom upload field from a picker chosen by field name. Names not
        /// matched in the switch are looked up as user fields of the current record type, and only
        /// those with a lookup set get a picker. The merge with field_value and the return value
        /// work as in BrowseKfiField. upload_fields is only read here.
        /// </summary>
        public bool BrowseUploadField(int parent_hwnd, string field_name, ref string field_value, ref UploadTargetField[] upload_fields)
        {
			bool result = false;

			try
			{
				bool append_overwrite_option = false;
				ILocationInfo loc = null;
				string append_overwrite_message = "";
				string value = "";
				
				string record_type = "";
                // The loop does not stop at the first match, so the last "Record Type" entry,
                // matched without regard to case, supplies record_type for the default branch.
                foreach (UploadTargetField f in upload_fields)
                {
                    if (string.Compare(f.FieldName, "Record Type", true) == 0)
                    {
                        record_type = f.Value;
                    }
                }
				
				switch (field_name)
				{
					case "Alternative Container":
						RecordInfo ac = _trimProxy.BrowseContainers(new System.IntPtr(parent_hwnd));
						if (ac != null)
							value = ac.Number;
						break;

					case "Container":
						RecordInfo cont = _trimProxy.BrowseContainers(new System.IntPtr(parent_hwnd));
						if (cont != null)
							value = cont.Number;
						break;

					case "Container New":
						RecordInfo cont_new = _trimProxy.BrowseContainers(new System.IntPtr(parent_hwnd));
						if (cont_new != null)
							value = cont_new.Number;
						break;

					case "Classification":
						IClassificationInfo c = _trimProxy.BrowseClassifications(new System.IntPtr(parent_hwnd));
						if (c != null)
							value = c.Title;
						break;

					case "Container New Classification":
						IClassificationInfo c1 = _trimProxy.BrowseClassifications(new System.IntPtr(parent_hwnd));
						if (c1 != null)
							value = c1.Title;
						break;

					case "AddresseeLoc":
						// Location pickers for upload fields always list active, inactive,
						// internal and external locations.
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);

						append_overwrite_message = "Existing Record Action Value Detected";
						append_overwrite_option = true;
						break;

					case "AuthorLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);

						append_overwrite_message = "Existing Record Action Value Detected";
						append_overwrite_option = true;
						break;

					case "ClientLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);

						append_overwrite_message = "Existing Record Action Value Detected";
						append_overwrite_option = true;
						break;

                    case "OtherLoc":
                        loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
                        if (loc != null)
                            value = CommonFunctions.GetLocationString(loc);

                        append_overwrite_message = "Existing Record Action Value Detected";
                        append_overwrite_option = true;
                        break;

                    case "CurrentLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);
						break;

					case "HomeLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);
						break;
					
                    case "OwnerLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
                        if (loc != null)
							value = CommonFunctions.GetLocationString(loc);
						break;

					case "PrimaryContactLoc":
						loc = _trimProxy.BrowseLocations(true, true, true, true, new System.IntPtr(parent_hwnd));
						if (loc != null)
							value = CommonFunctions.GetLocationString(loc);
						break;

					case "Record Action":
						// Record actions for upload fields have no job settings, so null is passed
						// and all location kinds are shown.
						value = ShowRecordActionForm(parent_hwnd, null, true, true, true, true);
						append_overwrite_message = "Existing Record Action Value Detected";
						append_overwrite_option = true;
						break;

					case "Record Type":
						RecordTypeInfo rt = _trimProxy.BrowseRecordTypes(new System.IntPtr(parent_hwnd));
						if (rt != null)
							value = rt.Name;
						break;

					case "Retention Schedule":
						IScheduleInfo s = _trimProxy.BrowseRetentionSchedules(new System.IntPtr(parent_hwnd));
						if (s != null)
							value = s.Name;
						break;
					
					case "Container New Retention Schedule":
						IScheduleInfo s1 = _trimProxy.BrowseRetentionSchedules(new System.IntPtr(parent_hwnd));
						if (s1 != null)
							value = s1.Name;
						break;
					
					case "Container Retention Schedule":
						IScheduleInfo s2 = _trimProxy.BrowseRetentionSchedules(new System.IntPtr(parent_hwnd));
						if (s2 != null)
							value = s2.Name;
						break;

                    case "Security Caveat":
						ISecurityCaveatInfo[] cavs = _trimProxy.BrowseSecurityCaveats(new System.IntPtr(parent_hwnd));
						value = CommonFunctions.JoinSecurityCaveats(cavs);

						append_overwrite_message = "Existing Security Caveats Detected";
						append_overwrite_option = true;
						break;
					
                    case "Security Level":
						ISecurityLevelInfo sl = _trimProxy.BrowseSecurityLevels(new System.IntPtr(parent_hwnd));
						if (sl != null)
							value = sl.Name;
						break;

                    case "TR5 Output Path":
                        // Unlike the other pickers, this folder dialog is shown without the parent
                        // window handle. The dialog is disposed by the using block.
                        using (System.Windows.Forms.FolderBrowserDialog fdlg = new System.Windows.Forms.FolderBrowserDialog())
                        {
                            fdlg.Description = "Select a destination folder";
                            if (fdlg.ShowDialog() == DialogResult.OK)
                            {
                                value = fdlg.SelectedPath;
                            }
                        }
						break;

					case "Workflow Template":
						IWorkflowTemplateInfo w = _trimProxy.BrowseWorkflowTemplates(new System.IntPtr(parent_hwnd));
						if (w != null)
							value = w.Name;
						break;

					default:
						
						_debugLog.LogPluginMessage("Getting definition for field: " + field_name, PluginDebugLevel.Debug);
						
						// Handles every other name, including custom user fields. When no
						// definition is found, or the definition has no lookup set, the method
						// logs and sets value to "".
						FieldDefinitionInfo def = GetRecordTypeUserField(new System.IntPtr(parent_hwnd), field_name, record_type);
						bool script = true;
						if (def != null)
						{
							script = string.IsNullOrEmpty(def.LookupSet);
						}

						if (!script)
						{
							// def cannot be null here, because script stays true whenever def is
							// null.
							value = _trimProxy.BrowseLookupSetItems(def.LookupSet, new System.IntPtr(parent_hwnd));
						    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
						}
						else
						{
							_debugLog.LogPluginMessage("Unhandled custom property: " + field_name, PluginDebugLevel.Advanced);
							value = "";
						}

						break;
				}

                Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));

				if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(field_value) && append_overwrite_option)
				{
					CustomMessageBox_Dialog cmsgbox = new CustomMessageBox_Dialog();
                    int msg_result = cmsgbox.ShowCustomMessageBoxDialog(new System.IntPtr(parent_hwnd), append_overwrite_message, "&Append To", "&Overwrite", "&Cancel");
					switch (msg_result)
					{
						case 1:
							field_value = field_value + "|||" + value;
							break;
						case 2:
							field_value = value;
							break;
					}
				}
				else
				{
					field_value = value;
				}

				ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
				result = true;
			}
			catch (Exception ex)
			{
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("BrowseUploadField", ex);
				result = false;
			}

			return result;
        }

		/// <summary>
		/// Asks the proxy for the record type's user fields and returns the first one whose name
		/// matches without regard to case. It returns null when there is no list or no match. The
		/// proxy's bool result is not used; only the out array is checked.
		/// </summary>
		private FieldDefinitionInfo GetRecordTypeUserField(IntPtr parent_window_handle, string field_name, string record_type_name)
		{
			FieldDefinitionInfo [] custom_fields = null;
			_trimProxy.GetRecordTypeUserFields(parent_window_handle, record_type_name, out custom_fields);
			ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
			
			if (custom_fields != null)
			{
				foreach (FieldDefinitionInfo f in custom_fields)
				{
					if (string.Compare(f.Name, field_name, true) == 0)
					{
						return f;
					}
				}
			}

			return null;
		}

        /// <summary>
        /// Returns the connector's own array, not a copy, so a change made by a caller would also
        /// change the connector's type list.
        /// </summary>
        public string[] UploadFieldTypes
        {
            get {
                return FIELD_TYPES;
            }
        }

        /// <summary>
        /// Hands out a copy of the connector's built-in field array, so each upload starts from
        /// the built-in defaults. Always returns 1.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = (UploadTargetField[])_uploadFields.Clone();
            return 1;
        }

        /// <summary>
        /// The out values are set first so that callers get empty arrays and an empty message when
        /// initialisation fails. A failed initialisation returns false with an empty error_message,
        /// while an exception passes its message back.
        /// </summary>
        public bool GetDatabases(TrimSdkBitnesses sdk_bitness, out string[] names, out string[] ids, out string error_message)
        {
            bool result = false;
            names = new string[] { };
            ids = new string[] { };
            error_message = "";

            try
            {
                if (InitialiseTrimProxy(sdk_bitness))
                {
                    result = _trimProxy.GetDatabases(out names, out ids, out error_message);
                    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                }
            }
            catch (Exception ex)
            {
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                _debugLog.LogPluginMessage("GetDatabases Ex: " + ex.Message, PluginDebugLevel.Error);
                error_message = ex.Message;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Creates or swaps the proxy for the requested bitness, then connects. Unlike GetDatabases
        /// this method has no catch, so an exception thrown by the proxy's Connect reaches the
        /// caller.
        /// </summary>
        public bool Connect(TrimSdkBitnesses sdk_bitness, string database_id, bool force_reconnect, ref string error_message)
        {
            bool result = false;

            if (InitialiseTrimProxy(sdk_bitness))
            {
                result = _trimProxy.Connect(database_id, force_reconnect, ref error_message);
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            }

            return result;
        }

        /// <summary>
        /// Disconnects but keeps the proxy object, so a later Connect reuses it. A proxy must
        /// already exist.
        /// </summary>
        public void Disconnect()
        {
            _trimProxy.Disconnect();
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
        }

		/// <summary>
		/// Returns the chosen classification's title, or "" when the picker is cancelled.
		/// </summary>
		public string BrowseClassifications(int parent_hwnd)
		{
            string result_value = "";
			
			IClassificationInfo result = _trimProxy.BrowseClassifications(new System.IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));
			ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (result != null)
            {
                result_value = result.Title;
            }

            return result_value;
		}

		/// <summary>
		/// Returns the chosen lookup set's name, or "" when the picker is cancelled.
		/// </summary>
		public string BrowseLookupSets(int parent_hwnd)
		{
            string result_value = "";

			ILookupSetInfo result = _trimProxy.BrowseLookupSets(new System.IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (result != null)
            {
                result_value = result.Name;
            }

            return result_value;
		}
		
		/// <summary>
		/// Loops until the operation completes, pumping window messages on each pass. This keeps
		/// the UI responsive but keeps the thread busy until completion.
		/// </summary>
		private static void WaitForAsyncOperation(IAsyncResult result)
		{
			while (!result.IsCompleted)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Returns the chosen record type's name, or "". Log messages are drained after the result
		/// is read.
		/// </summary>
		public string BrowseRecordTypes(int parent_hwnd)
		{
            string result_value = "";

			RecordTypeInfo result = _trimProxy.BrowseRecordTypes(new System.IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));
            
            if (result != null)
            {
                result_value = result.Name;
            }

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            return result_value;
		}

        /// <summary>
        /// Returns the chosen saved record search's name, or "".
        /// </summary>
        public string BrowseRecordSearches(int parent_hwnd)
        {
            string result_value = "";

            IRecordSearchInfo result = _trimProxy.BrowseRecordSearches(new System.IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new System.IntPtr(parent_hwnd));

            if (result != null)
            {
                result_value = result.Name;
            }

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            return result_value;
        }

        /// <summary>
        /// Reports the proxy's connection state only when the live proxy matches the requested
        /// bitness, and for 64-bit only when its channel is still open. It never creates or swaps a
        /// proxy, so a mismatch just returns false. Exceptions are logged and also give false.
        /// </summary>
        public bool IsConnected(TrimSdkBitnesses sdk_bitness)
        {
            try
            {
                if (_trimProxy != null)
                {
                    switch (sdk_bitness)
                    {
                        case TrimSdkBitnesses.AutoDetect:
                            if (Use64bitAPI())
                            {
                                // only 64bit proxy is valid
                                if (!(_trimProxy is TrimProxy_Class))
                                {
                                    // A proxy that is not TrimProxy_Class came from the remoting
                                    // client, so _remoteClient is expected to be set here. Any
                                    // failure is caught below.
                                    if (_remoteClient.IsChannelOpen())
                                    {
                                        return _trimProxy.IsConnected;
                                    }
                                }
                            }
                            else
                            {
                                // only 32bit proxy is valid
                                if (_trimProxy is TrimProxy_Class)
                                {
                                    return _trimProxy.IsConnected;
                                }
                            }
                            break;

                        case TrimSdkBitnesses.Force32Bit:

                            // only 32bit proxy is valid
                            if (_trimProxy is TrimProxy_Class)
                            {
                                return _trimProxy.IsConnected;
                            }
                            break;

                        case TrimSdkBitnesses.Force64Bit:

                            // only 64bit proxy is valid
                            if (!(_trimProxy is TrimProxy_Class))
                            {
                                if (_remoteClient.IsChannelOpen())
                                {
                                    return _trimProxy.IsConnected;
                                }
                            }
                            break;


                    }
                }
            }
            catch(Exception ex)
            {
                _debugLog.LogPluginMessage(string.Format("{0}: {1}", ex.TargetSite, ex.Message), PluginDebugLevel.Advanced);
                _debugLog.LogPluginMessage(string.Format("StackTrace: {0}", ex.StackTrace), PluginDebugLevel.Advanced);
            }

            return false;
        }
        
        /// <summary>
        /// Reads straight from the proxy, so a NullReferenceException occurs when no proxy exists.
        /// Barcode validation and encoding depend on this value.
        /// </summary>
        public string CurrentDatabaseID
        {
			get
			{
                return _trimProxy.CurrentDatabaseID;
            }
        }

		/// <summary>
		/// Looks for a valid parent record field in the upload fields array.
		/// </summary>
		/// <param name="upload_fields">Body of data containing the upload fields and values</param>
		/// <param name="parent_upload_field">If a field is found this will be the output data</param>
		/// <returns>if a upload field is found true will be returned</returns>
		private bool GetUploadParentRecordField(IUploadFieldDictionary upload_fields, ref UploadFieldInfo parent_upload_field)
		{
			int i = 0;
			bool found = false;

            while (i < upload_fields.Count && !found)
			{
                UploadFieldInfo field = upload_fields[i];

                if (!field.isIgnored && !string.IsNullOrWhiteSpace(field.Value))
				{
					switch (field.FieldName)
					{
						case "Record":
						case "Record Barcode":
						case "Container Barcode/Record Barcode":
						case "Record To Replace":
						case "Record Barcode To Replace":
						case "Record To Append To":
						case "Record Barcode To Append To":
						case "Record To Prepend To":
						case "Record Barcode To Prepend To":
						case "Record To Rendition":
							parent_upload_field = field;
							found = true;
							break;
					}
				}
				i++;
			}

			if (found)
			{
				_debugLog.LogPluginMessage("Detected parent record field: " + parent_upload_field.FieldName, PluginDebugLevel.Debug);
			}

			return found;
        }

		/// <summary>
		/// Gets a RecordInfo object from the uploaded field value.
		/// The object can be determined via the Uri, Barcode or Number.
		/// </summary>
		/// <param name="field">The body of the upload field with data to determine the upload RecordInfo</param>
		/// <param name="parent_record">returns a parent RecordInfo object if one could be extracted from the field</param>
		/// <param name="error_message">an exception or error message</param>
		/// <returns>true on success, false otherwise</returns>
		private bool GetUploadParentRecord(UploadFieldInfo field, ref RecordInfo parent_record, ref string error_message)
		{
			bool result = true;
			parent_record = null;

			try
			{
				string id = "";
                bool is_uri = false;

				switch (field.FieldName)
				{
					case "Record":
					case "Record To Append To":
					case "Record To Prepend To":
					case "Record To Replace":
					case "Record To Rendition":
						_debugLog.LogPluginMessage(string.Format("Extracting record uri from field = {0}, value = {1}", field.FieldName, field.Value), PluginDebugLevel.Debug);
                        id = CommonFunctions.CalculateIfFieldValueIsNumericURI(field.Value, ref is_uri);
						break;

					case "Record Barcode":
					case "Container Barcode/Record Barcode":
					case "Record Barcode To Append To":
					case "Record Barcode To Prepend To":
					case "Record Barcode To Replace":
						string validate_error_message = "";
                        if (TrimBarcode_Class.Validate(field.Value, "R", CurrentDatabaseID, ref validate_error_message))
						{
							_debugLog.LogPluginMessage(string.Format("Extracting record uri from barcode field = {0}, value = {1}", field.FieldName, field.Value), PluginDebugLevel.Debug);
							int uri = TrimBarcode_Class.ExtractUri(field.Value);
							id = uri.ToString();
							is_uri = true;
						}
						else
						{
							error_message = "TRIM barcode validation failed - " + validate_error_message;
							result = false;
						}
						break;

					default:
						error_message = "GetUploadParentRecord Error: field is not supported";
						result = false;
						break;
				}

				if (result)
				{
					if (is_uri)
					{
						_debugLog.LogPluginMessage("Getting record info. Uri=" + id, PluginDebugLevel.Debug);
						// int.Parse throws on non-numeric text. That exception is caught below and
						// returned in error_message.
						parent_record = _trimProxy.GetRecordInfoByUri(int.Parse(id));
					}
					else
					{
						_debugLog.LogPluginMessage("Getting record info. Number=" + id, PluginDebugLevel.Debug);
						parent_record = _trimProxy.GetRecordInfoByNumber(id);
					}

					if (parent_record != null)
					{
						_debugLog.LogPluginMessage("Found record", PluginDebugLevel.Debug);
						result = true;
					}
					else
					{
						error_message = "Invalid TRIM Record Type Format, missing URI";
						result = false;
					}
				}
			}
			catch (Exception e)
			{
				error_message = "GetUploadParentRecord Exception: " + e.Message;
				result = false;
			}

			return result;
        }

		/// <summary>
		/// Prepends or appends the pages and renditions in the source file into the target file.
		/// </summary>
		/// <param name="source_file">Source file</param>
		/// <param name="target_file">The target file. This must be the exact same format as the source file.</param>
		/// <param name="prepend_pages">If true the pages will be prepended, otherwise they will be appended</param>
		/// <param name="error_message">An error message will be set if an error occured</param>
		/// <returns>True if successful, false otherwise</returns>
		private bool AppendPagesToDocument(string source_file, string target_file, bool prepend_pages, ref string error_message)
		{
			bool result = false;

			try
			{
				bool process_files = true;
				if (!CommonFunctions.FileHasExtension(target_file, "TIF") && !CommonFunctions.FileHasExtension(target_file, "PDF"))
				{
					error_message = "Append/Prepend functionality only supports TIF and PDF files.";
					process_files = false;
				}

				if (process_files)
				{
					// The extension comes from target_file with its dot removed, for example
					// "doc.pdf" gives "pdf", and the source file must then match it.
					string source_extension = Path.GetExtension(target_file).TrimStart(new char[] { '.' });
					_debugLog.LogPluginMessage("Existing document file type is " + source_extension.ToUpper(), PluginDebugLevel.Debug);

					if (!CommonFunctions.FileHasExtension(source_file, source_extension))
					{
						error_message = "Unable to Append/Prepend pages to existing document - file format does not match.";
						process_files = false;
					}
				}

				if (process_files && prepend_pages)
				{
					_debugLog.LogPluginMessage("Prepending pages to existing document", PluginDebugLevel.Debug);
					if (!_legacyPluginCode.AppendPagesToFile(source_file, target_file, true, ref error_message))
					{
						error_message = "Prepend pages to existing document failed - " + error_message;
						process_files = false;
					}
				}

				if (process_files && !prepend_pages)
				{
					_debugLog.LogPluginMessage("Appending pages to existing document", PluginDebugLevel.Debug);
					if (!_legacyPluginCode.AppendPagesToFile(source_file, target_file, false, ref error_message))
					{
						error_message = "Append pages to existing document failed - " + error_message;
						process_files = false;
					}
				}

				result = process_files;
			}
			catch (Exception e)
			{
				error_message = "AppendPagesToDocument Exception: " + e.Message;
				result = false;
			}

			return result;
		}

        /// <summary>
        /// Determine whether a field name exists in the Builtin Fields.
        /// </summary>
        /// <param name="upload_fields">The builtin fields</param>
        /// <param name="field_name">Field name to find</param>
        /// <returns>true if the field is builtin, false otherwise</returns>
        private static bool UploadTargetFieldExists(UploadTargetField[] upload_fields, string field_name)
        {
            if (upload_fields == null)
                return false;

            foreach (UploadTargetField field in upload_fields)
            {
                if (string.Compare(field.FieldName, field_name, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }


		/// <summary>
		/// Upload a document to to TRIM via the given upload field values.
		/// </summary>
		/// <param name="document_path">The document to upload</param>
		/// <param name="upload_settings">The trim upload settings</param>
		/// <param name="upload_fields">The upload fields collection</param>
		/// <returns>true if document uploaded, false otherwise</returns>
		public bool UploadDocument(string document_path, ITrimUploadSettings upload_settings, ref UploadTargetField[] upload_fields)
		{
			bool result = false;

			_lastRecordId = "";
			_lastRecordUri = 0;

			try
			{
				string container_record_type = upload_settings.ContainerRecordTypeName;
				bool create_missing_containers = upload_settings.CreateMissingContainers;
				bool document_attach = upload_settings.TrimAttachDocumentToRecord;

                // Mark as custom the fields when not builtin
                IUploadFieldDictionary fields = SettingsCode.ConvertUploadFields(upload_fields);
                for (int f = 0; f < fields.Count; f++)
                {
                    UploadFieldInfo field = fields[f];
                    // Any name outside the built-in template, such as one returned by
                    // GetCustomUploadFields, is marked as a user custom field for the proxy.
                    field.isUserCustom = !UploadTargetFieldExists(_uploadFields, field.FieldName);

                    // Replace any placeholders left in the field value at upload time
                    if (!string.IsNullOrEmpty(field.Value) && Regex.IsMatch(field.Value, @"<<[^>]+>>"))
                    {
                        _debugLog.LogPluginMessage("Replacing placeholder on upload field '" + field.FieldName + "'", PluginDebugLevel.FieldValue);

	                    field.Value = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, field.Value, "", "", _trimProxy.CurrentUserID);
                    }

                    // Writes the changed entry back into the dictionary, so the change is kept
                    // whether the indexer returns a copy or a reference.
                    fields[f] = field;
                }

				// 23.6.19 - added the option for upload to simply do mappings through but bypass the actual document upload functionality. This allows users running multiple connectors to not have to try and duplicate what the connector does (and not have to upload a dummy
				// file just to pass the values through).
				// Use cases: in scan time containerise and export and index format combined ordering processing multiple copies, then when the document is due to be batch added to TRIM
				// we could have errors if we're working with two connectors and we create the exported file then process the document with a connector which does not support what the export process
				// has changed.
				if (!upload_settings.BypassDocumentUpload)
				{
					string error_message = "";
					RecordInfo parent_record = null;
					bool upload_ok = true;

					UploadFieldInfo parent_field = new UploadFieldInfo();
					// When no parent field is found, parent_field keeps its default name, which
					// matches none of the branches below, so the plain upload runs.
					GetUploadParentRecordField(fields, ref parent_field);

                    bool process_document_upload = true; // handle append to/replace cases differently

					if (parent_field.FieldName == "Record To Replace" || parent_field.FieldName == "Record Barcode To Replace")
					{
						// Replace Version
						if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
							upload_ok = false;
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.FieldValue);
							// The fourth argument is true on this replace path and false on the
							// new-version path. parent_record is overwritten with the record the
							// proxy returns, and that record's number and URI are stored.
							upload_ok = _trimProxy.UploadRevision(document_path, fields, parent_record.Uri, true, container_record_type, create_missing_containers, out error_message, out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (!upload_ok)
							{
								_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
								_debugLog.LogUserErrorMessage(error_message);
							}
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Replace version completed", PluginDebugLevel.Debug);

							_lastRecordId = parent_record.Number;
							_lastRecordUri = parent_record.Uri;
						}

						result = upload_ok;
                        process_document_upload = false;
					}
					else if (parent_field.FieldName == "Record To Append To" || parent_field.FieldName == "Record Barcode To Append To")
					{
						// Append Pages
						string revision_file_path = "";
                        bool is_temp_file = true;

						if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
							upload_ok = false;
						}

                        // When the parent has no electronic document, there is nothing to merge.
                        // The new document itself becomes the revision file and is not deleted
                        // afterwards.
                        if (upload_ok && !parent_record.IsElectronic)
                        {
                            revision_file_path = document_path;
                            is_temp_file = false;
                        }
                        else if (upload_ok)
                        {
                            _debugLog.LogPluginMessage("Calling CheckOutDocument", PluginDebugLevel.FieldValue);
                            // Check-out writes the current document to a local path in
                            // revision_file_path. The new pages are merged into that file, which
                            // is then uploaded and deleted.
                            upload_ok = _trimProxy.CheckOutDocument(parent_record.Uri, ref revision_file_path, ref error_message);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (!upload_ok)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                            if (upload_ok)
                            {
                                _debugLog.LogPluginMessage("Calling AppendPagesToDocument", PluginDebugLevel.FieldValue);
                                // False means the new pages go after the existing ones.
                                if (!AppendPagesToDocument(document_path, revision_file_path, false, ref error_message))
                                {
                                    _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                                    _debugLog.LogUserErrorMessage(error_message);
                                    upload_ok = false;
                                }
                            }
                        }

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.FieldValue);
							upload_ok = _trimProxy.UploadRevision(revision_file_path, fields, parent_record.Uri, false, container_record_type, create_missing_containers, out error_message, out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

							if (!upload_ok)
							{
								_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
								_debugLog.LogUserErrorMessage(error_message);
							}
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Upload revision completed", PluginDebugLevel.Debug);

							_lastRecordId = parent_record.Number;
							_lastRecordUri = parent_record.Uri;
						}

                        // The checked-out file is deleted whether or not the upload succeeded.
                        if (is_temp_file && File.Exists(revision_file_path))
                        {
                            try
                            {
                                _debugLog.LogPluginMessage("Deleting temp file: " + revision_file_path, PluginDebugLevel.Debug);
					            File.Delete(revision_file_path);
                            }
                            catch (Exception)
                            {
                                // Failing to delete the temp file is not critical
                            }
                        }

						result = upload_ok;
                        process_document_upload = false;
					}
                    else if (parent_field.FieldName == "Record To Prepend To" || parent_field.FieldName == "Record Barcode To Prepend To")
                    {
                        // Prepend Pages
                        string revision_file_path = "";
                        bool is_temp_file = true;

                        if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                            _debugLog.LogUserErrorMessage(error_message);
                            upload_ok = false;
                        }

                        if (upload_ok && !parent_record.IsElectronic)
                        {
                            revision_file_path = document_path;
                            is_temp_file = false;
                        }
                        else if (upload_ok)
                        {
                            _debugLog.LogPluginMessage("Calling CheckOutDocument", PluginDebugLevel.FieldValue);
                            upload_ok = _trimProxy.CheckOutDocument(parent_record.Uri, ref revision_file_path, ref error_message);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (!upload_ok)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                                _debugLog.LogUserErrorMessage(error_message);
                            }

                            if (upload_ok)
                            {
                                _debugLog.LogPluginMessage("Calling AppendPagesToDocument", PluginDebugLevel.FieldValue);
                                // True means the new pages are placed before the existing ones.
                                if (!AppendPagesToDocument(document_path, revision_file_path, true, ref error_message))
                                {
                                    _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                                    _debugLog.LogUserErrorMessage(error_message);
                                    upload_ok = false;
                                }
                            }
                        }

                        if (upload_ok)
                        {
                            _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.FieldValue);
                            upload_ok = _trimProxy.UploadRevision(revision_file_path, fields, parent_record.Uri, false, container_record_type, create_missing_containers, out error_message, out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (!upload_ok)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                        }

                        if (upload_ok)
                        {
                            _debugLog.LogPluginMessage("Upload revision completed", PluginDebugLevel.Debug);

                            _lastRecordId = parent_record.Number;
                            _lastRecordUri = parent_record.Uri;
                        }

                        if (is_temp_file && File.Exists(revision_file_path))
                        {
                            try
                            {
                                _debugLog.LogPluginMessage("Deleting temp file: " + revision_file_path, PluginDebugLevel.Debug);
                                File.Delete(revision_file_path);
                            }
                            catch (Exception)
                            {
                                // Failing to delete the temp file is not critical
                            }
                        }

                        result = upload_ok;
                        process_document_upload = false;
                    }
					else if (parent_field.FieldName == "Record" || parent_field.FieldName == "Record Barcode")
					{
						// New Version
						if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
							upload_ok = false;
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.FieldValue);
							// Uploads the document as a new version of the record found from
							// "Record" or "Record Barcode".
							upload_ok = _trimProxy.UploadRevision(document_path, fields, parent_record.Uri, false, container_record_type, create_missing_containers, out error_message, out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (!upload_ok)
							{
								_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
								_debugLog.LogUserErrorMessage(error_message);
							}
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("New version completed", PluginDebugLevel.Debug);

							_lastRecordId = parent_record.Number;
							_lastRecordUri = parent_record.Uri;
						}

						result = upload_ok;
                        process_document_upload = false;
					}
					else if (parent_field.FieldName == "Container Barcode/Record Barcode")
					{
						// Only apply the container
						if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
							upload_ok = false;
						}

						// A container barcode leaves process_document_upload true, so the document
						// is uploaded later as a new record with all fields applied. A record
						// barcode is revised in place instead.
						if (upload_ok && parent_record.IsContainer)
						{
							// We have a container, proceed to pass through document and apply all the fields

                            process_document_upload = true;
						}
						else
						{
							// We have a non-container, just apply to container
							if (upload_ok)
							{
								_debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.FieldValue);
								// This is reached only when the lookup succeeded and the record is
								// not a container. A failed lookup also enters the else branch,
								// but it skips this call and returns false.
								upload_ok = _trimProxy.UploadRevision(document_path, fields, parent_record.Uri, true, container_record_type, create_missing_containers, out error_message, out parent_record);
                                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                                if (!upload_ok)
								{
									_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
									_debugLog.LogUserErrorMessage(error_message);
								}
							}

							if (upload_ok)
							{
								_debugLog.LogPluginMessage("New version completed", PluginDebugLevel.Debug);

								_lastRecordId = parent_record.Number;
								_lastRecordUri = parent_record.Uri;
							}

							result = upload_ok;
                            process_document_upload = false;
						}
					}

					// The document is attached as a rendition of the parent record instead of being uploaded as a new document
					if (parent_field.FieldName == "Record To Rendition")
                    {
                        process_document_upload = false;

						if (!GetUploadParentRecord(parent_field, ref parent_record, ref error_message))
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
							upload_ok = false;
						}

						string rendition_desc = "Rendition attached by PriraTor";
						// When the Rendition Description field is empty, the fixed default text is
						// used.
						if (!string.IsNullOrEmpty(fields["Rendition Description"].Value))
						{
							rendition_desc = fields["Rendition Description"].Value;
						}

						if (upload_ok)
						{
							_debugLog.LogPluginMessage("Preforming output method: Rendition", PluginDebugLevel.Debug);

							ApplyRecordNotesOptions notes_options = new ApplyRecordNotesOptions();

							if (!string.IsNullOrEmpty(document_path))
							{
								if (System.IO.File.Exists(document_path))
								{
									RecordInfo output_record;
									// A zero window handle and default note options are passed.
									// This path does not set the last record number or URI.
									if (_trimProxy.AttachRendition(new System.IntPtr(), document_path, parent_record.Uri, notes_options, rendition_desc, ref error_message, out output_record))
									{
										ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
										_debugLog.LogPluginMessage("Attach rendition completed", PluginDebugLevel.Debug);
									}
									else
									{
                                        ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
										upload_ok = false;
									}
								}
								else
								{
									_debugLog.LogPluginMessage("Upload Rendition Document Path was not valid", PluginDebugLevel.Error);
									upload_ok = false;
								}
							}
							else
							{
								_debugLog.LogPluginMessage("Upload Rendition Document Path was not provided", PluginDebugLevel.Error);
								upload_ok = false;
							}
						}
						result = upload_ok;
                    }

					// Runs when no parent field was found, and when the barcode field named a
					// container.
					if (process_document_upload)
					{
						_debugLog.LogPluginMessage("Calling UploadDocument", PluginDebugLevel.FieldValue);
						upload_ok = _trimProxy.UploadDocument(document_path, fields, container_record_type, create_missing_containers, document_attach, ref error_message, out parent_record);
						ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                        if (upload_ok)
						{
							_debugLog.LogPluginMessage("Upload document completed", PluginDebugLevel.Debug);

							_lastRecordId = parent_record.Number;
							_lastRecordUri = parent_record.Uri;
						}
						else
						{
							_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
							_debugLog.LogUserErrorMessage(error_message);
						}

						result = upload_ok;
					}
		        }
                else
                {
					// Bypass document upload be passing through to the containerisation only support for non container based index formats.
	                    
					bool upload_ok = true;

					string error_message = "";

					_debugLog.LogPluginMessage("Calling ApplyContainer", PluginDebugLevel.FieldValue);
					// With bypass on, only container lookup or creation runs from the mapped
					// fields. No document is sent, so the last record values stay empty.
					upload_ok = _trimProxy.GetOrCreateUploadContainer(fields, container_record_type, create_missing_containers, ref error_message);
					
					ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

					if (!upload_ok)
					{
						_debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);
                        _debugLog.LogUserErrorMessage(error_message);
                    }
           
					result = upload_ok;
                }
            }
			catch (Exception ex)
			{
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("UploadDocument", ex);
				result = false;
			}

		    return result;
        }
			
		/// <summary>
		/// Get the custom upload fields for a trim record type
		/// </summary>
		public bool GetCustomUploadFields(int parent_hwnd, ref UploadTargetField[] upload_fields, ref UploadTargetField[] custom_fields)
		{
            IUploadFieldDictionary converted_fields = SettingsCode.ConvertUploadFields(upload_fields);
			
            string record_type = converted_fields["Record Type"].Value;
	        FieldDefinitionInfo [] field_info = null;
	        bool found = _trimProxy.GetRecordTypeUserFields(new System.IntPtr(parent_hwnd), record_type, out field_info);
			ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

			if (field_info != null)
			{
				custom_fields = new UploadTargetField[field_info.Length];
				for(int i = 0; i < field_info.Length; i++)
				{
					FieldDefinitionInfo userfield = field_info[i];
					string field_type = "String";
					switch (userfield.FieldType)
					{
						case UserFieldTypes.String:
							field_type = "String";
							break;
						
                        case UserFieldTypes.Number:
							field_type = "Integer";
							break;
						
                        case UserFieldTypes.Boolean:
							field_type = "Boolean";
							break;
						
                        case UserFieldTypes.Date:
							field_type = "Date";
							break;
						
                        case UserFieldTypes.DateTime:
							field_type = "Date/Time";
							break;
						
                        case UserFieldTypes.Decimal:
							field_type = "Decimal";
							break;
						
                        case UserFieldTypes.Text:
							field_type = "Text";
							break;
						
                        case UserFieldTypes.Currency:
							field_type = "Currency";
							break;
                        case UserFieldTypes.Object:
                            field_type = "Location";
                            break;
					}
                    UploadTargetField field = new UploadTargetField();
                    field.FieldName = userfield.Name;
					field.FieldTypes = UploadFieldTypeNames.GetAllTypes();
                    field.SelectedType = field_type;
					field.SystemMaxLength = userfield.Length;
					field.UserMaxLengthDefault = userfield.Length;
					field.isCustomLookup = !string.IsNullOrEmpty(userfield.LookupSet);
					field.isUserCustom = true;
					custom_fields[i] = field;
				}
			}
			return found;
		}

		/// <summary>
		/// Disposes any TRIM proxy objects via the remoting client
		/// </summary>
		private void DisposeTrimProxy()
		{
			try
			{
				if (_trimProxy != null)
				{
					if (_trimProxy.IsConnected)
					{
						_trimProxy.Disconnect();
					}

					_debugLog.LogPluginMessage("Disposing TRIM proxy", PluginDebugLevel.Debug);
					_trimProxy = null;
					_remoteClient = null;
				}
			}
			catch
			{
				// drop the proxy even when the disconnect failed
				_trimProxy = null;
				_remoteClient = null;
			}
		}

        /// <summary>
        /// Answers host queries about the last output. Ids 0, 1 and 3 give the record number, 2
        /// gives a fixed label, 4 gives a record barcode built from the current database ID and
        /// last URI (this needs a proxy), and 5 gives the URI as text. Any other id leaves
        /// value_out unchanged, and the method always returns 1.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            switch (property_id)
            {
                case 0: value_out = _lastRecordId; break;
                case 1: value_out = _lastRecordId; break;
                case 2: value_out = "TRIM Record Number"; break;
                case 3: value_out = _lastRecordId; break;
                case 4: value_out = TrimBarcode_Class.EncodeValue("R", _trimProxy.CurrentDatabaseID, _lastRecordUri); break;
                case 5: value_out = _lastRecordUri.ToString(); break;
            }
            return 1;
        }

        /// <summary>
        /// Does nothing: the proxy and remoting client are not disconnected or released here.
        /// </summary>
        public void Dispose()
        {
        }
		#endregion
	}
}
