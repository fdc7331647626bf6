/*
 * Supports a grid-columns settings form by opening sub-dialogs, mapping enum values to and from
 * combo-box text, and enabling or disabling controls to match the chosen grid source. The
 * input-source combo text goes through GridTypeFromName, and the resulting GridTypes decides both
 * which controls are enabled and which configuration dialog InputSourceConfig_Button opens. Each
 * dialog works on a separate options or config object, and values are copied back into
 * _currentInputDocument or the property grid only when the dialog is accepted. Property-grid
 * browse handlers return their edit through the ref current_value and reject it by setting
 * cancel_change. The _loadingDefaultMap and _loadingItem flags make selection handlers ignore
 * changes made while the form is being filled.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Controls;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections.Extensions;
using System.Text.RegularExpressions;

namespace PriraTor.LineItems.UI.WinForms
{
	using PropertyGrid = GalmeVik.Controls.PropertyGrid;
	public partial class GridColumns_Form : OIForm
	{
		#region Delegates

		/// <summary>
		/// Seeds the regex dialog from a checkbox and a textbox holding serialized regex pairs, and
		/// writes both back only on OK; a cancelled dialog leaves both controls unchanged.
		/// </summary>
		void EditRegex(CheckBox use_regex_checkbox, TextBox regex_textbox, string regex_name)
		{
			using (RegexEdit_Form regex_form = new RegexEdit_Form())
			{
				// The same options instance is read after the dialog closes, so the edited
				// checkbox state and pairs come back through it.
				RegexEditOptions options = new RegexEditOptions(RegexModes.InputReplace, "",
																use_regex_checkbox.Checked,
																RegexUtil.RegexPairsFromString(regex_textbox.Text).ToList(),
																LineEndings.CRLF);
				string title = ApplicationInstance.ApplicationName + " - " + "Edit " + regex_name + " Clean-up Regex";
				
				if (regex_form.ShowDialog(_context, this, title, options) == DialogResult.OK)
				{
					use_regex_checkbox.Checked = options.UseRegexChecked;
					regex_textbox.Text = RegexUtil.RegexPairsToString(options.ReplaceRegexPairs);
				}
			}
		}
		/// <summary>
		/// Property-grid variant: current_value is the pending property text. On OK it receives the
		/// re-serialized pairs; otherwise cancel_change is set true so the grid drops the edit.
		/// cancel_change is never reset to false here.
		/// </summary>
		void EditRegex(PropertyGrid property_grid, string use_regex_property_id, string regex_name, ref string current_value, ref bool cancel_change)
		{
			using (RegexEdit_Form regex_form = new RegexEdit_Form())
			{
				RegexEditOptions options = new RegexEditOptions(RegexModes.InputReplace, "",
																 property_grid[use_regex_property_id].Checked,
																 RegexUtil.RegexPairsFromString(current_value).ToList(),
																 LineEndings.CRLF);

				string title = ApplicationInstance.ApplicationName + " - " + "Edit " + regex_name + " Clean-up Regex";

				if (regex_form.ShowDialog(_context, this, title, options) == DialogResult.OK)
				{
					// The use-regex property is updated at once, while the regex text itself goes
					// back only through the ref parameter.
					property_grid[use_regex_property_id].Checked = options.UseRegexChecked;
					current_value = RegexUtil.RegexPairsToString(options.ReplaceRegexPairs);
				}
				else
					cancel_change = true;
			}
		}

		/// <summary>
		/// Only the validation-text and replace-regex properties get custom editors; any other
		/// property_id leaves both ref values untouched.
		/// </summary>
		void InputColumn_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
		{
			if (property_id == VALUE_VALIDATION_TEXT_ID)
			{
				using (GridValidationEdit_Form validationForm = new GridValidationEdit_Form())
				{
					// _currentInputColumn must be a valid index into the current document's
					// Columns, or this lookup throws.
					string column_name = _currentInputDocument.Columns[_currentInputColumn].Name;
					string title = "Edit Value Validation Calculation for " + column_name;
					// Placeholder names are built from every column name of the current input
					// document, with _kfi and the literal "GI" passed through.
					var columnNames = GridValidationEdit_Form
						.GetPlaceholderNames(_currentInputDocument.Columns.Select(c => c.Name).ToList(), _kfi, "GI");

					if (validationForm.ShowDialog(_context, this, true, current_value, columnNames, title, true) == DialogResult.OK)
					{
						// Turning validation off in the dialog also resets the validation-type
						// property to the name for NONE, but the edited text is still returned.
						if (!validationForm.EnableValidation)
							InputColumn_PropertyGrid[VALUE_VALIDATION_TYPE_ID].Value = ColumnValidationTypeToName(ColumnValidationTypes.NONE);

						current_value = validationForm.ValidationText;
					}
					else
						cancel_change = true;
				}
			}
			else if (property_id == REPLACE_REGEXES_ID)
				EditRegex(InputColumn_PropertyGrid, USE_REPLACE_REGEXES_ID, "Input Column", ref current_value, ref cancel_change);
		}

		/// <summary>
		/// Handling DataError stops DataGridView from showing its default error dialog; only errors
		/// that carry an exception are logged.
		/// </summary>
		void InputColumns_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			if (e.Exception != null)
				MireTo.DebugError(e.Exception);
		}

		private void GridColumns_Form_Shown(object sender, EventArgs e)
		{
			// Repaints the property grid and its child controls once the form is first displayed.
			InputColumn_PropertyGrid.Invalidate(true);
		}

		private void InputColumns_DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Only combo-box editors get their background reset to the grid's default cell back
			// colour; other editing controls keep the style they were given.
			if (InputColumns_DataGridView.EditingControl as ComboBox != null)
				e.CellStyle.BackColor = InputColumns_DataGridView.DefaultCellStyle.BackColor;
		}
		
		void UpdateGridSourceControlsState( GridTypes grid_type )
		{
			// Whether a type counts as a data source is decided by IsDataSource. Such types get
			// the config button and the display-name property.
			bool show_source = grid_type.IsDataSource();

			InputSourceConfig_Button.Enabled = show_source;
			InputColumn_PropertyGrid[DISPLAY_NAME_ID].Visible = show_source;
			UpdateManualControlsState( grid_type );
		}
		void UpdateManualControlsState(GridTypes grid_type)
		{
			// Only MANUAL ("Manual Data") enables the row limit and remember-rows controls;
			// CLASSIFY, shown as "Manual", does not.
			bool show_manual = grid_type == GridTypes.MANUAL;

			MaxRows_UpDown.Enabled = show_manual;
			RememberRows_CheckBox.Enabled = show_manual;
		}

		private void DefaultOutputMap_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skips changes made while the combo is being filled in code.
			if (_loadingDefaultMap)
				return;

			// Index 0, the first entry, and -1, no selection, both clear the default output
			// document.
			if (DefaultOutputMap_ComboBox.SelectedIndex < 1)
			{
				_defaultOutputDocument = null;
				return;
			}

			// Exact, case-sensitive name match. The first match wins, and the field becomes null
			// if no document has that name.
			_defaultOutputDocument = _outputDocuments.FirstOrDefault(d => d.Name == DefaultOutputMap_ComboBox.Text);
		}

		string GridTypeToName(GridTypes grid_type)
		{
			switch (grid_type)
			{
				case GridTypes.NONE: return "(none)";
				case GridTypes.MANUAL: return "Manual Data";
				case GridTypes.ODBC: return "ODBC";
				case GridTypes.XML: return XML_FILE;
				case GridTypes.EDRMS: return "KFI Connector";
				case GridTypes.CONNECTOR: return "Alternative Connector";
				case GridTypes.CLASSIFY: return "Manual";
				// OCR and any value not listed above both map to "OCR".
				default: return "OCR";
			}
		}
		/// <summary>
		/// Inverse of GridTypeToName, compared case-insensitively in the current culture. For
		/// example "manual data" gives MANUAL and "MANUAL" gives CLASSIFY. Unknown text is logged
		/// as a warning and treated as NONE.
		/// </summary>
		GridTypes GridTypeFromName(string name)
		{
			if (String.Equals(name, "OCR", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.OCR;
			else if (String.Equals(name, "ODBC", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.ODBC;
			else if (String.Equals(name, XML_FILE, StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.XML;
			else if (String.Equals(name, "KFI Connector", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.EDRMS;
			else if (String.Equals(name, "Alternative Connector", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.CONNECTOR;
			else if (String.Equals(name, "Manual Data", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.MANUAL;
			else if (String.Equals(name, "Manual", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.CLASSIFY;
			else if (String.Equals(name, "(none)", StringComparison.CurrentCultureIgnoreCase))
				return GridTypes.NONE;
			else
			{
				MireTo.DebugMessage("Name '" + name + "' is not a valid grid type", MessageSeverity.WarnNormal);
				return GridTypes.NONE;
			}
		}
		private void InputSource_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateGridSourceControlsState( GridTypeFromName( InputSource_ComboBox.Text ) );
		}
		private void InputSourceConfig_Button_Click(object sender, EventArgs e)
		{
			// Types other than ODBC, XML, EDRMS and CONNECTOR fall through the switch and open
			// nothing.
			GridTypes type = GridTypeFromName(InputSource_ComboBox.Text);
			Kfi kfi = _kfi;

			switch (type)
			{
				case GridTypes.ODBC: // Open Database Connection
					using (DbQueryConfig_Form qry_input = new DbQueryConfig_Form())
					{
						// Null values in the document are passed to the dialog as empty strings.
						DbQueryConfig_Form.DbQueryConfig qc = new DbQueryConfig_Form.DbQueryConfig();	
						qc.DSN = _currentInputDocument.OdbcDsn ?? "";
						qc.User = _currentInputDocument.OdbcUser ?? "";
						qc.Password = _currentInputDocument.OdbcPassword ?? "" ;
						qc.Query = _currentInputDocument.SqlQuery ?? "";
						qc.UseLookups = _currentInputDocument.UseLookups;
						
						// This dialog reports acceptance as a bool; on false the document keeps
						// its previous values.
						bool done = qry_input.ShowDialog( this, kfi, qc, "'" + _kfiField.Name + "' ODBC Settings", _replaceSettings, _context);
						if (done)
						{
							// The ?? "" fallbacks keep null out of the document's ODBC fields.
							_currentInputDocument.OdbcDsn = qc.DSN ?? "";
							_currentInputDocument.OdbcUser = qc.User ?? "";
							_currentInputDocument.OdbcPassword = qc.Password ?? "";
							_currentInputDocument.SqlQuery = qc.Query ?? "";
							_currentInputDocument.UseLookups = qc.UseLookups;
						}
					}
					break;

				case GridTypes.XML: // XML File
					using (GridXmlInput_Form input = new GridXmlInput_Form())
					{
						GridXmlInput_Form.XmlConfig config = new GridXmlInput_Form.XmlConfig
						{
							FilePath = _currentInputDocument.XmlFilePath,
							XPath = _currentInputDocument.XmlXPath
						};

						if (input.ShowDialog(_context,config,this) == DialogResult.OK)
						{
							_currentInputDocument.XmlFilePath = config.FilePath;
							_currentInputDocument.XmlXPath = config.XPath;
						}
					}
					break;

				case GridTypes.EDRMS: // KFI Connector
					using (GridInputConnector_Form input = new GridInputConnector_Form())
					{
						// A missing or "(none)" EDRMS integration shows an error and leaves the
						// switch. The using block still disposes the form.
						if (String.IsNullOrEmpty(kfi.EdrmsIntegrationType) || String.Equals(kfi.EdrmsIntegrationType, "(none)", StringComparison.OrdinalIgnoreCase))
						{
							MireTo.LogWarningAndShowUser("KFI has no EDRMS configured.", "", MessageSeverity.ErrorSevere);
							break;
						}

						// The connector id and connection settings come from the kfi, and only the
						// action and query settings come from the input document.
						GridInputConnector_Form.ConnectorQueryConfig config = new GridInputConnector_Form.ConnectorQueryConfig
						{
							ConnectorId = kfi.EdrmsIntegrationType,
							ActionId = _currentInputDocument.ConnectorActionId,
							UseGlobalConnectionSettings = kfi.PluginUseGlobalConnection,
							ConnectionSettings = new ConnectorSettings(),
							QuerySettings = new ConnectorSettings()
						};

						// The dialog works on newly created ConnectorSettings instances filled
						// from the kfi and from the document.
						kfi.ConnectorSettings.CopyItemsTo( config.ConnectionSettings, false );
						_currentInputDocument.ConnectorSettings.CopyItemsTo(config.QuerySettings, false);

						if (input.ShowDialog(_context, kfi, GridInputConnector_Form.ConnectorGridTypes.KfiConnector, config, _replaceSettings, _context.Integrations, this) == DialogResult.OK)
						{
							// Only the action id and the query settings are stored in the
							// document; connection settings edited in the dialog are not written
							// back here.
							_currentInputDocument.ConnectorActionId = config.ActionId;
							// Clearing first makes the dialog's query settings replace the
							// document's settings instead of adding to them.
							_currentInputDocument.ConnectorSettings.Clear();
							config.QuerySettings.CopyItemsTo(_currentInputDocument.ConnectorSettings, true);
						}
					}
					break;

				case GridTypes.CONNECTOR: // Alternative Connector

					using (GridInputConnector_Form input = new GridInputConnector_Form())
					{
						GridInputConnector_Form.ConnectorQueryConfig config = new GridInputConnector_Form.ConnectorQueryConfig
						{
							ConnectorId = _currentInputDocument.AlternativeConnectorId,
							ActionId = _currentInputDocument.ConnectorActionId,
							UseGlobalConnectionSettings = _currentInputDocument.ConnectorUseGlobalConnection,
							ConnectionSettings = new ConnectorSettings(),
							QuerySettings = new ConnectorSettings()
						};

						// Both config collections start from the same document ConnectorSettings.
						_currentInputDocument.ConnectorSettings.CopyItemsTo( config.ConnectionSettings, false );
						_currentInputDocument.ConnectorSettings.CopyItemsTo( config.QuerySettings, false);

						if (input.ShowDialog(_context, kfi, GridInputConnector_Form.ConnectorGridTypes.AlternativeConnector, config, _replaceSettings, _context.Integrations, this) == DialogResult.OK)
						{
							_currentInputDocument.AlternativeConnectorId = config.ConnectorId;
							_currentInputDocument.ConnectorActionId = config.ActionId;
							_currentInputDocument.ConnectorUseGlobalConnection = config.UseGlobalConnectionSettings;
							// Connection settings and then query settings are copied into the
							// single cleared document collection.
							_currentInputDocument.ConnectorSettings.Clear();
							config.ConnectionSettings.CopyItemsTo(_currentInputDocument.ConnectorSettings, true);
							config.QuerySettings.CopyItemsTo(_currentInputDocument.ConnectorSettings, true);
						}
					}
					break;
			}
		}
		private void GridToSeparateOutputFile_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// All five separate-output-file controls follow the checkbox state.
			GridOutputFormat_ComboBox.Enabled = GridToSeparateOutputFile_CheckBox.Checked;
			GridFileName_Label.Enabled = GridToSeparateOutputFile_CheckBox.Checked;
			GridFileName_TextBox.Enabled = GridToSeparateOutputFile_CheckBox.Checked;
			GridSeparateOutputPath_Label.Enabled = GridToSeparateOutputFile_CheckBox.Checked;
			GridSeparateOutputPath_TextBox.Enabled = GridToSeparateOutputFile_CheckBox.Checked;
		}
		private void GridSeparateOutputPathBrowse_Button_Click(object sender, EventArgs e)
		{
			String path;
			// The path text changes only when the user confirms a folder.
			if (OIFileDialog.BrowseForFolder(this, "Select grid file output directory", "", out path))
				GridSeparateOutputPath_TextBox.Text = path;
		}
		private static string GridFileFormatToName(GridFileFormats file_format)
		{
			switch (file_format)
			{
				case GridFileFormats.CSV: return CSV_FILE;
				case GridFileFormats.XML: return XML_FILE;
				// Formats not listed fall back to the CSV name.
				default: return CSV_FILE;
			}
		}
		private static GridFileFormats GridFileFormatFromName(string format_name)
		{
			// Matching on CSV_FILE and XML_FILE as case labels needs them to be constants; null or
			// any other text maps to CSV.
			switch (format_name)
			{
				case CSV_FILE: return GridFileFormats.CSV;
				case XML_FILE: return GridFileFormats.XML;
				default: return GridFileFormats.CSV;
			}
		}

		private void GridOutputFormat_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignored while an item is loading. Output controls are enabled only when at least one
			// output document exists.
			if (_loadingItem)
				return;

			bool enable_controls = _outputDocuments.Count > 0;
			EnableOutputControls(enable_controls);
		}

		#endregion

		#region Windows Forms Designer Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer added no components, so it is disposed only
			// when present.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
