/*
 * Declares the contract for working with a TRIM database: choosing the SDK bitness, listing and
 * connecting to databases, showing browse dialogs owned by a window handle, and outputting or
 * uploading documents. Most operations report success as a bool. Their failure text, where there
 * is any, comes back through an error_message parameter.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM.Interfaces;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Defines the bitness of the TRIM SDK client
    /// </summary>
    public enum TrimSdkBitnesses
    {
        /// <summary>
        /// Leaves the choice between the 32-bit and 64-bit SDK client to the implementation.
        /// </summary>
        AutoDetect,
        Force32Bit,
        Force64Bit
    }

    /// <summary>
    /// Provides an interface to the HP TRIM system
    /// </summary>
    public interface ITrimConnector
    {
        /// <summary>
        /// Receives the logger and legacy helper objects, which no other member takes as
        /// parameters.
        /// </summary>
        void Initialise(ILogging debug_log, ILegacyPluginCode legacy_plugin_code);
        bool GetDatabases(TrimSdkBitnesses sdk_bitness, out string[] names, out string[] ids, out string error_message);
        /// <summary>
        /// error_message is passed by ref, so the caller's variable goes in as well as coming back.
        /// </summary>
        bool Connect(TrimSdkBitnesses sdk_bitness, string database_id, bool force_reconnect, ref string error_message);
        void Disconnect();
        string CurrentDatabaseID { get; }
        string BrowseClassifications(int parent_hwnd);
        string BrowseLookupSets(int parent_hwnd);
        string BrowseRecordTypes(int parent_hwnd);
        string BrowseRecordSearches(int parent_hwnd);
        bool ImportDocument(int parent_hwnd, ITrimJobSettings job_settings, ref string import_file_path);
        bool BrowseKfiField(int parent_hwnd, ITrimJobSettings job_settings, ITrimKfiFieldSettings field_settings, ref string field_value);
        string[] UploadFieldTypes { get; }
        /// <summary>
        /// upload_fields is passed by ref, so an implementation may replace the caller's array as
        /// well as its items.
        /// </summary>
        bool BrowseUploadField(int parent_hwnd, string field_name, ref string field_value, ref UploadTargetField[] upload_fields);
        bool GetCustomUploadFields(int parent_hwnd, ref UploadTargetField[] upload_fields, ref UploadTargetField[] custom_fields);
        bool IsConnected(TrimSdkBitnesses sdk_bitness);
        int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields);
        bool OutputDocument(int parent_hwnd, ITrimJobSettings job_settings, string document_path, bool galvelor_ocr_performed, string galvelor_ocr_text);
        bool UploadDocument(string document_path, ITrimUploadSettings upload_settings, ref UploadTargetField[] upload_fields);
        int RecentDocumentProperty(int property_id, ref string value_out);
        void Dispose();
    }
}
