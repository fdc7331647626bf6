using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Plugins;
using GalmeVik.Plugins.TRIM;
using GalmeVik.Upload;
using PriraTor.Interfaces;
using GalmeVik.Connectors;
using GalmeVik.Dialogs;
using ZenviVia;
using Microsoft.WindowsAPICodePack.Dialogs;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Uploads;
using Upload_Interface = GalmeVik.Upload.Upload_Interface;

namespace GalmeVik.Upload
{
	/// <summary>
	/// Type that contains functionality for the upload files and folders.
	/// </summary>
	[ComVisible(true)]
	[Guid("45DFBF9B-9F1E-4AB0-ABA5-7815E40C5C33")]
	[ClassInterface(ClassInterfaceType.None)]
	public class UploadProcessing_Class : IUploadProcessing, Upload_Interface
	{
		// Declarations
		readonly List<string> _errorMessages;

		private bool _uploadIsRunning = false;
		private bool _haltUpload;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public UploadProcessing_Class()
		{
			_errorMessages = new List<string>();
		}

		/// <summary>
		/// Run the upload processing.
		/// </summary>
		/// <param name="settings_file">PriraTor settings.</param>
		/// <param name="is_routing">Indicates if we are routing files.</param>
		/// <param name="interface_is_visible">Indicates if there is a visible interface.</param>
		/// <param name="display_profile_messages">Indicates if we are to display profile messages (autotext and output scripts).</param>
		/// <param name="kfi_interface">KFI interface.</param>
		/// <param name="replace_settings">Settings for replacing Prirator placeholders with actual values.</param>
		/// <param name="globals_interface">Interface to globals.</param>
		/// <param name="trim_interface">Interface to TRIM connector.</param>
		/// <param name="plugins_interface">Interface to plugins.</param>
		/// <param name="plugin_settings_context">Plugin settings context.</param>
		/// <param name="connectors_interface">Interface to connectors.</param>
		/// <param name="index_file_paths">Index file paths.</param>
		/// <param name="upload_log_path">Upload log path.</param>
		/// <param name="document_references_out">References to any created external documents.</param>
		/// <param name="progress_handler">Optional progress handler. This will Set up the handlers for updating progress and status
		/// on whatever interface is calling the upload.
		/// </param>
		/// <returns> Returns success or failure.</returns>
		public bool RunCurrentUpload(ZenviVia.PriraTorSettings_Class settings_file, bool is_routing,
			bool interface_is_visible, bool display_profile_messages, KfiCodeInterface kfi_interface,
			ReplacePlaceholderSettings replace_settings, IGlobals globals_interface, TrimConnectorUtil trim_interface, 
			IPluginsCode plugins_interface, PluginSettingsContext plugin_settings_context, IConnectors connectors_interface,
			ref string[] index_file_paths, ref string upload_log_path,
			ref DocumentReferences document_references_out, bool file_upload_only, IProgressable progress_handler)
		{
			// The progress_handler argument is always replaced here, so a handler passed in by the
			// caller is never used; the wrapper is built from the settings and visibility flag
			// instead.
			progress_handler = new UploadProgressWrapper(settings_file, interface_is_visible);
	        
			var source_folder_path = settings_file.CurrentUpload.SourceFolder;

			return RunUpload(settings_file, is_routing, interface_is_visible, display_profile_messages, index_file_paths,
				source_folder_path, kfi_interface, replace_settings, globals_interface, trim_interface, plugins_interface, 
				plugin_settings_context, ref upload_log_path, out document_references_out, file_upload_only, progress_handler);
		}

		private bool RunUpload(PriraTorSettings_Class settings_file, bool is_routing, bool interface_is_visible,
			bool display_profile_messages, IEnumerable<string> index_file_paths, string source_folder_path,
			KfiCodeInterface kfi_interface, ReplacePlaceholderSettings replace_settings, IGlobals globals_interface,
			TrimConnectorUtil trim_interface, IPluginsCode plugins_interface,
			PluginSettingsContext plugin_settings_context, ref string upload_log_path,
			out DocumentReferences document_references, bool file_upload_only, IProgressable progress_handler)
	    {
		    bool ret_val = false;

		    IStatusProvider status_provider = null;
		    document_references = new DocumentReferences();
		    bool started = false;

		    try
		    {
				// Re-entrancy guard: a second call while an upload is running skips all work and
				// returns false, leaving the first run's error list untouched.
				if (!_uploadIsRunning)
				{
					_uploadIsRunning = true;
					started = true;
					_haltUpload = false;
					// Errors are cleared when an upload starts, so ErrorMessages only reflects the
					// most recent upload.
					_errorMessages.Clear();

					status_provider = new UploadStatusProvider(progress_handler);

					// Draw progress form
					StartUploadStatus(progress_handler, "Preparing Upload", "Preparing Upload...", 100, false);

					// Creating upload files
					if (file_upload_only || UploadUtil.IsFileSelected(settings_file, index_file_paths.FirstOrDefault()))
					{
						ret_val = UploadUtil.UploadFiles(settings_file.CurrentUpload, index_file_paths,
							is_routing, interface_is_visible, display_profile_messages, false, settings_file,
							kfi_interface, replace_settings, globals_interface, trim_interface,
							plugins_interface, plugin_settings_context, ref upload_log_path,
							document_references, status_provider, this, _errorMessages);
					}
					else if (UploadUtil.IsFolderSelected(settings_file, source_folder_path))
					{
						ret_val = UploadUtil.UploadFolder(settings_file.CurrentUpload, settings_file, source_folder_path,
							is_routing, interface_is_visible, display_profile_messages, kfi_interface, replace_settings,
							globals_interface, trim_interface, plugins_interface, plugin_settings_context,
							upload_log_path, document_references, this, status_provider, _errorMessages);
					}

					// Only reached when no exception occurs; after an exception the progress is
					// not completed here.
					EndUploadStatus(progress_handler, ret_val ? "Upload Successful" : "Upload Failed");
				}

			    return ret_val;
		    }
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				_uploadIsRunning = false;
				return false;
			}
			finally
			{
				status_provider = null;
				// Cleared in finally so the guard is released on success, failure and exception
				// alike; otherwise every later upload would be skipped.
				if (started)
					_uploadIsRunning = false;
			}
		}

		/// <summary>
		/// Halt the upload
		/// </summary>
		public bool HaltUpload
		{
			get { return _haltUpload; }
			set { _haltUpload = value; }
		}

		/// <summary>
		/// Update status
		/// </summary>
		public void SetStatus(string status_text)
		{
		}

		/// <summary>
		/// Set status fields values
		/// </summary>
		/// <returns>true for success</returns>
		public bool SetInputFieldValues(string[] input_field_values)
		{
			return false;
		}

		/// <summary>
		/// The cancel option defaults to enabled, but the upload start passes false, so the
		/// preparing stage cannot be cancelled.
		/// </summary>
		private static void StartUploadStatus(IProgressable progress_handler, string dialog_caption, string initial_status_caption, 
			int status_max = 100, bool enable_cancel = true)
	    {
			ProgressUtil.InitialiseProgress(progress_handler, dialog_caption, initial_status_caption,
				status_max, enable_cancel, true);
	    }

		private static void EndUploadStatus(IProgressable progress_handler, string close_message = "")
		{
			ProgressUtil.CompleteProgress(progress_handler, close_message);
		}

		/// <summary>
		///     Uploads the error messages.
		/// </summary>
		public string[] ErrorMessages
		{
			get
			{
				// Returns a copy, so callers cannot alter the list that later uploads clear and
				// fill.
				return _errorMessages.ToArray();
			}
		}
	}
}
