/*
 * Defines the plugin side of the COM surface. A connector contract covers browsing KFI fields and
 * importing and outputting documents. A collection finds, filters, loads and unloads plugins by id
 * or name. A per-plugin contract exposes its PriraTor interfaces. Both
 * TrimConnectorInterface.Initialise and PluginCollectionInterface.Initialise take the settings
 * object and a KfiCodeInterface. Two enums describe capabilities: PluginFilters for filtering the
 * collection, and PluginInterfaceFlags for a plugin's available interfaces and licence checks.
 */
using Newtonsoft.Json;
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Plugins.TRIM
{
    [Guid("BD3D3E55-0E2A-4F4A-A446-DF99A8466D15")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface TrimConnectorInterface
    {
        void Initialise(ZenviVia.PriraTorSettings_Class settings_file, KfiCodeInterface kfi_code_interface);
        string BrowseKfiField(Int32 parent_window_handle, ZenviVia.KFI_Field_Class field_settings, string existing_value);
        /// <summary>
        /// imported_file_path is passed by ref, so the callee can hand the imported file's path
        /// back in the caller's string.
        /// </summary>
        void ImportDocument(Int32 parent_window_handle, ZenviVia.JobSettings_Class job_settings, ref string imported_file_path);
        /// <summary>
        /// Takes the document path, the job settings, whether OCR ran and its text, and passes a
        /// PluginDocumentReference back through document_reference_out.
        /// </summary>
        bool OutputDocument(Int32 parent_window_handle, string document_path, ZenviVia.JobSettings_Class job_settings, [MarshalAs(UnmanagedType.VariantBool)] bool galvelor_ocr_was_performed, string galvelor_ocr_text, ref PluginDocumentReference document_reference_out);
        void Dispose();
    }
}

namespace GalmeVik.Plugins
{
    [Guid("B5F0D48B-4954-4C94-AD99-3616C9C63252")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface PluginCollectionInterface
    {
        string NameFromId(string plugin_name);
        string IdFromName(string plugin_id);
        /// <summary>
        /// Filtered calls take a PluginFilters value whose bits can be combined; for example,
        /// SupportsImportDocument | SupportsOutputDocument is 3.
        /// </summary>
        string[] PluginNamesFiltered(PluginFilters plugin_filter);
        string[] PluginIdsFiltered(PluginFilters plugin_filter);
        int Count { get; }
        void Initialise(ZenviVia.PriraTorSettings_Class settings_file, KfiCodeInterface kfi_interface);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LoadAllDetails(string folder_path, [MarshalAs(UnmanagedType.VariantBool)] bool is_external);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LoadPlugin(string plugin_id);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool UnloadPlugin(string plugin_id);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsLoaded(string plugin_id);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ContainsName(string plugin_id);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ContainsId(string plugin_id);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool NameExistsFiltered(string plugin_name, PluginFilters plugin_filter);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IdExistsFiltered(string plugin_id, PluginFilters plugin_filter);
        /// <summary>
        /// The item lookups return the concrete Plugin_Class type rather than PluginInterface.
        /// </summary>
        Plugin_Class ItemById(string plugin_id);
        Plugin_Class ItemByName(string plugin_name);
        Plugin_Class ItemByIndex(int plugin_index);
        void UnloadAll();
        void Clear();
    }

    /// <summary>
    /// Each capability is a distinct power of two, so values combine by OR, and SupportsAny is 15
    /// (1 | 2 | 4 | 8). Without a Flags attribute, ToString prints a combination such as 3 as the
    /// number rather than as member names.
    /// </summary>
    [Guid("3B9E223E-EB50-4ED2-AA51-EB9401564BE0")]
    [ComVisible(true)]
    public enum PluginFilters
    {
        SupportsNone = 0,
        SupportsImportDocument = 1,
        SupportsOutputDocument = 2,
        SupportsKfiBrowsing = 4,
        SupportsUploadDocument = 8,
        SupportsAny = 15
    }

    /// <summary>
    /// Describes one plugin: its identity and paths, whether it is external and whether it is
    /// loaded, the five PriraTor interfaces it may provide, its logger, and its own load, unload
    /// and licence-check calls.
    /// </summary>
    [Guid("88559ED5-B09C-40D7-AA7A-2B460AC1D334")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface PluginInterface
    {
        string Id { get; }
        string Name { get; }
        string Version { get; }
        string DllPath { get; }
        string DocumentationPath { get; }
        bool IsExternal
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }
        bool IsLoaded
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }
        PriraTor.Interfaces.IConnection ConnectionInterface { get; }
        PriraTor.Interfaces.IImport ImportInterface { get; }
        PriraTor.Interfaces.IOutput OutputInterface { get; }
        PriraTor.Interfaces.IKFI KfiInterface { get; }
        PriraTor.Interfaces.IUpload UploadInterface { get; }
        PluginLoggerInterface LogHandler { get; }
        /// <summary>
        /// Typed as PluginInterfaceFlags, so several interfaces fit in one value; for example,
        /// Output | KFI is 3.
        /// </summary>
        PluginInterfaceFlags AvailableInterfaces { get; set; }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CheckLicense(PluginInterfaceFlags plugin_interface);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LoadPlugin();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool UnloadPlugin();
    }

    /// <summary>
    /// These bits do not line up with PluginFilters: Import is 8 here, while SupportsImportDocument
    /// is 1 there. Converting between the two enums therefore needs a member-by-member mapping, not
    /// a cast.
    /// </summary>
    [Guid("6D716D6C-FEB3-487F-A97A-8FC1F4E55171")]
    [ComVisible(true)]
    public enum PluginInterfaceFlags
    {
        None = 0,
        Output = 1,
        KFI = 2,
        Upload = 4,
        Import = 8
    }
}
