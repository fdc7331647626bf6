/*
 * Exposes plugin operations to COM clients through PluginUtilInterface, passing every call
 * straight to the static Plugins_Code routines or to PluginSettingsContext.Create. A caller
 * normally builds a PluginSettingsContext first and then hands it to the import, output, browse
 * and validation methods. The class keeps no state between calls. Parameters that COM sees as ref
 * are passed on as out, so the callee always overwrites them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GalmeVik.Plugins;
using ZenviVia;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Common
{
	/// <summary>
	/// The fixed Guid keeps the COM identity stable across registrations, and
	/// ClassInterfaceType.None means COM clients reach these members only through
	/// PluginUtilInterface.
	/// </summary>
	[ComVisible(true)]
	[Guid("6024281A-1019-4FBB-8048-B8D35C095C7D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PluginUtil_Class : PluginUtilInterface
	{
		#region PluginUtilInterface Implementation
		public bool LoadCurrentPlugin(PluginCollection plugin_collection, ref Plugin_Class current_plugin, String plugin_id)
		{
			return Plugins_Code.LoadCurrentPlugin(plugin_collection, ref current_plugin, plugin_id);
		}

		public void DisconnectPluginIfDifferent(Plugin_Class current_plugin, String plugin_id, Boolean use_global_connection, PriraTorSettings_Class settings_file)
		{
			Plugins_Code.DisconnectPluginIfDifferent(current_plugin, plugin_id, use_global_connection, settings_file);
		}

		public PluginSettingsContext GetSettingsContext(bool routing_mode, IntPtr parent_window_handle, ReplacePlaceholderSettings replace_placeholder_settings = null)
		{
			// A new DocumentBarcodeGlobals is created on every call, so barcode state is never
			// shared between contexts. Use GetSettingsContextEx when the caller must supply or
			// keep its own instance.
			GalmeVik.Recognition.DocumentBarcodeGlobals doc_barcode_globals = new GalmeVik.Recognition.DocumentBarcodeGlobals();
			return GalmeVik.Plugins.PluginSettingsContext.Create(routing_mode, parent_window_handle, replace_placeholder_settings, doc_barcode_globals);
		}

		public PluginSettingsContext GetSettingsContextEx(bool routing_mode, IntPtr parent_window_handle, ReplacePlaceholderSettings replace_placeholder_settings, 
			ref GalmeVik.Recognition.DocumentBarcodeGlobals barcode_globals,
			string import_file_types = "", string delete_file_types = "")
		{
			PluginSettingsContext context = GalmeVik.Plugins.PluginSettingsContext.Create(routing_mode, parent_window_handle, replace_placeholder_settings, barcode_globals, import_file_types, delete_file_types);
			return context;
		}

		public int ImportFromPlugin(PluginSettingsContext settings_context, string import_folder, JobSettings_Class job_settings, IPluginsCode plugins_code, ref string returned_document_path, ref string user_error_message)
		{
			// Because the callee takes these as out, any value the caller puts in
			// returned_document_path or user_error_message is replaced before a normal return.
			return Plugins_Code.ImportFromPlugin(settings_context, import_folder, job_settings, plugins_code, out returned_document_path, out user_error_message);
		}

		public int OutputToPlugin(PluginSettingsContext settings_context, string document_path, JobSettings_Class job_settings, IPluginsCode plugins_code, ref string user_error_message)
		{
			return Plugins_Code.OutputToPlugin(settings_context, document_path, job_settings, plugins_code, out user_error_message);
		}

		public bool BrowsePluginKfiField(PluginSettingsContext settings_context, KFI_Class kfi_settings, KFI_Field_Class field_settings, IPluginsCode plugins_code,
										ref string[] values_out, ref string[] hidden_values_out, ref bool user_cancelled, ref string user_error_message )
		{
			// Browse and validation use the same internal routine and differ only in the
			// PluginLookupTypes value. Browse has no validation message to return, so it is
			// collected here and then dropped.
			string dummy_validation_error_message = "";
			return Plugins_Code.BrowsePluginKfiFieldInternal(settings_context, kfi_settings, field_settings, plugins_code, PluginLookupTypes.Browse, ref values_out, ref hidden_values_out, out user_cancelled, out user_error_message, out dummy_validation_error_message);
		}

		public bool ValidatePluginKfiField(PluginSettingsContext settings_context, KFI_Class kfi_settings, KFI_Field_Class field_settings, IPluginsCode plugins_code,
										ref string[] values_out, ref string[] hidden_values_out, ref bool user_cancelled, ref string user_error_message, ref string validation_error_message)
		{
			// The Validation lookup type lets the routine fill validation_error_message, which
			// browse does not return.
			return Plugins_Code.BrowsePluginKfiFieldInternal(settings_context, kfi_settings, field_settings, plugins_code, PluginLookupTypes.Validation, ref values_out, ref hidden_values_out, out user_cancelled, out user_error_message, out validation_error_message);
		}

		#endregion
	}
}
