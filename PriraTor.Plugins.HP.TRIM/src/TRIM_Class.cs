/*
 * Connects a host application to HP TRIM through a COM-visible connector that hides which SDK
 * bitness is in use: an in-process TrimProxy_Class for 32-bit, or a remoting channel to a separate
 * 64-bit server process, both held in _trimProxy as ITrimProxy. GetDatabases and Connect create or
 * switch the proxy through InitialiseTrimProxy, while most other public methods expect _trimProxy
 * to be set already, call it directly, and then drain its queued log messages into the ILogging
 * object given to Initialise, which must be called before anything that logs. The browse methods
 * wrap the proxy's pickers and merge the user's choice into an existing field value.
 * UploadDocument routes a document to a new record, a new revision, or an append or prepend onto
 * an existing record, depending on which parent-record upload field carries a value. The
 * constructor builds the fixed list of built-in upload fields, and GetCustomUploadFields adds
 * entries for record-type user fields.
 */
#pragma warning disable 1591

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.HP.TRIM.Interfaces;
using PriraTor.Plugins.HP.TRIM.Remoting;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// HP TRIM Connector class.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8E0AE66D-E66C-4AB0-948E-3DE26E6B0A44")]
    public class TRIM_Class : ITrimConnector
    {
        ////////////////////////////////////////////////////////////////////////
        //
        // CONSTANTS
        //
        ////////////////////////////////////////////////////////////////////////
        private const string TRIM_SDK_KEY_PATH = @"TypeLib\{8A354540-6BCB-11D3-B273-00A0C9FC3DC0}";
        private const string QUERY_PLACEHOLDER_REGEX = @"<<TRIM:(\w+)=""([^""]+)"":Field=""([^""]+)"">>";

        ////////////////////////////////////////////////////////////////////////
        //
        // VARIABLES
        //
        ////////////////////////////////////////////////////////////////////////
        private readonly string[] FIELD_TYPES = UploadFieldTypeNames.GetAllTypes();
        /// <summary>
        /// Allowed type lists for the built-in fields: text fields accept only String, location
        /// fields accept Location or LocationBarcode, and date fields accept Date or DateTime.
        /// Fields given FIELD_TYPES instead accept every type that UploadFieldTypeNames.GetAllTypes
        /// returns.
        /// </summary>
        private readonly string[] STRING_UPLOAD_FIELD_TYPES = { UploadFieldTypeNames.Text.String };
        private readonly string[] INTEGER_UPLOAD_FIELD_TYPES = { UploadFieldTypeNames.Numeric.Integer };
        private readonly string[] DATE_UPLOAD_FIELD_TYPES = { UploadFieldTypeNames.Date.Date, UploadFieldTypeNames.Date.DateTime };
        private readonly string[] LOCATION_UPLOAD_FIELD_TYPES = { UploadFieldTypeNames.Location.Location, UploadFieldTypeNames.Location.LocationBarcode };
        /// <summary>
        /// Helper whose CreateField and AddField calls build the built-in field list in the
        /// constructor.
        /// </summary>
        private Helper _helper = new Helper();

        /// <summary>
        /// Manages the separate 64-bit server process and the channel to it. It is created lazily
        /// by InitialiseTrimProxy64Bit and cleared by DisposeTrimProxy, so it is null until the
        /// first 64-bit initialisation and again after a dispose.
        /// </summary>
        private RemotingClient _remoteClient = null;
        /// <summary>
        /// Host-provided helper that is passed on to the forms and to placeholder replacement, and
        /// that performs the page merge in AppendPagesToDocument. Only Initialise sets it.
        /// </summary>
        private ILegacyPluginCode _legacyPluginCode = null;
        /// <summary>
        /// Logger used by almost every method, including the private bitness check and the proxy
        /// set-up. It stays null until Initialise runs, so Initialise has to come before any other
        /// call that logs.
        /// </summary>
        private ILogging _debugLog = null;

        /// <summary>
        /// Built-in upload fields, filled once by the constructor. GetBuiltinUploadFields hands
        /// this array out, and UploadDocument compares field names against it to tell built-in
        /// fields from user-defined ones.
        /// </summary>
        private UploadTargetField[] _uploadFields = null;
        /// <summary>
        /// The active proxy: either an in-process TrimProxy_Class (32-bit) or the remoting client's
        /// channel (64-bit). Other methods tell the two apart with 'is TrimProxy_Class' and treat
        /// anything else as the 64-bit channel.
        /// </summary>
        private ITrimProxy _trimProxy = null;

        // default constructor, required for public APIs
        public TRIM_Class()
        {
            // Starts as an empty array so AddField has something to grow. AddField receives the
            // array by ref, so each call may replace _uploadFields with a new, larger array.
            _uploadFields = new UploadTargetField[0];

            // create upload fields
            UploadTargetField uploadTargetFields;

            // The readonly type arrays can be passed by ref here only because this is the
            // constructor. C# rejects a ref to a readonly field anywhere else, so moving this
            // field set-up into an ordinary method would not compile.
            uploadTargetFields = this._helper.CreateField("Title", "", false, ref STRING_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Text.String, false, true, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Title (Structured Part)", "", false, ref STRING_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            // Record Type is the only built-in field created with a non-empty default, 'Document',
            // and with true as its third argument. BrowseUploadField and GetCustomUploadFields
            // both read a field of this name to find the record type whose user fields apply.
            uploadTargetFields = this._helper.CreateField("Record Type", "Document", true, ref STRING_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Text.String, true, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            // Location fields get the narrower location type list, so a mapping can choose only
            // Location or LocationBarcode. Each of them starts with Location selected.
            uploadTargetFields = this._helper.CreateField("AddresseeLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Alternative Container", "", false, ref STRING_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("AuthorLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            // Classification and the container, record and security fields below take the full
            // FIELD_TYPES list, with String as their starting selection.
            uploadTargetFields = this._helper.CreateField("Classification", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("ClientLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container Barcode", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container Barcode/Record Barcode", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container Retention Schedule", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container New", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container New Access Controls", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container New Classification", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container New Field", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Container New Retention Schedule", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("CurrentLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            // Date fields start as DateTime, and their only other allowed type is Date.
            uploadTargetFields = this._helper.CreateField("Date Created", "", false, ref DATE_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Date.DateTime, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Date Due", "", false, ref DATE_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Date.DateTime, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("External ID", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            // Enclosed is offered every field type like its neighbours but starts as Boolean,
            // whereas the other FIELD_TYPES entries start as String.
            uploadTargetFields = this._helper.CreateField("Enclosed", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Logical.Boolean, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Finalise Record", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("HomeLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Notes", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Notes With User Stamp", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("OwnerLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("OtherLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("PrimaryContactLoc", "", false, ref LOCATION_UPLOAD_FIELD_TYPES, UploadFieldTypeNames.Location.Location, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Number Pattern", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Access Controls", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Action", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode To Append To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode To Prepend To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode Is Redaction Of", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode Is Related To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Barcode To Replace", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Is Redaction Of", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record Is Related To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record To Append To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record To Prepend To", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Record To Replace", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, false);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Retention Schedule", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Security Caveat", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Security Level", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);

            uploadTargetFields = this._helper.CreateField("Workflow Template", "", false, ref FIELD_TYPES, UploadFieldTypeNames.Text.String, false, false, 0, 0, true);
            this._helper.AddField(ref this._uploadFields, ref uploadTargetFields);
        }
        #region ITrimConnector Implementation

        /// <summary>
        /// Reports whether the TRIM SDK type library is registered by testing for the
        /// TRIM_SDK_KEY_PATH key under HKEY_CLASSES_ROOT. It never writes error_message, so the
        /// caller gets back whatever it passed in.
        /// </summary>
        public bool IsClientInstalled(ref string error_message)
        {
            // A RegistryKey wraps a native handle. The using block closes that handle even though
            // only the null test is needed.
            using (RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(TRIM_SDK_KEY_PATH))
            {
                return regKey != null;
            }
        }

        /// <summary>
        /// Check registry to determine if the Win64 SDK is installed.
        /// </summary>
        private bool Use64bitAPI()
        {
            // early exit on 32bit OS
            if (Environment.Is64BitOperatingSystem == false)
            {
                // On a 32-bit OS the 32-bit SDK is chosen without reading the registry at all.
                _debugLog.LogPluginMessage("Detected 32bit OS. Using TRIM x86 SDK", PluginDebugLevel.Verbose);
                return false;
            }

            // check the registry for the SDK type library keys
            using (RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(TRIM_SDK_KEY_PATH))

            if (regKey != null)
            {
                // Only the first subkey under the type library key is inspected. With several
                // subkeys, whichever one GetSubKeyNames lists first decides. A missing key or a
                // key with no subkeys falls through to false without logging anything.
                var subkey_names = regKey.GetSubKeyNames();

                if (subkey_names.Length > 0)
                {
                    // Decision table for that subkey. If win64 is present and win32 absent, the
                    // result is true. If both are present, the result is false, so the 32-bit SDK
                    // wins. If only win32 is present, the result is false. If neither is present,
                    // the result is false with a critical log entry.
                    using (var x64_key = regKey.OpenSubKey(subkey_names[0] + "\\0\\win64"))

                    if (x64_key != null)
                    {
                        using (var x32_key = regKey.OpenSubKey(subkey_names[0] + "\\0\\win32"))

                        if (x32_key == null)
                        {
                            _debugLog.LogPluginMessage("Detected Win64 key but no Win32 key. Using TRIM x64 SDK", PluginDebugLevel.Verbose);

                            // detected Win64 key only, so, use 64bit TRIM SDK
                            return true;
                        }
                        else
                        {
                            _debugLog.LogPluginMessage("Detected Win64 key and Win32 key. Using TRIM x86 SDK", PluginDebugLevel.Verbose);
                        }
                    }
                    else
                    {
                        using (var x32_key = regKey.OpenSubKey(subkey_names[0] + "\\0\\win32"))

                        // detected Win32 key only, so, use 32 bit TRIM SDK
                        if (x32_key != null)
                        {
                            _debugLog.LogPluginMessage("Detected Win32 key only. Using TRIM x86 SDK", PluginDebugLevel.Verbose);
                        }
                        else
                        {
                            _debugLog.LogPluginMessage("Could not find Win64 or Win32 key. Is the TRIM SDK installed?", PluginDebugLevel.Critical);
                        }
                    }
                }
            }
            // Every path that does not explicitly pick the 64-bit SDK ends here, so false is the
            // fallback for missing keys and for the case where both platforms are registered.
            return false;
        }

        /// <summary>
        /// Stores the logger and the host helper for later calls. It opens no proxy or connection;
        /// that first happens in GetDatabases or Connect.
        /// </summary>
        public void Initialise(ILogging debug_log, ILegacyPluginCode legacy_plugin_code)
        {
            _debugLog = debug_log;
            _legacyPluginCode = legacy_plugin_code;
        }

        /// <summary>
        /// Makes _trimProxy match the requested bitness and returns false instead of throwing when
        /// creation fails. When the current proxy is of the other kind, it is disposed (and
        /// disconnected) first, so switching bitness drops any open session; a proxy that already
        /// matches is reused. On a fresh instance _trimProxy is null and 'null is TrimProxy_Class'
        /// is false, so the 32-bit branches call DisposeTrimProxy, which does nothing for a null
        /// proxy.
        /// </summary>
        private bool InitialiseTrimProxy(TrimSdkBitnesses sdk_bitness)
        {
            bool success = true;

            try
            {
                switch (sdk_bitness)
                {
                    case TrimSdkBitnesses.AutoDetect:
                        {
                            // AutoDetect re-reads the registry on every call, so repeated calls
                            // can choose a different bitness if the SDK registration changes in
                            // between.
                            if (Use64bitAPI())
                            {
                                // dispose 32bit proxy if required
                                if (_trimProxy is TrimProxy_Class)
                                {
                                    DisposeTrimProxy();
                                }

                                // initialise 64bit proxy
                                success = InitialiseTrimProxy64Bit();
                            }
                            else
                            {
                                // dispose 64bit proxy if required
                                if (!(_trimProxy is TrimProxy_Class))
                                {
                                    DisposeTrimProxy();
                                }

                                // initialise 32bit proxy
                                success = InitialiseTrimProxy32Bit();
                            }
                            break;
                        }
                    // The forced modes skip the registry check entirely and only compare the
                    // proxy's kind with the requested one.
                    case TrimSdkBitnesses.Force32Bit:
                        {
                            // dispose 64bit proxy if required
                            if (!(_trimProxy is TrimProxy_Class))
                            {
                                DisposeTrimProxy();
                            }

                            // initialise 32bit proxy
                            success = InitialiseTrimProxy32Bit();
                            break;
                        }
                    case TrimSdkBitnesses.Force64Bit:
                        {
                            // dispose 32bit proxy if required
                            if (_trimProxy is TrimProxy_Class)
                            {
                                DisposeTrimProxy();
                            }

                            // initialise 64bit proxy
                            success = InitialiseTrimProxy64Bit();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the proxy, starting the server or opening the
                // channel ends up here and becomes a false result. The message is logged at Error
                // level and the stack trace at Warning.
                _debugLog.LogPluginMessage(ex.Message, PluginDebugLevel.Error);
                _debugLog.LogPluginMessage(ex.StackTrace, PluginDebugLevel.Warning);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Creates the in-process proxy only when none exists; an existing one is kept. The result
        /// is always true, because a failure surfaces as an exception that InitialiseTrimProxy
        /// catches.
        /// </summary>
        private bool InitialiseTrimProxy32Bit()
        {
            bool success = true;

            if (_trimProxy == null)
            {
                _debugLog.LogPluginMessage("Initialising TRIM proxy (32-bit)", PluginDebugLevel.Informational);
                _trimProxy = new TrimProxy_Class();
                // Forwards whatever the new proxy has already queued into the host log.
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            }

            return success;
        }

        /// <summary>
        /// Brings up the 64-bit path in three steps: create the RemotingClient, start the server
        /// process if it is not running, and open the channel if it is not open. Each step is
        /// skipped when its state already holds, so a repeat call only pays for the status checks.
        /// </summary>
        private bool InitialiseTrimProxy64Bit()
        {
            bool success = true;

            // create remoting client if not already created
            if (_remoteClient == null)
            {
                _debugLog.LogPluginMessage("Initialising remoting client manager", PluginDebugLevel.Informational);
                _remoteClient = new RemotingClient(_debugLog);
            }

            // start host if required
            if (_remoteClient.ServerIsRunning() == false)
            {
                _debugLog.LogPluginMessage("Starting 64-bit server process", PluginDebugLevel.Informational);
                _remoteClient.StartServer();
            }

            // open channel if required
            if (_remoteClient.IsChannelOpen() == false)
            {
                // OpenChannel is given 60, and its result becomes this method's result. _trimProxy
                // takes ClientChannel even when opening failed, and log messages are drained only
                // when it succeeded. When the channel is already open, _trimProxy is left
                // unchanged and the result is true.
                _debugLog.LogPluginMessage("Initialising TRIM proxy (64-bit)", PluginDebugLevel.Informational);

                // open channel around 64-bit proxy
                success = _remoteClient.OpenChannel(60);

                // fetch resultant channel by default
                _trimProxy = _remoteClient.ClientChannel;

                if (success)
                {
                    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                }
            }

            return success;
        }

        /// <summary>
        /// Transfers messages from the proxy to the specified logger object.
        /// </summary>
        /// <param name="debug_log">Logger object to write messages to.</param>
        /// <param name="trim_proxy">TRIM proxy object to extract messages from.</param>
        internal static void ProcessTrimProxyLogMessages(ILogging debug_log, ITrimProxy trim_proxy)
        {
            try
            {
                // Pulls the proxy's queued messages and maps each proxy LogLevel onto the host's
                // level. Information becomes Informational and Debugging becomes Debug; the other
                // names carry over directly.
                MessageInfo[] messages = trim_proxy.GetQueuedLogMessages();

                if (messages != null && messages.Length > 0)
                {
                    foreach (MessageInfo msg in messages)
                    {
                        switch (msg.LogLevel)
                        {
                            case LogLevel.Critical:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Critical);
                                    break;
                                }
                            case LogLevel.Verbose:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Verbose);
                                    break;
                                }

                            case LogLevel.Information:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Informational);
                                    break;
                                }

                            case LogLevel.Debugging:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Debug);
                                    break;
                                }

                            // User errors go to LogUserErrorMessage instead of the plugin log.
                            // UploadDocument uses the same call for the failures it reports to the
                            // host.
                            case LogLevel.UserError:
                                {
                                    debug_log.LogUserErrorMessage(msg.LogMessage);
                                    break;
                                }

                            case LogLevel.Warning:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Warning);
                                    break;
                                }

                            case LogLevel.Error:
                                {
                                    debug_log.LogPluginMessage(msg.LogMessage, PluginDebugLevel.Error);
                                    break;
                                }
                            // Levels without a mapping are dropped without any log entry.
                            default:
                                {
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from a null proxy, from the fetch or from forwarding is caught and
                // logged here instead of escaping. This lets the callers' own catch blocks call
                // this method.
                debug_log.LogPluginMessage("ProcessTrimProxyLogMessages Ex: " + ex.Message, PluginDebugLevel.Error);
            }
        }

        /// <summary>
        /// Shared error logging for the public methods: the message, prefixed with the procedure
        /// name, at Error level, and the stack trace at Verbose.
        /// </summary>
        private void DebugError(string procedure_name, Exception ex)
        {
            _debugLog.LogPluginMessage(procedure_name + ": " + ex.Message, PluginDebugLevel.Error);
            _debugLog.LogPluginMessage(ex.StackTrace, PluginDebugLevel.Verbose);
        }

        /// <summary>
        /// Shows the record action picker modally over the host window and returns the string it
        /// produces. An exception is logged and yields an empty string, which the browse methods
        /// then write into the field value like any other empty result.
        /// </summary>
        private string ShowRecordActionForm(int parent_hwnd, ITrimJobSettings job_settings)
        {
            string record_action = "";

            try
            {
                using (var form = new RecordAction_Form())
                {
                    // The host passes its window handle as an int, so it is wrapped in an IntPtr
                    // to parent the dialog; the other methods do the same.
                    IntPtr parent = new IntPtr(parent_hwnd);
                    record_action = form.ShowDialog(parent, job_settings, _debugLog, _legacyPluginCode, _trimProxy);
                }
            }
            catch (Exception ex)
            {
                DebugError("ShowRecordActionForm", ex);
            }

            return record_action;
        }

        /// <summary>
        /// Files one document either directly as a new record (when ForceNewRecord is set) or
        /// through the interactive profile form. The new record's number and URI come back through
        /// the ref parameters. Both outputs are cleared first, so on failure, cancel or exception
        /// the caller gets empty strings, not stale values.
        /// </summary>
        public bool OutputDocument(int parent_hwnd, ITrimJobSettings job_settings, string document_path, bool galvelor_ocr_performed, string galvelor_ocr_text, ref string record_id, ref string record_uri)
        {
            bool success = false;

            // Init our output fields
            record_id = "";
            record_uri = "";

            try
            {
                if (job_settings.ForceNewRecord)
                {
                    RecordInfo record = null;
                    string error_message = "";
                    bool do_create_record = true;
                    ActionResult result = ActionResult.Cancel;
                    CreateRecordOptions create_record_opts = SettingsCode.GetCreateRecordOptions(job_settings, 0, default(RelationshipType), galvelor_ocr_performed, galvelor_ocr_text);

                    // prompt user for record type
                    if (String.IsNullOrEmpty(create_record_opts.RecordType))
                    {
                        // When the options carry no record type, the user picks one. Cancelling
                        // that picker leaves result at Cancel and skips CreateRecord altogether.
                        _debugLog.LogPluginMessage("Prompting user for record type", PluginDebugLevel.Informational);
                        RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(new IntPtr(parent_hwnd));

                        if (record_type != null)
                        {
                            _debugLog.LogPluginMessage("User select record type: " + record_type.Name, PluginDebugLevel.Informational);
                            create_record_opts.RecordType = record_type.Name;
                        }
                        else
                        {
                            _debugLog.LogPluginMessage("User cancelled browse record types", PluginDebugLevel.Warning);
                            result = ActionResult.Cancel;
                            do_create_record = false;
                        }
                    }

                    // Title placeholders are resolved only after the record type is settled,
                    // because the chosen record type is one of the values passed to
                    // ReplacePlaceholders, together with the default container and the current
                    // user ID.
                    if (do_create_record == true)
                    {
                        // Replace placeholders in the default record title
                        create_record_opts.DefaultTitle = SettingsCode.ReplacePlaceholders(
                            _debugLog, _legacyPluginCode,
                            create_record_opts.DefaultTitle,
                            create_record_opts.DefaultContainer, create_record_opts.RecordType,
                            _trimProxy.CurrentUserID);

                        _debugLog.LogPluginMessage("Force new record is enabled, executing CreateRecord", PluginDebugLevel.Informational);
                        // error_message receives the proxy's text for the Error case below, and
                        // record is read only when the result is OK.
                        result = _trimProxy.CreateRecord(
                                new IntPtr(parent_hwnd),
                                document_path,
                                create_record_opts,
                                ref error_message,
                                out record);
                        _debugLog.LogPluginMessage("CreateRecord returned code: " + result.ToString(), PluginDebugLevel.Informational);
                    }

                    // check result
                    switch (result)
                    {
                        // Only Error is shown in a message box; a cancel is just logged. Any
                        // ActionResult not listed here leaves success false.
                        case ActionResult.Error:
                            _debugLog.LogPluginMessage("Create record failed - " + error_message, PluginDebugLevel.Error);
                            MessageBox.Show("Create record failed - " + error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            success = false;
                            break;
                        case ActionResult.Cancel:
                            _debugLog.LogPluginMessage("Create record cancelled", PluginDebugLevel.Informational);
                            success = false;
                            break;
                        // record is dereferenced only here, so this branch relies on CreateRecord
                        // returning a record whenever it reports OK.
                        case ActionResult.OK:
                            _debugLog.LogPluginMessage("Create record completed", PluginDebugLevel.Informational);
                            record_id = record.Number;
                            record_uri = record.Uri.ToString();
                            success = true;
                            break;
                    }
                }
                else
                {
                    // Profile form path: the form gets the logger, proxy and host helper before
                    // ShowDialog. Its profiled record ID and URI are copied out only when the
                    // dialog reports success.
                    using (var form = new Profile_Form())
                    {
                        form.Initialise(_debugLog, _trimProxy, _legacyPluginCode);
                        success = form.ShowDialog(new IntPtr(parent_hwnd), job_settings, document_path, galvelor_ocr_performed, galvelor_ocr_text);

                        if (success)
                        {
                            record_id = form.ProfiledRecordId;
                            record_uri = form.ProfiledRecordUri;
                        }
                    }
                }

                // The record ID and URI are logged only on success; failures were already logged
                // by the branch that produced them.
                if (success)
                {
                    _debugLog.LogPluginMessage("OutputDocument success", PluginDebugLevel.Informational);
                    _debugLog.LogPluginMessage(String.Format("RecordId={0} RecordUri={1}", record_id, record_uri), PluginDebugLevel.Informational);
                }
            }
            catch (Exception ex)
            {
                DebugError("ShowProfileForm", ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Runs the import dialog modally. import_file_path is passed straight through by ref, so
        /// whatever the form writes there reaches the caller. An exception is logged and returns
        /// false.
        /// </summary>
        public bool ImportDocument(int parent_hwnd, ITrimJobSettings job_settings, ref string import_file_path)
        {
            bool success = false;

            try
            {
                using (var import_form = new Import_Form())
                {
                    IntPtr parent = new IntPtr(parent_hwnd);
                    success = import_form.ShowDialog(parent, job_settings, _debugLog, _legacyPluginCode, _trimProxy, ref import_file_path);
                }
            }
            catch (Exception ex)
            {
                DebugError("ImportDocument", ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Lets the user pick a value for a KFI field with the picker chosen by
        /// field_settings.BrowseType, then merges the pick into field_value. If both the pick and
        /// the existing value are non-empty and the browse type allows several values, the user
        /// chooses Append (joined with '|||'), Overwrite, or Cancel, which keeps the old value. In
        /// every other case field_value is replaced by the pick, so an empty pick clears it.
        /// Example: existing 'R1' plus picked 'R2' with Append gives 'R1|||R2'.
        /// </summary>
        public bool BrowseKfiField(int parent_hwnd, ITrimJobSettings job_settings, ITrimKfiFieldSettings field_settings, ref string field_value)
        {
            bool success = false;

            try
            {
                _debugLog.LogPluginMessage("Preforming KFI Field Lookup for Type: " + field_settings.BrowseType, PluginDebugLevel.Informational);
                // All settings are read up front. The location status flags feed only the
                // Locations picker, the saved search name feeds the two query-based pickers, and
                // the lookup query and result format feed only ExecuteObjectQuery.
                TrimFieldBrowseTypes type = field_settings.BrowseType;
                bool location_active = field_settings.LocationStatusActive;
                bool location_inactive = field_settings.LocationStatusInactive;
                bool location_internal = field_settings.LocationStatusInternal;
                bool location_external = field_settings.LocationStatusExternal;
                string lookup_set_name = field_settings.LookupSetName;
                string search_name = field_settings.SavedSearchName;
                string lookup_query = field_settings.ObjectLookupQuery;
                string result_format = field_settings.QueryResultFormat;

                // hasDefault decides whether an existing value may be appended to, and defaultDesc
                // is the prompt shown in that case. Browse types that leave hasDefault false
                // always overwrite.
                bool hasDefault = false;
                string defaultDesc = "";
                string result = "";

                switch (type)
                {
                    case TrimFieldBrowseTypes.Classifications:
                        IClassificationInfo classification = _trimProxy.BrowseClassifications(new IntPtr(parent_hwnd));

                        if (classification != null)
                        {
                            result = classification.Title;
                        }
                        break;
                    case TrimFieldBrowseTypes.Containers:
                        RecordInfo container = _trimProxy.BrowseContainers(new IntPtr(parent_hwnd));

                        if (container != null)
                        {
                            result = container.Number;
                        }

                        defaultDesc = "Existing Container Value Detected";
                        // The container and record-query pickers allow appending only when the
                        // field is configured for multiple selection. Locations, Records,
                        // RecordActions and SecurityCaveats always allow it.
                        hasDefault = field_settings.AllowMultiSelect;
                        break;
                    case TrimFieldBrowseTypes.ContainersByClassification:
                        RecordInfo container_by_class = _trimProxy.BrowseContainersByClassification(new IntPtr(parent_hwnd));

                        if (container_by_class != null)
                        {
                            result = container_by_class.Number;
                        }

                        defaultDesc = "Existing Container Value Detected";
                        hasDefault = field_settings.AllowMultiSelect;
                        break;
                    case TrimFieldBrowseTypes.ContainersByQuery:
                        RecordInfo container_by_query = _trimProxy.BrowseContainersByQuery(search_name, new IntPtr(parent_hwnd));

                        if (container_by_query != null)
                        {
                            result = container_by_query.Number;
                        }

                        defaultDesc = "Existing Container Value Detected";
                        hasDefault = field_settings.AllowMultiSelect;
                        break;
                    case TrimFieldBrowseTypes.RecordsByQuery:
                        RecordInfo record_by_query = _trimProxy.BrowseRecordsByQuery(search_name, new IntPtr(parent_hwnd));

                        if (record_by_query != null)
                        {
                            result = record_by_query.Number;
                        }

                        defaultDesc = "Existing Record Value Detected";
                        hasDefault = field_settings.AllowMultiSelect;
                        break;
                    case TrimFieldBrowseTypes.Locations:

                        ILocationInfo location = _trimProxy.BrowseLocations(location_active, location_inactive, location_internal, location_external, new IntPtr(parent_hwnd));

                        if (location != null)
                        {
                            result = CommonFunctions.GetLocationString(location);
                        }

                        defaultDesc = "Existing Location Value Detected";
                        hasDefault = true; // Location type fields are always multiselect fields
                        break;
                    case TrimFieldBrowseTypes.LookupSet:
                        // Lookup set items come back directly as a string. hasDefault stays false,
                        // so any existing value is overwritten.
                        result = _trimProxy.BrowseLookupSetItems(lookup_set_name, new IntPtr(parent_hwnd));
                        break;
                    case TrimFieldBrowseTypes.RecordActions:
                        // The record action form receives the job settings here, whereas
                        // BrowseUploadField opens the same form with null settings.
                        result = ShowRecordActionForm(parent_hwnd, job_settings);
                        defaultDesc = "Existing Record Action Value Detected";
                        hasDefault = true; // Record Action type fields are always multiselect fields
                        break;
                    case TrimFieldBrowseTypes.Records:
                        RecordInfo record = _trimProxy.BrowseRecords("", new IntPtr(parent_hwnd));

                        if (record != null)
                        {
                            result = record.Number;
                        }

                        defaultDesc = "Existing Record Value Detected";
                        hasDefault = true; // Record type fields are always multiselect fields
                        break;
                    case TrimFieldBrowseTypes.RecordTypes:
                        RecordTypeInfo record_type = _trimProxy.BrowseRecordTypes(new IntPtr(parent_hwnd));

                        if (record_type != null)
                        {
                            result = record_type.Name;
                        }
                        break;
                    case TrimFieldBrowseTypes.RetentionSchedules:
                        IScheduleInfo schedule = _trimProxy.BrowseRetentionSchedules(new IntPtr(parent_hwnd));

                        if (schedule != null)
                        {
                            result = schedule.Name;
                        }
                        break;
                    case TrimFieldBrowseTypes.SecurityCaveats:
                        // All chosen caveats are joined into one string, so the pick is a single
                        // value that can be appended to an existing one like any other.
                        ISecurityCaveatInfo[] caveats = _trimProxy.BrowseSecurityCaveats(new IntPtr(parent_hwnd));
                        result = CommonFunctions.JoinSecurityCaveats(caveats);
                        defaultDesc = "Existing Security Caveats Detected";
                        hasDefault = true;
                        break;
                    case TrimFieldBrowseTypes.SecurityLevels:
                        ISecurityLevelInfo security_level = _trimProxy.BrowseSecurityLevels(new IntPtr(parent_hwnd));

                        if (security_level != null)
                        {
                            result = security_level.Name;
                        }
                        break;
                    case TrimFieldBrowseTypes.WorkflowTemplates:
                        IWorkflowTemplateInfo worfklow_template = _trimProxy.BrowseWorkflowTemplates(new IntPtr(parent_hwnd));

                        if (worfklow_template != null)
                        {
                            result = worfklow_template.Name;
                        }
                        break;
                    case TrimFieldBrowseTypes.ContainerRecordUI:
                        RecordInfo container_record_ui = _trimProxy.BrowseContainerRecordUI(new IntPtr(parent_hwnd));

                        if (container_record_ui != null)
                        {
                            result = container_record_ui.Number;
                        }
                        break;
                    // Runs a text query instead of showing a picker. A malformed query makes
                    // ExecuteLookupQuery throw; the catch below logs it, the method returns false,
                    // and field_value stays unchanged.
                    case TrimFieldBrowseTypes.ExecuteObjectQuery:
                        result = ExecuteLookupQuery(lookup_query, result_format);
                        break;
                }

                // Returns focus to the host window after the picker closes, before the merge
                // dialog may appear.
                Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

                if (!String.IsNullOrEmpty(result) &&
                    !String.IsNullOrEmpty(field_value))
                {
                    if (hasDefault)
                    {
                        var customMsgDialog = new CustomMessageBox_Dialog();

                        int option = customMsgDialog.ShowCustomMessageBoxDialog(
                            new IntPtr(parent_hwnd),
                            defaultDesc,
                            "&Append To",
                            "&Overwrite",
                            "&Cancel");

                        // 1 appends with the '|||' separator, 2 overwrites, and 3 keeps the
                        // existing value. Any other return value also leaves field_value as it
                        // was.
                        switch (option)
                        {
                            case 1:
                                // append
                                field_value = field_value + "|||" + result;
                                break;
                            case 2:
                                // overwrite
                                field_value = result;
                                break;
                            case 3:
                                // cancel, keep the existing value
                                break;
                        }
                    }
                    else
                    {
                        field_value = result;
                    }
                }
                else
                {
                    field_value = result;
                }

                // Drains messages left by the picker calls. The true result only means no
                // exception occurred, so a cancelled picker also returns true, with field_value
                // cleared.
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                success = true;
            }
            catch (Exception ex)
            {
                // Messages are drained before the error is logged, so the proxy's own entries come
                // before the exception in the log.
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("BrowseKfiField", ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Turns a slash-separated query of the form Type/Field/Value[/Field/Value...] into a proxy
        /// search and returns the result as one line. A literal slash is written as '~/': the code
        /// rewrites '~/' to '~', splits on '/', then turns every '~' back into '/'. Example:
        /// 'Record/Title/A~/B' becomes 'Record/Title/A~B', splits into 3 parts, and searches Record
        /// for Title = 'A/B'. A bare '~' in the query also ends up as '/'.
        /// </summary>
        private string ExecuteLookupQuery(string lookup_query, string result_format)
        {
            _debugLog.LogPluginMessage("Parsing lookup query", PluginDebugLevel.Informational);

            // convert ~/ to just ~
            lookup_query = lookup_query.Replace("~/", "~");

            // split at remaining forward slashes
            string[] split = lookup_query.Split('/');

            // Fewer than three parts cannot hold a type plus one field/value pair, so
            // 'Record/Title' fails here.
            if (ArrayCode.Length(split) < 3)
            {
                throw new Exception("Object lookup query must be formatted as {ObjectType}/{SearchField}/{SearchValue}");
            }

            // An even part count means a field without a value: 'Record/Title/A/Number' has 4
            // parts and is rejected, while 5 parts give two pairs. With an odd count, split[i + 1]
            // in the loop below is always in range.
            if (ArrayCode.Length(split) % 2 == 0)
            {
                // we need an odd amount of parts, first is the type followed by field/search value pairs
                throw new Exception("Object lookup query has invalid number of search field and value pairs");
            }

            // replace the ~'s in the type
            string type = split[0].Replace('~', '/');

            // create our fields list
            var fields = new List<Tuple<string, string>>();
            for (int i = 1; i < ArrayCode.Length(split); i += 2)
            {
                string field = split[i].Replace("~", "/");
                // Each value goes through placeholder replacement with empty container, record
                // type and user ID arguments, unlike OutputDocument, which passes its default
                // container, record type and current user ID.
                string field_value = split[i + 1].Replace("~", "/");

                // replace placeholders
                field_value = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode,
                    field_value, "", "", "");

                // special cases, a location search by URI
                if (type.ToUpper() == "LOCATION" && field.ToUpper() == "URI")
                {
                    // we need to convert this to a URI
                    field_value = CommonFunctions.GetUriFromLocationString(field_value).ToString();
                }

                // For a Location search on the Uri field (both compared after ToUpper), the value
                // was converted above from a location string into its URI text before being stored
                // here.
                fields.Add(new Tuple<string, string>(field, field_value));
            }

            // The proxy receives the type, the field/value pairs in query order, and the result
            // format. In its result every CR, LF and tab becomes one space, so 'A\r\nB' turns into
            // 'A  B', and a null result becomes an empty string.
            var result = _trimProxy.SearchForObjectValue(type, fields, result_format);
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            // strip out any newlines or tabs (in case this is used for a field value)
            result = Regex.Replace(result ?? "", @"[\r\n\t]", " ");

            return result;
        }

        /// <summary>
        /// Browse counterpart for upload field mappings: picks a value for a named built-in field,
        /// or for a record-type user field backed by a lookup set, and merges it into field_value.
        /// It differs from BrowseKfiField in two ways: the merge dialog's Cancel clears field_value
        /// instead of keeping it, and the fields that may be appended to are fixed by name rather
        /// than by settings. upload_fields is only read here.
        /// </summary>
        public bool BrowseUploadField(int parent_hwnd, string field_name, ref string field_value, ref UploadTargetField[] upload_fields)
        {
            bool success = false;

            try
            {
                bool hasMultiItems = false;
                ILocationInfo location = null;
                string defaultDesc = "";
                string result = "";

                string record_type = "";
                // The record type for user-field lookups comes from the 'Record Type' entry of
                // upload_fields, matched case-insensitively. The loop does not stop at a match, so
                // with duplicates the last one wins, and with none the record type stays empty.
                foreach (UploadTargetField field in upload_fields)
                {
                    if (String.Compare(field.FieldName, "Record Type", true) == 0)
                        record_type = field.Value;
                }

                // The names are matched by C#'s case-sensitive string switch, so a name that
                // differs only in case falls to the default branch and is treated as a user field.
                switch (field_name)
                {
                    case "Alternative Container":
                    case "Container":
                    case "Container New":
                        {
                            var field_info = _trimProxy.BrowseContainers(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Number;

                            break;
                        }
                    case "Classification":
                    case "Container New Classification":
                        {
                            var field_info = _trimProxy.BrowseClassifications(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Title;

                            break;
                        }
                    case "AddresseeLoc":
                    case "AuthorLoc":
                    case "ClientLoc":
                    case "OtherLoc":
                        {
                            // Location pickers here always include active, inactive, internal and
                            // external locations, whereas BrowseKfiField takes these flags from
                            // the field settings.
                            location = _trimProxy.BrowseLocations(true, true, true, true, new IntPtr(parent_hwnd));

                            if (location != null)
                            {
                                result = CommonFunctions.GetLocationString(location);
                            }

                            defaultDesc = "Existing Record Action Value Detected";
                            hasMultiItems = true;
                            break;
                        }
                    // These location fields hold a single value: hasMultiItems stays false, so a
                    // pick always overwrites the existing value.
                    case "CurrentLoc":
                    case "HomeLoc":
                    case "OwnerLoc":
                    case "PrimaryContactLoc":
                        {
                            location = _trimProxy.BrowseLocations(true, true, true, true, new IntPtr(parent_hwnd));

                            if (location != null)
                                result = CommonFunctions.GetLocationString(location);

                            break;
                        }
                    case "Record Action":
                        {
                            // This method has no job settings to pass, so the record action form
                            // is opened with null.
                            result = ShowRecordActionForm(parent_hwnd, null);
                            defaultDesc = "Existing Record Action Value Detected";
                            hasMultiItems = true;
                            break;
                        }
                    case "Record Type":
                        {
                            var field_info = _trimProxy.BrowseRecordTypes(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Name;

                            break;
                        }
                    case "Retention Schedule":
                    case "Container New Retention Schedule":
                    case "Container Retention Schedule":
                        {
                            var field_info = _trimProxy.BrowseRetentionSchedules(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Name;

                            break;
                        }
                    case "Security Caveat":
                        {
                            var caveats = _trimProxy.BrowseSecurityCaveats(new IntPtr(parent_hwnd));
                            result = CommonFunctions.JoinSecurityCaveats(caveats);
                            defaultDesc = "Existing Security Caveats Detected";
                            hasMultiItems = true;
                            break;
                        }
                    case "Security Level":
                        {
                            var field_info = _trimProxy.BrowseSecurityLevels(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Name;

                            break;
                        }
                    case "Workflow Template":
                        {
                            var field_info = _trimProxy.BrowseWorkflowTemplates(new IntPtr(parent_hwnd));

                            if (field_info != null)
                                result = field_info.Name;

                            break;
                        }
                    // Any other name is looked up as a user field of the current record type. Only
                    // a user field with a lookup set gets a picker; anything else, including an
                    // unknown name, gives an empty result that clears field_value.
                    default:
                        {
                            _debugLog.LogPluginMessage("Getting definition for field: " + field_name, PluginDebugLevel.Informational);
                            FieldDefinitionInfo custom_field = GetRecordTypeUserField(new IntPtr(parent_hwnd), field_name, record_type);

                            if (custom_field != null && !string.IsNullOrEmpty(custom_field.LookupSet))
                            {
                                result = _trimProxy.BrowseLookupSetItems(custom_field.LookupSet, new IntPtr(parent_hwnd));
                                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                            }
                            else
                            {
                                _debugLog.LogPluginMessage("Unhandled custom property: " + field_name, PluginDebugLevel.Warning);
                                result = "";
                            }
                            break;
                        }
                }

                Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

                if (!String.IsNullOrEmpty(result) &&
                    !String.IsNullOrEmpty(field_value))
                {
                    if (hasMultiItems)
                    {
                        var customMsgDialog = new CustomMessageBox_Dialog();

                        int option = customMsgDialog.ShowCustomMessageBoxDialog(
                            new IntPtr(parent_hwnd),
                            defaultDesc,
                            "&Append To",
                            "&Overwrite",
                            "&Cancel");

                        switch (option)
                        {
                            case 1:
                                // append
                                field_value = field_value + "|||" + result;
                                break;
                            case 2:
                                // overwrite
                                field_value = result;
                                break;
                            // Options other than 1 to 3 leave field_value unchanged.
                            case 3:
                                // cancel
                                field_value = "";
                                break;
                        }
                    }
                    else
                    {
                        field_value = result;
                    }
                }
                else
                {
                    field_value = result;
                }

                // As in BrowseKfiField, true only reports that no exception occurred.
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                success = true;
            }
            catch (Exception ex)
            {
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("BrowseUploadField", ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Retrieves a TRIM user field with the specified name for the specified record type, null if there is no corresponding user field.
        /// </summary>
        /// <param name="parent_window_handle">Parent window handle to use if logging on is required.</param>
        /// <param name="field_name">Name of the user field to get.</param>
        /// <param name="record_type_name">Record type of the corresponding user field.</param>
        /// <returns>Corresponding field information if available, null if not.</returns>
        private FieldDefinitionInfo GetRecordTypeUserField(IntPtr parent_window_handle, string field_name, string record_type_name)
        {
            FieldDefinitionInfo[] definitions = null;
            // Only the definitions array decides the outcome: a null array or no case-insensitive
            // name match gives null, and the first match in the array wins.
            _trimProxy.GetRecordTypeUserFields(parent_window_handle, record_type_name, out definitions);
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (definitions != null)
            {
                foreach (FieldDefinitionInfo definition in definitions)
                {
                    if (String.Compare(definition.Name, field_name, true) == 0)
                    {
                        return definition;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Exposes the same array instance the constructor used for fields that accept every type.
        /// </summary>
        public string[] UploadFieldTypes
        {
            get
            {
                return FIELD_TYPES;
            }
        }

        /// <summary>
        /// Gives the caller this instance's own built-in field array rather than a copy, so changes
        /// to its elements show up in later calls and in UploadDocument's built-in name checks. The
        /// return value is always 1.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _uploadFields;

            return 1;
        }

        /// <summary>
        /// Lists the databases known to the SDK of the requested bitness, creating or switching the
        /// proxy first. The outputs start as empty arrays and an empty message, so a failed proxy
        /// initialisation returns false with those empty values. An exception puts its message into
        /// error_message.
        /// </summary>
        public bool GetDatabases(TrimSdkBitnesses sdk_bitness, out string[] names, out string[] ids, out string error_message)
        {
            bool success = false;

            names = new string[0];
            ids = new string[0];
            error_message = "";

            try
            {
                // Log messages are drained only after a successful initialisation; on failure
                // InitialiseTrimProxy has already logged the cause.
                if (InitialiseTrimProxy(sdk_bitness))
                {
                    success = _trimProxy.GetDatabases(out names, out ids, out error_message);
                    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                }
            }
            catch (Exception ex)
            {
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                _debugLog.LogPluginMessage("GetDatabases Ex: " + ex.Message, PluginDebugLevel.Error);
                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Creates or switches the proxy for the requested bitness, then connects it to
        /// database_id. There is no try/catch here, unlike GetDatabases, so an exception from the
        /// proxy's Connect reaches the caller. An initialisation failure only returns false and
        /// leaves error_message untouched.
        /// </summary>
        public bool Connect(TrimSdkBitnesses sdk_bitness, string database_id, bool force_reconnect, ref string error_message)
        {
            bool success = false;

            if (InitialiseTrimProxy(sdk_bitness))
            {
                success = _trimProxy.Connect(database_id, force_reconnect, ref error_message);
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            }

            return success;
        }

        /// <summary>
        /// Ends the session but keeps the proxy, so a later Connect reuses it; only
        /// DisposeTrimProxy drops the proxy itself. It needs a proxy from an earlier GetDatabases
        /// or Connect.
        /// </summary>
        public void Disconnect()
        {
            _trimProxy.Disconnect();
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
        }

        /// <summary>
        /// The public browse helpers share one pattern: show the proxy's picker over the host
        /// window, bring the host back to the foreground, drain log messages, and return the chosen
        /// item's title or name, or an empty string when the picker returns null.
        /// </summary>
        public string BrowseClassifications(int parent_hwnd)
        {
            string classification_title = "";
            var classification = _trimProxy.BrowseClassifications(new IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (classification != null)
            {
                classification_title = classification.Title;
            }

            return classification_title;
        }

        public string BrowseLookupSets(int parent_hwnd)
        {
            string lookupset_name = "";
            var lookupset = _trimProxy.BrowseLookupSets(new IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (lookupset != null)
            {
                lookupset_name = lookupset.Name;
            }

            return lookupset_name;
        }

        /// <summary>
        /// Waits for async operation to complete while still allowing the UI to update itself.
        /// </summary>
        /// <param name="result"></param>
        private static void WaitForAsyncOperation(IAsyncResult result)
        {
            // wait
            while (result.IsCompleted == false)
            {
                // force UI update
                System.Windows.Forms.Application.DoEvents();
            }
        }

        public string BrowseRecordTypes(int parent_hwnd)
        {
            string record_type_name = "";
            var record_type = _trimProxy.BrowseRecordTypes(new IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

            if (record_type != null)
            {
                record_type_name = record_type.Name;
            }

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            return record_type_name;
        }

        public string BrowseRecordSearches(int parent_hwnd)
        {
            string record_search_name = "";
            var record_search = _trimProxy.BrowseRecordSearches(new IntPtr(parent_hwnd));
            Form_Code.SetForegroundWindow(new IntPtr(parent_hwnd));

            if (record_search != null)
            {
                record_search_name = record_search.Name;
            }

            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
            return record_search_name;
        }

        /// <summary>
        /// Reports a live session only when the current proxy is of the kind the requested bitness
        /// would use: the in-process TrimProxy_Class for 32-bit, or the remoting channel with the
        /// channel still open for 64-bit. A proxy of the other kind yields false even if that proxy
        /// is connected itself. AutoDetect re-runs the registry check, and its logging, on each
        /// call.
        /// </summary>
        public bool IsConnected(TrimSdkBitnesses sdk_bitness)
        {
            if (_trimProxy != null)
            {
                switch (sdk_bitness)
                {
                    case TrimSdkBitnesses.AutoDetect:
                        {
                            if (Use64bitAPI())
                            {
                                if (!(_trimProxy is TrimProxy_Class) && _remoteClient.IsChannelOpen())
                                {
                                    return _trimProxy.IsConnected;
                                }
                            }
                            else
                            {
                                if (_trimProxy is TrimProxy_Class)
                                {
                                    return _trimProxy.IsConnected;
                                }
                            }
                            break;
                        }
                    case TrimSdkBitnesses.Force32Bit:
                        {
                            if (_trimProxy is TrimProxy_Class)
                            {
                                return _trimProxy.IsConnected;
                            }
                            break;
                        }
                    case TrimSdkBitnesses.Force64Bit:
                        {
                            if (!(_trimProxy is TrimProxy_Class) && _remoteClient.IsChannelOpen())
                            {
                                return _trimProxy.IsConnected;
                            }
                            break;
                        }
                }
            }

            // No proxy, a mismatched proxy, or a closed channel all end here.
            return false;
        }

        /// <summary>
        /// Reads straight from the proxy, so it needs an initialised proxy. GetUploadParentRecord
        /// uses it to validate barcodes against the connected database.
        /// </summary>
        public string CurrentDatabaseID { get { return _trimProxy.CurrentDatabaseID; } }

        /// <summary>
        /// Finds the upload field that names an existing record to write to: the first entry, in
        /// dictionary order, that is not ignored, has a non-blank value, and has one of the nine
        /// parent-record names. When two parent fields are filled, the dictionary's order decides,
        /// not the order of the cases. When none is found, the method returns false and leaves
        /// parent_upload_field as the caller set it.
        /// </summary>
        private bool GetUploadParentRecordField(IUploadFieldDictionary upload_fields, ref UploadFieldInfo parent_upload_field)
        {
            int i = 0;
            bool found = false;

            while (i < upload_fields.Count && found == false)
            {
                UploadFieldInfo field = upload_fields[i];

                // Whitespace-only values count as empty, so a mapped field with a blank value does
                // not select a parent.
                if (field.isIgnored == false && !string.IsNullOrWhiteSpace(field.Value))
                {
                    switch (field.FieldName)
                    {
                        case "Record":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record Barcode":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Container Barcode/Record Barcode":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record To Replace":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record Barcode To Replace":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record To Append To":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record Barcode To Append To":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record To Prepend To":
                            parent_upload_field = field;
                            found = true;
                            break;
                        case "Record Barcode To Prepend To":
                            parent_upload_field = field;
                            found = true;
                            break;
                        default:
                            break;
                    }
                }

                i++;
            }

            if (found)
                _debugLog.LogPluginMessage("Detected parent record field: " + parent_upload_field.FieldName, PluginDebugLevel.Informational);

            return found;
        }

        /// <summary>
        /// Resolves a parent-record field's value to a RecordInfo. Plain record fields may hold a
        /// record number or a URI; barcode fields must pass validation as a record barcode ('R')
        /// for the current database. The record is then looked up by URI or by number. Any failure,
        /// including an exception, returns false with error_message set and parent_record null.
        /// </summary>
        private bool GetUploadParentRecord(UploadFieldInfo field, ref RecordInfo parent_record, ref string error_message)
        {
            bool success = true;

            parent_record = null;

            try
            {
                // Extract the record number from the string
                string record_number = "";
                bool record_is_uri = false;
                switch (field.FieldName)
                {
                    case "Record": // Intentional fallthrough
                    case "Record To Append To":
                    case "Record To Prepend To":
                    case "Record To Replace":
                        _debugLog.LogPluginMessage(string.Format("Extracting record uri from field = {0}, value = {1}", field.FieldName, field.Value), PluginDebugLevel.Informational);
                        // CalculateIfFieldValueIsNumericURI returns the text to look up and
                        // reports through record_is_uri whether it is a URI, which chooses between
                        // the two lookups below.
                        record_number = CommonFunctions.CalculateIfFieldValueIsNumericURI(field.Value, ref record_is_uri);
                        break;
                    case "Record Barcode": // Intentional fallthrough
                    case "Container Barcode/Record Barcode":
                    case "Record Barcode To Append To":
                    case "Record Barcode To Prepend To":
                    case "Record Barcode To Replace":
                        {
                            string barcode_error_message = "";

                            // Barcodes are validated against the connected database's ID before a
                            // URI is extracted, so CurrentDatabaseID needs a live proxy at this
                            // point.
                            if (TrimBarcode_Class.Validate(field.Value, "R", CurrentDatabaseID, ref barcode_error_message))
                            {
                                _debugLog.LogPluginMessage(string.Format("Extracting record uri from barcode field = {0}, value = {1}", field.FieldName, field.Value), PluginDebugLevel.Informational);
                                record_number = TrimBarcode_Class.ExtractUri(field.Value).ToString();
                                record_is_uri = true;
                            }
                            else
                            {
                                error_message = "TRIM barcode validation failed - " + barcode_error_message;
                                success = false;
                            }
                            break;
                        }
                    default:
                        error_message = "GetUploadParentRecord Error: field is not supported";
                        success = false;
                        break;
                }

                if (success)
                {
                    // Get parent record
                    if (record_is_uri)
                    {
                        _debugLog.LogPluginMessage("Getting record info. Uri=" + record_number, PluginDebugLevel.Informational);
                        // A URI string that Int32.Parse cannot read, for example '2147483648',
                        // which is beyond int range, throws and is reported by the catch below as
                        // an exception message.
                        parent_record = _trimProxy.GetRecordInfoByUri(Int32.Parse(record_number));
                    }
                    else
                    {
                        _debugLog.LogPluginMessage("Getting record info. Number=" + record_number, PluginDebugLevel.Informational);
                        parent_record = _trimProxy.GetRecordInfoByNumber(record_number);
                    }

                    if (parent_record != null)
                    {
                        _debugLog.LogPluginMessage("Found record", PluginDebugLevel.Informational);
                        success = true;
                    }
                    else
                    {
                        error_message = "Invalid TRIM Record Type Format, missing URI";
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                error_message = "GetUploadParentRecord Exception: " + ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Merges the new scan into the file of an existing document, writing into target_file,
        /// which UploadDocument then uploads as the revision. Only TIF or PDF targets are accepted,
        /// the source must have the same extension as the target, and the host helper does the
        /// merge, with prepend_pages choosing front or back. Example: 'scan.pdf' onto 'old.pdf'
        /// passes both checks, while 'scan.tif' onto 'old.pdf' fails with the format mismatch
        /// message.
        /// </summary>
        private bool AppendPagesToDocument(string source_file, string target_file, bool prepend_pages, ref string error_message)
        {
            bool success = false;

            try
            {
                bool isValid = true;

                if (!CommonFunctions.FileHasExtension(target_file, "TIF") && !CommonFunctions.FileHasExtension(target_file, "PDF"))
                {
                    error_message = "Append/Prepend functionality only supports TIF and PDF files.";
                    isValid = false;
                }

                if (isValid)
                {
                    // The target's extension without its dot, such as 'pdf' from 'old.pdf',
                    // becomes the extension the source must have.
                    string target_file_ext = Path.GetExtension(target_file).TrimStart('.');
                    _debugLog.LogPluginMessage("Existing document file type is " + target_file_ext.ToUpper(), PluginDebugLevel.Informational);

                    if (!CommonFunctions.FileHasExtension(source_file, target_file_ext))
                    {
                        error_message = "Unable to Append/Prepend pages to existing document - file format does not match.";
                        isValid = false;
                    }
                }

                if (isValid)
                {
                    if (prepend_pages)
                    {
                        _debugLog.LogPluginMessage("Prepending pages to existing document", PluginDebugLevel.Informational);

                        if (!_legacyPluginCode.AppendPagesToFile(source_file, target_file, true, ref error_message))
                        {
                            error_message = "Prepend pages to existing document failed - " + error_message;
                            isValid = false;
                        }
                    }
                }

                // The prepend and append steps are separate isValid checks, and this one runs only
                // when prepend_pages is false, so a valid pair gets exactly one merge.
                if (isValid && prepend_pages == false)
                {
                    _debugLog.LogPluginMessage("Appending pages to existing document", PluginDebugLevel.Informational);

                    if (!_legacyPluginCode.AppendPagesToFile(source_file, target_file, false, ref error_message))
                    {
                        error_message = "Append pages to existing document failed - " + error_message;
                        isValid = false;
                    }
                }

                success = isValid;
            }
            catch (Exception ex)
            {
                error_message = "AppendPagesToDocument Exception: " + ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks whether an upload field with the specified name exists in the specified list.
        /// </summary>
        private static bool UploadTargetFieldExists(UploadTargetField[] upload_fields, string field_name)
        {
            // A null list has no fields, so every name counts as missing and UploadDocument marks
            // the field as user-defined.
            if (upload_fields == null)
            {
                return false;
            }

            foreach (UploadTargetField upload_field in upload_fields)
            {
                // The comparison ignores case, so 'title' matches the built-in 'Title'.
                if (String.Compare(upload_field.FieldName, field_name, true) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sends a document and its mapped field values to TRIM. After preparing the fields, it
        /// takes one route. With BypassDocumentUpload, only the container is found or created.
        /// Otherwise the first filled parent-record field chooses between replacing, appending to,
        /// prepending to, or adding a revision to an existing record; without such a field, or when
        /// 'Container Barcode/Record Barcode' names a container, the proxy files a new record. The
        /// document routes return the record's number and URI by ref on success, and every route
        /// reports failures through LogUserErrorMessage as well as the log.
        /// </summary>
        public bool UploadDocument(string document_path, ITrimUploadSettings upload_settings, ref UploadTargetField[] upload_fields, ref string profiled_record_id, ref string profiled_record_uri)
        {
            bool success = false;

            try
            {
                //=============================================================================
                //---Get upload option parameters from the upload settings------------------
                //=============================================================================
                string specified_container_recordtypename = upload_settings.ContainerRecordTypeName;
                // These three settings are used only by the proxy's UploadDocument call; the first
                // two also go to GetOrCreateUploadContainer.
                bool create_container_if_does_not_exist = upload_settings.CreateMissingContainers;
                bool trim_attach_document_to_record = upload_settings.TrimAttachDocumentToRecord;

                //=============================================================================
                //---Create upload field dictionary from the available upload fields
                //=============================================================================
                var trim_upload_fields = SettingsCode.ConvertUploadFields(upload_fields);

                for (int i = 0; i < trim_upload_fields.Count; i++)
                {
                    // A field is marked user-defined when its name is not among the built-in
                    // fields: 'Title' stays false, while a name absent from _uploadFields becomes
                    // true. Values containing a '<<...>>' token, such as 'Scan <<X>>', go through
                    // placeholder replacement with the current user ID, which requires a proxy;
                    // other values are left as they are.
                    UploadFieldInfo upload_field_info = trim_upload_fields[i];

                    // set isUserCustom flag for all non-built-in upload fields
                    upload_field_info.isUserCustom = !UploadTargetFieldExists(_uploadFields, upload_field_info.FieldName);

                    // check if a placeholder needs to be replaced
                    if (!string.IsNullOrEmpty(upload_field_info.Value) && Regex.IsMatch(upload_field_info.Value, @"<<[^>]+>>"))
                    {
                        _debugLog.LogPluginMessage("Replacing placeholder on upload field '" + upload_field_info.FieldName + "'", PluginDebugLevel.Verbose);
                        upload_field_info.Value = SettingsCode.ReplacePlaceholders(_debugLog, _legacyPluginCode, upload_field_info.Value, "", "", _trimProxy.CurrentUserID);
                    }

                    // The modified entry is written back by index so the proxy receives the
                    // updated flags and values.
                    trim_upload_fields[i] = upload_field_info;
                }

                if (!upload_settings.BypassDocumentUpload)
                {

                    //=============================================================================
                    //---Determine if writing to an existing record or filing a new record------------
                    //=============================================================================
                    string error_message = "";

                    RecordInfo parent_record = null;
                    bool do_upload = true;
                    UploadFieldInfo parent_field_info = default(UploadFieldInfo);
                    bool redirectComplete_Document_Upload = false;

                    // Only parent_field_info's name is used below. When it matches none of the
                    // branches, the new-record upload further down runs.
                    GetUploadParentRecordField(trim_upload_fields, ref parent_field_info);

                    // Replace route: the parent record is resolved, then UploadRevision gets the
                    // new document with true as its fourth argument. Only this route and the
                    // record case of 'Container Barcode/Record Barcode' pass true.
                    if (parent_field_info.FieldName == "Record To Replace" ||
                        parent_field_info.FieldName == "Record Barcode To Replace")
                    {
                        if (!GetUploadParentRecord(parent_field_info, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                            do_upload = false;
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.Verbose);
                            do_upload = _trimProxy.UploadRevision(
                                document_path,
                                trim_upload_fields,
                                parent_record.Uri,
                                true,
                                out error_message,
                                out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                        }

                        // parent_record now holds what UploadRevision returned through its out
                        // parameter, so the reported number and URI are those of the updated
                        // record.
                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Replace version completed", PluginDebugLevel.Informational);
                            profiled_record_id = parent_record.Number;
                            profiled_record_uri = parent_record.Uri.ToString();
                        }

                        success = do_upload;
                        // Setting this flag keeps the new-record upload below from also running,
                        // whatever the outcome of this route.
                        redirectComplete_Document_Upload = true;
                    }
                    else if (parent_field_info.FieldName == "Record To Append To" ||
                        parent_field_info.FieldName == "Record Barcode To Append To")
                    {
                        // Check if the document is an electronic document

                        string temp_file_path = "";
                        // delete_temp_file starts true because CheckOutDocument supplies a copy
                        // that this route removes at the end. It is set false only when
                        // temp_file_path is the caller's own document.
                        bool delete_temp_file = true;

                        if (!GetUploadParentRecord(parent_field_info, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                            do_upload = false;
                        }

                        // For a non-electronic parent there is no merge: the caller's file is
                        // uploaded as it is, and delete_temp_file is cleared so that file is not
                        // removed afterwards.
                        if (do_upload && !parent_record.IsElectronic)
                        {
                            // Can't check out this document - let's just use the document path
                            temp_file_path = document_path;
                            delete_temp_file = false;
                        }
                        else if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling CheckOutDocument", PluginDebugLevel.Verbose);
                            // CheckOutDocument writes the local path of the checked-out copy into
                            // temp_file_path. AppendPagesToDocument then adds the new pages to
                            // that copy, and the copy is what gets uploaded.
                            do_upload = _trimProxy.CheckOutDocument(parent_record.Uri, ref temp_file_path, ref error_message);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }

                            if (do_upload)
                            {
                                _debugLog.LogPluginMessage("Calling AppendPagesToDocument", PluginDebugLevel.Verbose);
                                if (!AppendPagesToDocument(document_path, temp_file_path, false, ref error_message))
                                {
                                    _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                    // let the border know about this common failure point
                                    _debugLog.LogUserErrorMessage(error_message);
                                    do_upload = false;
                                }
                            }
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.Verbose);
                            // The revision is the merged copy, or the caller's file for a
                            // non-electronic parent, and false is passed as the fourth argument.
                            do_upload = _trimProxy.UploadRevision(
                                temp_file_path,
                                trim_upload_fields,
                                parent_record.Uri,
                                false,
                                out error_message,
                                out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Upload revision completed", PluginDebugLevel.Informational);
                            profiled_record_id = parent_record.Number;
                            profiled_record_uri = parent_record.Uri.ToString();
                        }

                        // Cleanup runs whether or not the upload succeeded. If the parent lookup
                        // failed, temp_file_path is still empty, File.Exists returns false for it,
                        // and nothing is deleted; an exception while deleting is ignored.
                        if (delete_temp_file && File.Exists(temp_file_path))
                        {
                            // clean up temporary file from TRIM's Checkout command
                            try
                            {
                                _debugLog.LogPluginMessage("Deleting temp file: " + temp_file_path, PluginDebugLevel.Informational);
                                File.Delete(temp_file_path);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        success = do_upload;
                        redirectComplete_Document_Upload = true;
                    }
                    else if (parent_field_info.FieldName == "Record To Prepend To" ||
                        parent_field_info.FieldName == "Record Barcode To Prepend To")
                    {
                        // Check if the document is an electronic document

                        string temp_file_path = "";
                        bool delete_temp_file = true;


                        // Prepend route: it matches the append route step for step, except that
                        // AppendPagesToDocument is called with prepend_pages true, so the new
                        // pages go before the existing ones.
                        if (!GetUploadParentRecord(parent_field_info, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                            do_upload = false;
                        }

                        if (do_upload && !parent_record.IsElectronic)
                        {
                            // Can't check out this document - let's just use the document path
                            temp_file_path = document_path;
                            delete_temp_file = false;
                        }
                        else if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling CheckOutDocument", PluginDebugLevel.Verbose);
                            do_upload = _trimProxy.CheckOutDocument(parent_record.Uri, ref temp_file_path, ref error_message);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }

                            if (do_upload)
                            {
                                _debugLog.LogPluginMessage("Calling AppendPagesToDocument", PluginDebugLevel.Verbose);
                                if (!AppendPagesToDocument(document_path, temp_file_path, true, ref error_message))
                                {
                                    _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                    // let the border know about this common failure point
                                    _debugLog.LogUserErrorMessage(error_message);
                                    do_upload = false;
                                }
                            }
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.Verbose);
                            do_upload = _trimProxy.UploadRevision(
                                temp_file_path,
                                trim_upload_fields,
                                parent_record.Uri,
                                false,
                                out error_message,
                                out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Upload revision completed", PluginDebugLevel.Informational);
                            profiled_record_id = parent_record.Number;
                            profiled_record_uri = parent_record.Uri.ToString();
                        }

                        if (delete_temp_file && File.Exists(temp_file_path))
                        {
                            // clean up temporary file from TRIM's Checkout command
                            try
                            {
                                _debugLog.LogPluginMessage("Deleting temp file: " + temp_file_path, PluginDebugLevel.Informational);
                                File.Delete(temp_file_path);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        success = do_upload;
                        redirectComplete_Document_Upload = true;
                    }
                    else if (parent_field_info.FieldName == "Record" ||
                        parent_field_info.FieldName == "Record Barcode")
                    {
                        // New-version route for 'Record' and 'Record Barcode': the document is
                        // uploaded as a revision of the resolved record with false as the fourth
                        // argument, with no checkout or page merge.
                        if (!GetUploadParentRecord(parent_field_info, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                            do_upload = false;
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.Verbose);
                            do_upload = _trimProxy.UploadRevision(
                                document_path,
                                trim_upload_fields,
                                parent_record.Uri,
                                false,
                                out error_message,
                                out parent_record);
                            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                            if (do_upload == false)
                            {
                                _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                // let the border know about this common failure point
                                _debugLog.LogUserErrorMessage(error_message);
                            }
                        }

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("New version completed", PluginDebugLevel.Informational);
                            profiled_record_id = parent_record.Number;
                            profiled_record_uri = parent_record.Uri.ToString();
                        }

                        success = do_upload;
                        redirectComplete_Document_Upload = true;
                    }
                    else if (parent_field_info.FieldName == "Container Barcode/Record Barcode")
                    {
                        // 'Container Barcode/Record Barcode' accepts either kind of object. A
                        // container leaves redirectComplete_Document_Upload false, so the
                        // new-record upload below files the document. A record gets a revision
                        // like the replace route, with true as the fourth argument.
                        if (!GetUploadParentRecord(parent_field_info, ref parent_record, ref error_message))
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                            do_upload = false;
                        }

                        // If the lookup failed, do_upload is false and the else branch runs; there
                        // it only records the failure, so success ends false and the new-record
                        // upload is skipped.
                        if (do_upload && parent_record.IsContainer)
                        {
                            // Can't upload a new version to a folder, so let's use the standard profile functionality to just 
                            // save it to the specified container
                            redirectComplete_Document_Upload = false;
                        }
                        else
                        {
                            if (do_upload)
                            {
                                _debugLog.LogPluginMessage("Calling UploadRevision", PluginDebugLevel.Verbose);
                                do_upload = _trimProxy.UploadRevision(
                                    document_path,
                                    trim_upload_fields,
                                    parent_record.Uri,
                                    true,
                                    out error_message,
                                    out parent_record);
                                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                                if (do_upload == false)
                                {
                                    _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                                    // let the border know about this common failure point
                                    _debugLog.LogUserErrorMessage(error_message);
                                }
                            }

                            if (do_upload)
                            {
                                _debugLog.LogPluginMessage("New version completed", PluginDebugLevel.Informational);
                                profiled_record_id = parent_record.Number;
                                profiled_record_uri = parent_record.Uri.ToString();
                            }

                            success = do_upload;
                            redirectComplete_Document_Upload = true;
                        }
                    }

                    // New-record route, reached when no parent-record field applied or the parent
                    // turned out to be a container. The proxy files the document using the
                    // container settings and returns the new record through parent_record.
                    if (redirectComplete_Document_Upload == false)
                    {
                        _debugLog.LogPluginMessage("Calling UploadDocument", PluginDebugLevel.Verbose);
                        do_upload = _trimProxy.UploadDocument(
                                document_path,
                                trim_upload_fields,
                                specified_container_recordtypename,
                                create_container_if_does_not_exist,
                                trim_attach_document_to_record,
                                ref error_message,
                                out parent_record);
                        ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                        if (do_upload)
                        {
                            _debugLog.LogPluginMessage("Upload document completed", PluginDebugLevel.Informational);
                            profiled_record_id = parent_record.Number;
                            profiled_record_uri = parent_record.Uri.ToString();
                        }
                        else
                        {
                            _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                            // let the border know about this common failure point
                            _debugLog.LogUserErrorMessage(error_message);
                        }

                        success = do_upload;
                    }
                }
                else
                {
                    bool do_container_upload = true;
                    string error_message = "";

                    // Container-only route: the document itself is not sent. The proxy finds or
                    // creates the container that the fields describe, and no record number or URI
                    // is returned.
                    _debugLog.LogPluginMessage("Calling ApplyContainer", PluginDebugLevel.Verbose);

                    // Perform container upload with document ignored
                    do_container_upload = _trimProxy.GetOrCreateUploadContainer(trim_upload_fields,
                        specified_container_recordtypename,
                        create_container_if_does_not_exist,
                        ref error_message);
                    ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

                    if (do_container_upload == false)
                    {
                        _debugLog.LogPluginMessage(error_message, PluginDebugLevel.Error);

                        // let the border know about this common failure point
                        _debugLog.LogUserErrorMessage(error_message);
                    }

                    success = do_container_upload;
                }
            }
            catch (Exception ex)
            {
                ProcessTrimProxyLogMessages(_debugLog, _trimProxy);
                DebugError("UploadDocument", ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Builds upload field entries for the user fields of the record type named by the 'Record
        /// Type' upload field. Each entry gets every type as a choice, a selected type mapped from
        /// its user field type, the definition's length as both limits, and flags marking it
        /// user-defined and, when it has a lookup set, a lookup field. The proxy's result is
        /// returned as it is, and when no definitions come back custom_fields is left untouched.
        /// </summary>
        public bool GetCustomUploadFields(int parent_hwnd, ref UploadTargetField[] upload_fields, ref UploadTargetField[] custom_fields)
        {
            IUploadFieldDictionary upload_field_dictionary = SettingsCode.ConvertUploadFields(upload_fields);
            // The string indexer expects a 'Record Type' entry among upload_fields; its value
            // selects whose user fields are fetched.
            string RecordType = upload_field_dictionary["Record Type"].Value;
            FieldDefinitionInfo[] definitions = null;

            var result = _trimProxy.GetRecordTypeUserFields(new IntPtr(parent_hwnd), RecordType, out definitions);
            ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

            if (definitions != null)
            {
                // custom_fields is replaced by a new array sized to the definitions, so any
                // entries the caller passed in are discarded.
                custom_fields = new UploadTargetField[definitions.Length];

                for (int i = 0; i < definitions.Length; i++)
                {
                    FieldDefinitionInfo field_definition = definitions[i];

                    // String is the fallback, so a user field type with no case below gets String
                    // selected.
                    string user_field_type = UploadFieldTypeNames.Text.String;

                    switch (field_definition.FieldType)
                    {
                        case UserFieldTypes.String:
                            {
                                user_field_type = UploadFieldTypeNames.Text.String;
                                break;
                            }
                        case UserFieldTypes.Integer:
                            {
                                user_field_type = UploadFieldTypeNames.Numeric.Integer;
                                break;
                            }
                        case UserFieldTypes.Boolean:
                            {
                                user_field_type = UploadFieldTypeNames.Logical.Boolean;
                                break;
                            }
                        case UserFieldTypes.Date:
                            {
                                user_field_type = UploadFieldTypeNames.Date.Date;
                                break;
                            }
                        case UserFieldTypes.DateTime:
                            {
                                user_field_type = UploadFieldTypeNames.Date.DateTime;
                                break;
                            }
                        // Double maps to the Decimal text type, and Money maps to Currency.
                        case UserFieldTypes.Double:
                            {
                                user_field_type = UploadFieldTypeNames.Text.Decimal;
                                break;
                            }
                        case UserFieldTypes.Text:
                            {
                                user_field_type = UploadFieldTypeNames.Text.Text;
                                break;
                            }
                        case UserFieldTypes.Money:
                            {
                                user_field_type = UploadFieldTypeNames.Currency.Currency;
                                break;
                            }
                        case UserFieldTypes.Location:
                            {
                                user_field_type = UploadFieldTypeNames.Location.Location;
                                break;
                            }
                    }

                    UploadTargetField new_field = new UploadTargetField();
                    new_field.FieldName = field_definition.Name;
                    // Every custom field may be switched to any type, whatever its definition's
                    // type, which only sets the starting selection.
                    new_field.FieldTypes = UploadFieldTypeNames.GetAllTypes();
                    new_field.SelectedType = user_field_type;
                    // The definition's length serves as both the system maximum and the user's
                    // default maximum.
                    new_field.SystemMaxLength = field_definition.Length;
                    new_field.UserMaxLengthDefault = field_definition.Length;
                    new_field.isCustomLookup = !string.IsNullOrEmpty(field_definition.LookupSet);
                    new_field.isUserCustom = true;

                    custom_fields[i] = new_field;
                }
            }


            return result;
        }

        /// <summary>
        /// Disposes of the TRIM proxy. It can be recreated later by calling InitialiseTrimProxy().
        /// </summary>
        private void DisposeTrimProxy()
        {
            // Drops the current proxy, disconnecting it first when it reports a session, and
            // clears _remoteClient along with it. The next 64-bit initialisation therefore creates
            // a new RemotingClient and checks or starts the server again. With no proxy, nothing
            // is touched, including _remoteClient.
            try
            {
                if (_trimProxy != null)
                {
                    // disconnect if applicable
                    if (_trimProxy.IsConnected)
                    {
                        _trimProxy.Disconnect();
                    }

                    _debugLog.LogPluginMessage("Disposing TRIM proxy", PluginDebugLevel.Informational);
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

        public void Dispose()
        {
        }
        #endregion
    }
}
