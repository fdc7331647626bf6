/*
 * Modal picker that lets the user browse TRIM for a single record and import it to a local file,
 * returning that file's path to the caller. The internal ShowDialog stores the proxy, settings and
 * log, builds the list, and blocks until the form closes. Search calls the proxy's browser,
 * filtered to image and PDF patterns. It keeps the result only if it is electronic and not a
 * container, and shows it as one row tagged with its URI. Import or a double-click on a row
 * imports that URI and records its reference in the job settings. It then closes with OK, and only
 * that outcome makes ShowDialog return true.
 */
using System;
using System.Windows.Forms;
using PriraTor.Plugins.HP.TRIM.Interfaces;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.HP.TRIM
{
	public partial class Import_Form : Form
	{
		#region Private constants, fields, enums and structs

		/// <summary>
		/// These fields are set only by the internal ShowDialog before the form appears, and the
		/// event handlers rely on them, so the form must be opened through that overload.
		/// </summary>
		private ITrimProxy _trimProxy;
		private ILegacyPluginCode _legacyPluginCode;
		private ITrimJobSettings _jobSettings;
		private ILogging _debugLog;
		private IntPtr _parentHandle;
		/// <summary>
		/// Written through the ref argument of ImportRecord, and returned to the caller only after
		/// a successful import.
		/// </summary>
		private string _importFilePath;

		#endregion

		#region Constructor

		public Import_Form()
		{
			InitializeComponent();
		}

		#endregion

		#region Internal methods

		/// <summary>
		/// Returns true and sets document_path only when the dialog closed with OK. A cancel sets
		/// the path to empty, while an exception leaves the caller's value unchanged and returns
		/// false.
		/// </summary>
		internal Boolean ShowDialog(IntPtr parent_handle,
			ITrimJobSettings job_settings,
			ILogging debug_log,
			ILegacyPluginCode legacy_plugin_code,
			ITrimProxy trim_proxy,
			ref string document_path)
		{
			Boolean result = false;

			try
			{
				_jobSettings = job_settings;
				_legacyPluginCode = legacy_plugin_code;
				_debugLog = debug_log;
				_trimProxy = trim_proxy;
				_parentHandle = parent_handle;
				// Cleared so a reused form cannot hand back a path from an earlier import.
				_importFilePath = "";

				// Setup the form
				SetupForm();

				// Show the dialog
				ShowDialog(NativeWindow.FromHandle(parent_handle));

				// Did the user successfully select an import file?
				if (DialogResult == DialogResult.OK)
				{
					// Yes - update and return the import file path
					document_path = _importFilePath;
					result = true;
				}
				else
				{
					// The user cancelled the import
					document_path = "";
					result = false;
				}
			}
			catch (Exception ex)
			{
				_debugLog.LogPluginMessage("ShowDialog Error: " + ex.Message, PluginDebugLevel.None);
				_debugLog.LogPluginMessage("StackTrace: " + ex.StackTrace, PluginDebugLevel.Exception);
				result = false;
			}

			return result;
		}

		#endregion

		#region Form and controls events

		/// <summary>
		/// Placement is restored on Shown because the settings objects exist only after ShowDialog
		/// has stored them.
		/// </summary>
		private void Import_Form_Shown(object sender, EventArgs e)
		{
			// Setup form placement
			Form_Code.PositionFormFromSettings(this, _debugLog, _legacyPluginCode);
		}

		private void Import_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Save settings
			Form_Code.SaveFormSettings(this, _debugLog, _legacyPluginCode);
		}

		/// <summary>
		/// Clearing removes the only row, so UpdateButtons then disables both Import and Clear.
		/// </summary>
		private void Clear_Button_Click(object sender, EventArgs e)
		{
			TrimRecords_ListView.Items.Clear();
			UpdateButtons();
		}

		private void Import_Button_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			ImportSelectedRecord();

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		/// <summary>
		/// The hit test keeps a double-click on empty space from starting an import with no record
		/// selected.
		/// </summary>
		private void TrimRecords_ListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			// Was a list item double clicked?
			if (TrimRecords_ListView.GetItemAt(e.X, e.Y) != null)
			{
				ImportSelectedRecord();
			}

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		private void Search_Button_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			SearchForRecord();

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		private void TrimRecords_ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			// An explicit Cancel result makes the caller's ShowDialog report that nothing was
			// imported.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region Implementation

		private void SetupForm()
		{
			TrimRecords_ListView.Columns.Clear();
			// A width of -2 sizes each column to fit its header text until rows are added.
			TrimRecords_ListView.Columns.Add("Record Number", -2);
			TrimRecords_ListView.Columns.Add("Title", -2);

			TrimRecords_ListView.Items.Clear();

			// Full-row, single, always-visible selection keeps the one row highlighted while the
			// user moves to the buttons.
			TrimRecords_ListView.FullRowSelect = true;
			TrimRecords_ListView.MultiSelect = false;
			TrimRecords_ListView.HideSelection = false;

			UpdateButtons();
		}

		private void AddRecordInfoToList(RecordInfo record_info)
		{
			// The URI goes into Tag because GetSelectedRecordUri unboxes it as Int32, so the tag
			// must hold an Int32.
			var item = new ListViewItem(new String[] { record_info.Number, record_info.Title });
			item.Tag = record_info.Uri;
			// Selecting the new row at once lets the caller's UpdateButtons enable Import.
			item.Selected = true;

			TrimRecords_ListView.SuspendLayout();
			TrimRecords_ListView.Items.Add(item);
			TrimRecords_ListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
			TrimRecords_ListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
			TrimRecords_ListView.ResumeLayout(true);

			TrimRecords_ListView.Focus();
		}

		private void UpdateButtons()
		{
			// Both buttons need exactly one selected row; MultiSelect is off, so the count is 0 or
			// 1.
			Boolean is_selection = (TrimRecords_ListView.SelectedItems.Count == 1);

			Clear_Button.Enabled = is_selection;
			Import_Button.Enabled = is_selection;
		}

		private void SearchForRecord()
		{
			try
			{
				// Each search replaces the list, so it never holds more than one record.
				TrimRecords_ListView.Items.Clear();
				UpdateButtons();

				// Proxy log messages are processed right after the call, so they reach the debug
				// log even when nothing is added.
				var record_info = _trimProxy.BrowseRecords("*.tif,*.pdf,*.bmp,*.gif,*.jpg,*.jp2,*.png", Handle);

				// Process any log messages returned by TrimProxy
				TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

				if (record_info != null)
				{
					// Both checks always run, so each failed rule is logged. For example, a
					// non-electronic container logs two messages, and no row is added.
					var is_valid_selection = true;

					// Is the selected item an electronic record?
					if (!record_info.IsElectronic)
					{
						_debugLog.LogPluginMessage("Record must be electronic. Ignoring selection", PluginDebugLevel.Informative);
						is_valid_selection = false;
					}

					// Is the selected item NOT a container or fileplan?
					if (record_info.IsContainer)
					{
						_debugLog.LogPluginMessage("Record must not be a container. Ignoring selection", PluginDebugLevel.Informative);
						is_valid_selection = false;
					}

					// Was a valid record selected?
					if (is_valid_selection)
					{
						AddRecordInfoToList(record_info);
						UpdateButtons();
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are only logged, and the list stays cleared from the start of the
				// search.
				_debugLog.LogPluginMessage("SearchForRecord Error: " + ex.Message, PluginDebugLevel.Informative);
			}
		}

		private Int32 GetSelectedRecordUri()
		{
			// Stays 0 when no row is selected, and that value is then passed to the proxy.
			Int32 value = 0;

			if (TrimRecords_ListView.SelectedItems.Count == 1)
			{
				var list_item = TrimRecords_ListView.SelectedItems[0];
				value = (Int32)list_item.Tag;
			}

			return value;
		}

		private void UpdatePreviousDocumentReference()
		{
			try
			{
				// Get the most recent document reference
				var reference_string = _jobSettings.PreviousDocumentReference;
				// A null setting becomes an empty string before it is checked and split.
				reference_string = string.IsNullOrEmpty(reference_string) ? "" : reference_string;

				// Get the currently selected record info
				var selected_record_info = _trimProxy.GetRecordInfoByUri(GetSelectedRecordUri());

				// Process any log messages returned by TrimProxy
				TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

				// Does this reference string contain an instance of the record reference ?
				if (!CommonFunctions.ReferenceStringContainsRecordInfo(reference_string, selected_record_info))
				{
					// Add this record reference to the document reference string
					_debugLog.LogPluginMessage("Appending record reference to PreviousDocumentReference setting", PluginDebugLevel.Highest);
					string singleDocumentReference = CommonFunctions.GetReferenceStringFromRecordInfo(selected_record_info);
					string[] documentReferences = CommonFunctions.SplitDocumentReferencesString(reference_string);
					// The array grows by one slot for the new reference. For example, two existing
					// references give a 2-element array, which becomes 3 elements with the new
					// reference placed at index 2 before the join.
					Array.Resize(ref documentReferences, documentReferences.Length + 1);
					documentReferences[documentReferences.GetUpperBound(0)] = singleDocumentReference;
					_jobSettings.PreviousDocumentReference = CommonFunctions.JoinDocumentReferenceStrings(documentReferences);

					_debugLog.LogPluginMessage("PreviousDocumentReference set to = " + reference_string, PluginDebugLevel.Highest);
				}
			}
			catch (Exception ex)
			{
				// Failure here is logged only. The caller still closes with OK because the file
				// has already been imported.
				_debugLog.LogPluginMessage("UpdatePreviousDocumentReference Error: " + ex.Message, PluginDebugLevel.None);
			}
		}

		private void ImportSelectedRecord()
		{
			try
			{
				// Get the URI of the selected item
				Int32 uri = GetSelectedRecordUri();
				// Filled in by ImportRecord when it fails, and then shown to the user.
				string error_message	= "";

				// Import the document
				var result = _trimProxy.ImportRecord(uri, ref _importFilePath, ref error_message);
				
				// Process any log messages returned by TrimProxy
				TrimConnector.ProcessTrimProxyLogMessages(_debugLog, _trimProxy);

				// Did the import succeed?
				if (result)
				{
					_debugLog.LogPluginMessage("File imported successfully", PluginDebugLevel.Highest);

					// Save the reference in the job settings
					UpdatePreviousDocumentReference();

					// Close the dialog indicating successful import
					DialogResult = DialogResult.OK;
					// The OK result is what makes ShowDialog return true along with
					// _importFilePath.
					Close();
				}
				// Import failed
				else
				{
					_debugLog.LogPluginMessage("Import Record failed - " + error_message, PluginDebugLevel.Informative);
					// The form stays open after the error box, so the user can search or try
					// again.
					MessageBox.Show(error_message, "Import Record Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged but not shown, and the dialog stays open.
				_debugLog.LogPluginMessage(ex.Message, PluginDebugLevel.None);
			}
		}
		#endregion
	}
}
