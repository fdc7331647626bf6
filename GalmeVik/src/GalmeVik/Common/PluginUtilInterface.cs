/*
 * Declares COM helpers between the program and its plugins: loading a plugin by id, disconnecting
 * one that differs, building a settings context, importing and outputting documents, and browsing
 * or validating KFI fields. The import, output, browse and validate calls each take a
 * PluginSettingsContext, which the two GetSettingsContext methods return.
 */
using System;
using System.Runtime.InteropServices;

using ZenviVia;
using GalmeVik.Plugins;
using GalmeVik.Recognition;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("87BE196A-6EC8-45E3-AF65-08889429B7FC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface PluginUtilInterface
    {
        /// <summary>
        /// current_plugin goes by reference, so the method can replace the caller's plugin object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool LoadCurrentPlugin(PluginCollection plugin_collection, ref Plugin_Class current_plugin, string plugin_id);

        void DisconnectPluginIfDifferent(Plugin_Class current_plugin, string plugin_id, [MarshalAs(UnmanagedType.VariantBool)] bool use_global_connection, PriraTorSettings_Class settings_file);

        /// <summary>
        /// The window handle is an IntPtr here, unlike the Int32 handles elsewhere, so it keeps its
        /// full width on 64-bit.
        /// </summary>
        PluginSettingsContext GetSettingsContext( [MarshalAs(UnmanagedType.VariantBool)] bool routing_mode, IntPtr parent_window_handle, ReplacePlaceholderSettings replace_settings);
        /// <summary>
        /// The Ex form adds barcode globals by reference and two file type strings that C# callers
        /// may omit.
        /// </summary>
        PluginSettingsContext GetSettingsContextEx([MarshalAs(UnmanagedType.VariantBool)] bool routing_mode, IntPtr parent_window_handle, ReplacePlaceholderSettings replace_settings, ref DocumentBarcodeGlobals barcode_globals, string import_file_types = "", string delete_file_types="");

        /// <summary>
        /// Returns an Int32, with the document path and any user message coming back by reference.
        /// </summary>
        Int32 ImportFromPlugin(PluginSettingsContext settings_context, string import_folder, JobSettings_Class job_settings, IPluginsCode plugins_code, ref string returned_document_path, ref string user_error_message);

        Int32 OutputToPlugin(PluginSettingsContext settings_context, string document_path, JobSettings_Class job_settings, IPluginsCode plugins_code, ref string user_error_message);

        /// <summary>
        /// Browse and validate share one shape: visible and hidden values, cancellation and a user
        /// message come back through ref parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool BrowsePluginKfiField(PluginSettingsContext settings_context, KFI_Class kfi_settings, KFI_Field_Class field_settings, IPluginsCode plugins_code, ref string[] values_out, ref string[] hidden_values_out, [MarshalAs(UnmanagedType.VariantBool)]ref bool user_cancelled, ref string user_error_message);

        /// <summary>
        /// Validation adds a separate validation_error_message beside the user message.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ValidatePluginKfiField(PluginSettingsContext settings_context, KFI_Class kfi_settings, KFI_Field_Class field_settings, IPluginsCode plugins_code, ref string[] values_out, ref string[] hidden_values_out, [MarshalAs(UnmanagedType.VariantBool)]ref bool user_cancelled, ref string user_error_message, ref string validation_error_message);
    }
}
