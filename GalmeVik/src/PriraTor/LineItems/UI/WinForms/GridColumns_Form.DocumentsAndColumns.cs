/*
 * Part of a settings form that edits grid input documents and output documents and the links
 * between them. Each input document may reference one output document, and each input column
 * stores the index of the output column it maps to. That choice is offered through a combo column
 * whose data source is _outputColumnIndexTable. The event handlers keep the settings objects, both
 * grids and that table in step: structural edits renumber mappings, and RowEnter handlers save the
 * old row before loading the new one. The _loading flags mute change handlers while controls are
 * filled programmatically, and ValidateSettings checks mappings and counts before a save.
 */
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using PriraTor.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVik.Integrations;
using GalmeVik.DataGridView;

namespace PriraTor.LineItems.UI.WinForms
{
	public partial class GridColumns_Form : OIForm
	{
		#region Private Member Variables

		private Kfi _kfi;

		/// <summary>
		/// Documents currently shown on the input and output tabs, plus the output document chosen
		/// as the default map on the processing tab.
		/// </summary>
		private GridInputDocumentSettings _currentInputDocument;
		private GridOutputDocumentSettings _currentOutputDocument;
		private GridOutputDocumentSettings _defaultOutputDocument;

		/// <summary>
		/// Guard flags set around programmatic control updates so the matching change handlers skip
		/// writing back into the settings objects.
		/// </summary>
		private bool _loadingItem = false;
		private bool _loadingOutputColumn = false;
		private bool _loadingDefaultMap = false;
		private bool _loadingOutputReferences = false;
		private bool _refreshingOutputDocuments = false;

		/// <summary>
		/// While set, the RowEnter and RowsRemoved handlers of both grids return at once.
		/// </summary>
		private bool _swappingColumns = false;

		/// <summary>
		/// Data source of the input grid's output map combo column: the ColumnName and ColumnIndex
		/// members feed DisplayMember and ValueMember, and the first row is left as the (none)
		/// entry.
		/// </summary>
		private DataTable _outputColumnIndexTable;
		/// <summary>
		/// Column positions returned by Columns.Add, used to address cells without hard-coded
		/// indexes.
		/// </summary>
		private int _inputColumnNameColumn;
		private int _inputColumnOutputMapColumn;
		private int _outputColumnNameColumn;

		/// <summary>
		/// Property ids looked up in OutputColumn_PropertyGrid.
		/// </summary>
		private const string STATIC_VALUE_ID = "Static Value";
		private const string FORMAT_TYPE_ID = "Format Type";
		private const string FORMAT_REGEX_ID = "Format Regex";

		#region Designer Controls

		private ComboBox InputDocument_ComboBox;
		private TextBox InputName_TextBox;
		private OITabControl Grid_TabControl;
		private TabPage InputDocuments_TabPage;
		private TabPage OutputDocuments_TabPage;
		private TextBox OutputName_TextBox;
		private ComboBox OutputDocument_ComboBox;
		private DoubleBufferedDataGridView OutputColumns_DataGridView;
		internal IconButton AddInputColumn_Button;
		internal IconButton RemoveInputColumn_Button;
		internal IconButton AddOutputColumn_Button;
		internal IconButton RemoveOutputColumn_Button;
		private ComboBox OutputDocumentReference_ComboBox;
		private TabPage Processing_TabPage;
		private GalmeVik.Controls.PropertyGrid OutputColumn_PropertyGrid;
		private ComboBox DefaultOutputMap_ComboBox;
		private NumericUpDown MinPageCount_UpDown;
		private DoubleBufferedDataGridView InputColumns_DataGridView;
		private Label Spacer_Label;

		#endregion

		#endregion

		private List<GridInputDocumentSettings> _inputDocuments;
		private List<GridOutputDocumentSettings> _outputDocuments;

		/// <summary>
		/// Index of the grid row whose properties are loaded; set to -1 after a removal because
		/// that row's index no longer names a column.
		/// </summary>
		private int _currentInputColumn;
		private int _currentOutputColumn;

		#region Output Document Events

		private void OutputDelete_Button_Click(object sender, EventArgs e)
		{
			// With nothing selected there is no current output document to delete.
			if (OutputDocument_ComboBox.SelectedIndex < 0) { return; }

			// Remove the output document from any input documents that are using it
			for (int input_document_index = 0; input_document_index < _inputDocuments.Count; input_document_index++)
			{
				// If this input document is using the output we are deleting
				if (_inputDocuments[input_document_index].OutputDocument == _currentOutputDocument)
				{
					// Remove reference to output document
					_inputDocuments[input_document_index].OutputDocument = null;
				}
			}

			// Reload the current input document so it's output document is blank
			LoadCurrentInputDocumentSettings();

			// Remove it from the list		
			_outputDocuments.Remove(_currentOutputDocument);
			_currentOutputDocument = null;

			if (_outputDocuments.Count > 0) // It wasn't the last one
			{
				// The combo still lists the deleted document here, so Count - 2 is the last index
				// once it is rebuilt; keeping SelectedIndex (capped) lands on the document
				// that followed the deleted one after the list shifts down. With 4 items and index
				// 1 deleted, the new index is 1, capped at 2.
				int new_selected_index = Math.Min((OutputDocument_ComboBox.Items.Count - 2), OutputDocument_ComboBox.SelectedIndex);

				// The combo is refreshed only after the document has left _outputDocuments, so the
				// deleted name does not reappear.
				RefreshOutputDocumentList(null);

				OutputDocument_ComboBox.SelectedIndex = new_selected_index;
			}
			else // This was the last output document
			{
				RefreshOutputDocumentList(null);
			}

			// Disable output controls if no documents remain
			EnableOutputControls(_outputDocuments.Count > 0);
		}

		#endregion

		#region DataGridViews

		/// <summary>
		/// Adds the name column and the combo mapping column, which is bound to
		/// _outputColumnIndexTable, so that table must exist before this runs.
		/// </summary>
		private void SetupInputColumnsGrid()
		{
			// Column 1
			var name_column = new DataGridViewTextBoxColumn
			{
				Name = "InputColumnName",
				HeaderText = "Name",
				AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
				SortMode = DataGridViewColumnSortMode.NotSortable
			};

			// Column 2
			var output_map_column = new DataGridViewComboBoxColumn
			{
				Name = "OutputColumnIndex",
				HeaderText = "Output Column",
				AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
				DataSource = _outputColumnIndexTable,
				DisplayMember = "ColumnName",
				ValueMember = "ColumnIndex",
				SortMode = DataGridViewColumnSortMode.NotSortable
			};

			// The returned indexes are stored for the cell lookups used in the rest of the form.
			_inputColumnNameColumn = InputColumns_DataGridView.Columns.Add(name_column);
			_inputColumnOutputMapColumn = InputColumns_DataGridView.Columns.Add(output_map_column);

			Spacer_Label.Visible = false;
		}

		private void SetupOutputColumnsGrid()
		{
			// Column 1
			var name_column = new DataGridViewTextBoxColumn
			{
				Name = "OutputColumnName",
				HeaderText = "Name",
				AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
				SortMode = DataGridViewColumnSortMode.NotSortable
			};

			_outputColumnNameColumn = OutputColumns_DataGridView.Columns.Add(name_column);

			OutputColumns_DataGridView.AutoSize = true;
		}

		#endregion

		#region Private Helper Functions

		/// <summary>
		/// Builds a fresh input document with a new hyphenated Guid as Uid, blank patterns and one
		/// column; document_index 0 gives the name "Document 1".
		/// </summary>
		private GridInputDocumentSettings GenerateInputDocument(int document_index, GridOutputDocumentSettings output_document)
		{
			var result = new GridInputDocumentSettings
			{
				Uid = Guid.NewGuid().ToString("D"),
				Name = "Document " + (document_index + 1),
				Description = "",
				FilterTag = "",
				OutputDocument = output_document,
				Columns = new[] { GenerateInputColumn(0) },
				GridBottomPattern = "",
				LastPagePattern = "",
				IgnoreRowPattern = "",
				RememberColumns = true,
				ColumnLocations = new List<decimal>(),
				RememberRows = true,
				RowDistances = new List<int>(),
				MaxRows = 0,
				GridType = GridTypes.Ocr,
				OdbcDsn = "",
				OdbcUser = "",
				OdbcPassword = "",
				UseLookups = false,
				SqlQuery = "",
				AlternativeConnectorId = "",
				ConnectorActionId = "",
				ConnectorUseGlobalConnection = false,
				ConnectorSettings = new ConnectorSettings(),
				XmlFilePath = "",
				XmlXPath = "",
				FirstPageStats = GridPageStats.Default(),
				MiddlePageStats = GridPageStats.Default(),
				LastPageStats = GridPageStats.Default()
			};

			return result;
		}

		/// <summary>
		/// Builds a default input column whose OutputColumnIndex equals its own position, so column
		/// 2 (index 1) maps to the second output column until changed.
		/// </summary>
		private GridInputColumnSettings GenerateInputColumn(int column_index)
		{
			var result = new GridInputColumnSettings
			{
				Name = "Column " + (column_index + 1),
				Description = "",
				DisplayName = "",
				GridBottomPattern = "",
				OutputColumnIndex = column_index,
				FormatRegex = "",
				FormatType = CellFormatTypes.SingleLine,
				ValueValidationType = ColumnValidationTypes.None,
				ValueValidationText = "",
				IgnoreRowPattern = "",
				UseReplaceRegexes = false,
				ReplaceRegexes = "",
				WordLocations = new List<decimal>()
			};

			return result;
		}

		/// <summary>
		/// Builds an output document with a new hyphenated Guid and a single default output column.
		/// </summary>
		private GridOutputDocumentSettings GenerateOutputDocument(int document_index)
		{
			var result = new GridOutputDocumentSettings
			{
				Uid = Guid.NewGuid().ToString("D"),
				Name = "Document " + (document_index + 1),
				Description = "",
				XmlOutputFormat = new List<string>(),
				Columns = new[] { GenerateOutputColumn(0) }
			};

			return result;
		}

		/// <summary>
		/// Default output column: editable, mappable, valued from the current row, single-line
		/// format and no validation or integration.
		/// </summary>
		private GridOutputColumnSettings GenerateOutputColumn(int column_index)
		{
			var result = new GridOutputColumnSettings
			{
				Name = "Column " + (column_index + 1),
				Description = "",
				ReadOnly = false,
				AllowMapping = true,
				Source = CellValueSources.CurrentRow,
				StaticValue = "",
				DisplayedCheckValue = "",
				OdbcDsn = "",
				OdbcUser = "",
				OdbcPassword = "",
				UseLookups = false,
				SqlQuery = "",
				DefaultValue = "",
				UseReplaceRegexes = false,
				ReplaceRegexes = "",
				FormatType = CellFormatTypes.SingleLine,
				FormatRegex = "",
				TotalValidationType = ColumnValidationTypes.None,
				TotalValidationText = "",
				TotalValidationQuery = "",
				ValidationDsn = "",
				ValidationUser = "",
				ValidationPassword = "",
				ValueValidationType = ColumnValidationTypes.None,
				ValueValidationText = "",
				ValueValidationQuery = "",
				Hide = false,
				SearchSettings = new DbSearchSettings(),
				AlternateEdrmsId = "",
				IntegrationWrapper = null,
				IntegrationConnectionSettings = null,
				IntegrationBrowseSettings = null,
				AllowCalculations = false,
				IgnoreConfidence = IgnoreConfidenceModes.UseDefaultSettings
			};

			return result;
		}

		#endregion

		#region InputDocument Events

		private void InputName_TextBox_TextChanged(object sender, EventArgs e)
		{
			// Skipped while a document is being loaded, so filling the text box does not rename
			// the document.
			if (_loadingItem == false)
			{
				// The name is written to the model first, so the list refresh shows the edited
				// text.
				_currentInputDocument.Name = InputName_TextBox.Text;
				RefreshInputDocumentList(InputName_TextBox.Text, true);
			}
		}

		#endregion

		#region OutputDocument Events

		private void OutputName_TextBox_TextChanged(object sender, EventArgs e)
		{
			if (_loadingItem == false)
			{
				_currentOutputDocument.Name = OutputName_TextBox.Text;
				RefreshOutputDocumentList(_currentOutputDocument.Name);      // If it has changed, this punches the output reference list too.
			}
		}

		#endregion

		#region InputColumns_DataGridView Events

		private void InputColumns_DataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// Row removals caused by swapping columns are not real deletions, so the mapping list
			// is left as is.
			if (_swappingColumns) { return; }

			RefreshOutputColumnList(InputColumns_DataGridView.Rows.Count, CurrentOutputDocumentReference);
		}

		private void AddInputColumn_Button_Click(object sender, EventArgs e)
		{
			// The list is widened before the row is added so the new row's mapping value is
			// already in the combo's data source; a DataGridViewComboBoxCell whose value is not in
			// its list raises a DataError.
			RefreshOutputColumnList(InputColumns_DataGridView.Rows.Count + 1, CurrentOutputDocumentReference);

			// Rows.Count still holds the old count here, so the new column's index and default
			// mapping both equal the position of the row being added.
			ArrayUtil.Append(ref _currentInputDocument.Columns, GenerateInputColumn(InputColumns_DataGridView.Rows.Count));

			InputColumns_DataGridView.Rows.Add("Column" + (InputColumns_DataGridView.Rows.Count + 1), InputColumns_DataGridView.Rows.Count);
			// Selecting the new row fires RowEnter, which saves the previous column and loads this
			// one.
			InputColumns_DataGridView.CurrentCell = InputColumns_DataGridView[0, InputColumns_DataGridView.Rows.Count - 1];

			// At least one input column must remain, so Remove is enabled only when more than one
			// row exists.
			RemoveInputColumn_Button.Enabled = (InputColumns_DataGridView.RowCount > 1);

			InputColumns_DataGridView.Focus();
		}

		private void RemoveInputColumn_Button_Click(object sender, EventArgs e)
		{
			if ((InputColumns_DataGridView.Rows.Count > 1) && (InputColumns_DataGridView.CurrentRow.Index > -1))
			{
				// Mappings are repaired while the removed row is still in the grid, because the
				// repair walks every grid row and skips the one being removed.
				RepairMappedOutputColumns(InputColumns_DataGridView.CurrentRow.Index);
				ArrayUtil.Delete(ref _currentInputDocument.Columns, InputColumns_DataGridView.CurrentRow.Index);

				_currentInputColumn = -1;

				InputColumns_DataGridView.Rows.Remove(InputColumns_DataGridView.CurrentRow);

				// The mapping list is resized for one more than the remaining row count.
				RefreshOutputColumnList(InputColumns_DataGridView.Rows.Count + 1, CurrentOutputDocumentReference);
			}

			RemoveInputColumn_Button.Enabled = (InputColumns_DataGridView.RowCount > 1);
		}

		#endregion

		#region OutputColumns_DataGridView Events

		private void AddOutputColumn_Button_Click(object sender, EventArgs e)
		{
			// RowCount before the add is the new column's index, so a grid with 3 rows appends
			// "Column 4".
			ArrayUtil.Append(ref _currentOutputDocument.Columns, GenerateOutputColumn(OutputColumns_DataGridView.RowCount));
			OutputColumns_DataGridView.Rows.Add("Column " + (OutputColumns_DataGridView.Rows.Count + 1), "", false, "");

			OutputColumns_DataGridView.CurrentCell = OutputColumns_DataGridView[0, OutputColumns_DataGridView.Rows.Count - 1];

			RemoveOutputColumn_Button.Enabled = (OutputColumns_DataGridView.RowCount > 1);

			OutputColumns_DataGridView.Focus();
		}

		private void RemoveOutputColumn_Button_Click(object sender, EventArgs e)
		{
			try
			{
				// Never removes the last output column; an output document must keep at least one.
				if ((OutputColumns_DataGridView.Rows.Count > 1) && (OutputColumns_DataGridView.CurrentRow.Index > -1))
				{
					int remove_index = OutputColumns_DataGridView.CurrentRow.Index;

					// Update all references to the output column in input columns
					for (int document_index = 0; document_index < _inputDocuments.Count; document_index++)
					{
						// Only input documents linked to this output document hold indexes into
						// its columns.
						if (_inputDocuments[document_index].OutputDocument == _currentOutputDocument) // Input document is using this output document
						{
							for (int input_column_index = 0; input_column_index < ArrayUtil.Length(_inputDocuments[document_index].Columns); input_column_index++)
							{
								// Mapped indexes are renumbered to follow the removal: removing
								// index 2 turns a mapping of 2 into -1 (unmapped), 4 into 3, and
								// leaves 1 unchanged.
								if (_inputDocuments[document_index].Columns[input_column_index].OutputColumnIndex == remove_index) // Clear any mapping
								{
									_inputDocuments[document_index].Columns[input_column_index].OutputColumnIndex = -1;
								}
								else if (_inputDocuments[document_index].Columns[input_column_index].OutputColumnIndex > remove_index) // Pull back any above
								{
									_inputDocuments[document_index].Columns[input_column_index].OutputColumnIndex--;
								}
							}
						}
					}
					// The settings array is updated before the grid row is removed, so the model
					// and grid again line up by index.
					ArrayUtil.Delete(ref _currentOutputDocument.Columns, remove_index);

					_currentOutputColumn = -1;

					OutputColumns_DataGridView.Rows.Remove(OutputColumns_DataGridView.CurrentRow);

					RemoveOutputColumn_Button.Enabled = (OutputColumns_DataGridView.RowCount > 1);

					// If the input document is using this output, refresh the grid
					if ((_currentInputDocument != null) && (_currentInputDocument.OutputDocument == _currentOutputDocument))
					{
						LoadCurrentInputDocumentSettings();
					}
				}
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		#endregion
		
		private void Grid_TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loadingItem == false) //so user cannot break code
			{
				// Whatever tab is left, its edits are saved before the new tab reads the shared
				// document lists.
				if (Grid_TabControl.SelectedTab != InputDocuments_TabPage)
				{
					SaveCurrentInputDocumentSettings();
				}

				if (Grid_TabControl.SelectedTab != OutputDocuments_TabPage)
				{
					SaveCurrentOutputDocumentSettings();
				}

				if (Grid_TabControl.SelectedTab == InputDocuments_TabPage)
				{
					//Always refresh the list
					RefreshOutputReferenceList();

					// Set up the output document reference for this input document
					_loadingOutputReferences = true;

					if (_currentInputDocument?.OutputDocument == null)
					{
						// Index 0 is the (none) entry; the check avoids setting an index that is
						// already selected.
						if (OutputDocumentReference_ComboBox.SelectedIndex != 0)
							OutputDocumentReference_ComboBox.SelectedIndex = 0; // Select (none)
					}
					else
					{
						if (_currentInputDocument.OutputDocument.Name != OutputDocumentReference_ComboBox.Text)
							FormUtil.SafeComboBoxTextSelect(OutputDocumentReference_ComboBox, _currentInputDocument.OutputDocument.Name, 0);
					}

					_loadingOutputReferences = false;

					// Set the column table based in the selected output document and refresh colum mappings
					if (CurrentOutputDocumentReference == _currentOutputDocument)
					{
						RefreshOutputColumnList(InputColumns_DataGridView.Rows.Count, CurrentOutputDocumentReference);
					}
				}
				else if(Grid_TabControl.SelectedTab == Processing_TabPage) 
				{
					RefreshOutputDefaultList();

					// Suppresses the default map combo's handlers while it is set to match
					// _defaultOutputDocument.
					_loadingDefaultMap = true;

					if (_defaultOutputDocument == null)
					{
						if (DefaultOutputMap_ComboBox.SelectedIndex != 0)
							DefaultOutputMap_ComboBox.SelectedIndex = 0; // Select (none)
					}
					else
					{
						if (_defaultOutputDocument.Name != DefaultOutputMap_ComboBox.Text)
							FormUtil.SafeComboBoxTextSelect(DefaultOutputMap_ComboBox, _defaultOutputDocument.Name, 0);
					}

					_loadingDefaultMap = false;
				}
			}
		}

		/// <summary>
		/// Updates the values in the _outputColumnIndexTable using the supplied details. 
		/// </summary>
		/// <param name="input_column_count"></param>
		/// <param name="output_document"></param>
		private void RefreshOutputColumnList(int input_column_count, GridOutputDocumentSettings output_document)
		{
			int max_items = 0;
			var output_columns = new List<string>(25);

			if (output_document != null)
			{
				foreach (var column in output_document.Columns)
				{
					output_columns.Add(column.Name);
				}
			}

			// max_items stays at least the input column count, so every input column's default
			// mapping index has a matching entry.
			max_items = Math.Max(output_columns.Count, input_column_count);

			while (output_columns.Count < max_items)
			{
				output_columns.Add((output_columns.Count + 1).ToString()); // Padding if no output document or not enough columns
			}

			while (_outputColumnIndexTable.Rows.Count > (max_items + 1))
			{
				_outputColumnIndexTable.Rows.RemoveAt(_outputColumnIndexTable.Rows.Count - 1);
			}

			for (int item_index = 0; item_index < max_items; item_index++)
			{
				if (_outputColumnIndexTable.Rows.Count < (item_index + 2))
				{
					_outputColumnIndexTable.Rows.Add(output_columns[item_index], item_index); // Items are padded with 1 unused for (none)
				}
				else
				{
					// Only the display name is updated; the row keeps its stored ColumnIndex.
					_outputColumnIndexTable.Rows[item_index + 1][0] = output_columns[item_index];
				}
			}

			// Makes the combo column repaint so cells show the updated names.
			InputColumns_DataGridView.InvalidateColumn(_inputColumnOutputMapColumn);
		}

		/// <summary>
		/// Walks the input grid and lowers by one every mapping, other than that of the row being
		/// removed, that exceeds the last output index. The largest index is the output column
		/// count minus one, or 0 with no columns: with 3 output columns it is 2, so a mapping of 3
		/// becomes 2. Each row's map cell must hold an int for the cast to succeed.
		/// </summary>
		private void RepairMappedOutputColumns(int column_to_remove)
		{
			int output_column_count = 0;
			int row_count = InputColumns_DataGridView.RowCount;

			if (_currentOutputDocument != null)
			{
				output_column_count = ArrayUtil.Length(_currentOutputDocument.Columns);
			}
			int max_output_index = Math.Max(output_column_count - 1, 0);

			// Loop thru output mapping columns
			for (int row_index = 0; row_index < row_count; row_index++)
			{
				int mapped_index = (int)InputColumns_DataGridView[_inputColumnOutputMapColumn, row_index].Value;

				// If mapped value is now bigger than the last output column, reduce it by 1
				if ((row_index != column_to_remove) && (mapped_index > max_output_index))
				{
					InputColumns_DataGridView[_inputColumnOutputMapColumn, row_index].Value = (mapped_index - 1);
				}
			}
		}

		/// <summary>
		/// Reacts only to user selections, after the grid's map column exists and while no load or
		/// refresh flag is set.
		/// </summary>
		private void OutputDocumentReference_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stop Exceptions
			if ((_loadingItem == false) && (_loadingOutputReferences == false) && (_refreshingOutputDocuments == false) && (InputColumns_DataGridView.Columns.Count > _inputColumnOutputMapColumn))
			{
				// Assign the selected output document reference to the current input document
				if (_currentInputDocument != null)
				{
					// The reference is resolved by name from the combo text, not by index.
					_currentInputDocument.OutputDocument = SelectedOutputDocumentReference;
				}

				// Uses the document's own reference, so a null output document still pads the list
				// by input column count.
				RefreshOutputColumnList(InputColumns_DataGridView.Rows.Count, _currentInputDocument?.OutputDocument);
			}
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, which selects the offending tab,
		/// document and control, shows a warning and returns false. Input documents need at least
		/// one column, and mapped indexes must be within the output document's columns and not used
		/// twice; -1 means unmapped and is skipped. Then output documents need at least one column,
		/// and the minimum page count must not be 0. Checks for a tab run only when that tab is
		/// visible.
		/// </summary>
		private bool ValidateSettings()
		{
			//*********
			//Validate the input tab - all input documents should have at lease one input column
			//********
			if (Grid_TabControl.TabIsVisible(InputDocuments_TabPage))
			{
				for (int document_index = 0; document_index < _inputDocuments.Count; document_index++)
				{
					if (ArrayUtil.Length(_inputDocuments[document_index].Columns) == 0)
					{
						Grid_TabControl.SelectedTab = InputDocuments_TabPage;
						FormUtil.SafeComboBoxTextSelect(InputDocument_ComboBox, _inputDocuments[document_index].Name, 0);
						AddInputColumn_Button.Focus();

						MireTo.LogWarningAndShowUser(
							string.Format("There are no columns defined for the '{0}' input document", _inputDocuments[document_index].Name),
							"Save Aborted",
							MessageSeverity.WarnNormal);

						return false;
					}

					//*********
					// If we've got an output document - all input columns should be mapped to a valid output column without duplications.
					//********
					if (_inputDocuments[document_index].OutputDocument != null)
					{
						int output_column_count = ArrayUtil.Length(_inputDocuments[document_index].OutputDocument.Columns);

						List<int> used_output_column_indexes = new List<int>(ArrayUtil.Length(_inputDocuments[document_index].Columns));

						for (int column_index = 0; column_index < ArrayUtil.Length(_inputDocuments[document_index].Columns); column_index++)
						{
							int mapped_output_column = _inputDocuments[document_index].Columns[column_index].OutputColumnIndex;

							// If they're trying to map to something
							if (mapped_output_column > -1)
							{
								bool is_error = false;
								string error_message = "";

								// If there's greater than the number of output columns we've got - we can only map 1 input to 1 output
								if (mapped_output_column >= output_column_count)
								{
									// The message numbers from 1: with 3 output columns a mapping
									// of 3 fails and is reported as column 4.
									error_message = string.Format("The output column {1} is not valid for " +
									  "the input column '{0}'.", _inputDocuments[document_index].Columns[column_index].Name, mapped_output_column + 1);
									is_error = true;
								}
								// Or if this output column is already mapped
								else if (used_output_column_indexes.Contains(mapped_output_column))
								{
									error_message = string.Format("The output column '{1}' is not valid for the input column '{0}' as it has already been used", _inputDocuments[document_index].Columns[column_index].Name, _inputDocuments[document_index].OutputDocument.Columns[mapped_output_column].Name);
									is_error = true;
								}
								else // Otherwise, record it as a used output column
								{
									used_output_column_indexes.Add(mapped_output_column);
								}

								// Throw up an error and take them to Input Document so they can fix it
								if (is_error)
								{
									Grid_TabControl.SelectedTab = InputDocuments_TabPage;
									FormUtil.SafeComboBoxTextSelect(InputDocument_ComboBox, _inputDocuments[document_index].Name, 0);
									InputColumns_DataGridView.Focus();

									if (InputColumns_DataGridView.Rows.Count > column_index)
									{
										// The cell is selected only if the grid shows enough rows,
										// as the failing document may not be the one loaded in the
										// grid.
										InputColumns_DataGridView.CurrentCell = InputColumns_DataGridView[_inputColumnOutputMapColumn, column_index];
									}

									MireTo.LogWarningAndShowUser(error_message, "Save Aborted", MessageSeverity.WarnNormal);
									return false;
								}
							}
						}
					}
				}
			}

			//*********
			//Validate the output tab - all output documents should have at least one output column
			//*********
			if (Grid_TabControl.TabIsVisible(OutputDocuments_TabPage))
			{
				for (int output_index = 0; output_index < _outputDocuments.Count; output_index++)
				{
					if (ArrayUtil.Length(_outputDocuments[output_index].Columns) == 0)
					{
						MireTo.LogWarningAndShowUser(
							string.Format("There are no columns defined for the '{0}' output document", _outputDocuments[output_index].Name),
							"Save Aborted",
							MessageSeverity.WarnNormal);

						Grid_TabControl.SelectedTab = OutputDocuments_TabPage;
						FormUtil.SafeComboBoxTextSelect(OutputDocument_ComboBox, _outputDocuments[output_index].Name, -1);
						AddOutputColumn_Button.Focus();
						return false;
					}
				}
			}

			//*********
			//Validate the Page handling tab - page count needs to be larger than 0
			//********
			if (MinPageCount_UpDown.Value == 0)
			{
				MireTo.LogWarningAndShowUser(
					string.Format("The minimum page count must not be 0"),
					"Save Aborted",
					MessageSeverity.WarnNormal);

				Grid_TabControl.SelectedTab = Processing_TabPage;
				MinPageCount_UpDown.Focus();
				return false;
			}

			return true;
		}

		private void GenerateOutputDocument_Button_Click(object sender, EventArgs e)
		{
			// Saves pending edits first so the generated output document reflects what the grid
			// shows.
			SaveCurrentInputDocumentSettings();

			if (InputDocument_ComboBox.SelectedIndex > -1)
			{
				GenerateOutputDocumentFromInputDocument(_currentInputDocument);
			}
		}

		/// <summary>
		/// Order matters: the old row is saved while _currentInputColumn still points at it, and
		/// only then moved to the new row and loaded.
		/// </summary>
		private void InputColumns_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (_swappingColumns) { return; }

			SaveCurrentInputColumnProperties(_currentInputDocument);
			EnableMoveInputColumnButtons(e.RowIndex);
			_currentInputColumn = e.RowIndex;
			LoadCurrentInputColumnProperties(_currentInputDocument);
		}

		private void OutputColumns_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (_swappingColumns) { return; }

			SaveCurrentOutputColumnProperties(_currentOutputDocument);
			EnableMoveOutputColumnButtons(e.RowIndex);
			_currentOutputColumn = e.RowIndex;
			LoadCurrentOutputColumnProperties(_currentOutputDocument);
		}

		private GridInputDocumentSettings SelectedInputDocument => InputDocument_ComboBox.SelectedIndex > -1 ?
																	_inputDocuments[InputDocument_ComboBox.SelectedIndex] :
																	null;

		/// <summary>
		/// Matches by name ignoring case and returns the first match, so duplicate names resolve to
		/// the earliest document; returns null when no name matches.
		/// </summary>
		private GridOutputDocumentSettings SelectedOutputDocumentReference => _outputDocuments.FirstOrDefault((document) => document.Name.Equals(OutputDocumentReference_ComboBox.Text, StringComparison.CurrentCultureIgnoreCase));

		/// <summary>
		/// The output document the current input document references, or null when there is none or
		/// no current input document.
		/// </summary>
		private GridOutputDocumentSettings CurrentOutputDocumentReference => _currentInputDocument?.OutputDocument;

		private GridOutputDocumentSettings SelectedOutputDocument => OutputDocument_ComboBox.SelectedIndex > -1 ?
																	  _outputDocuments[OutputDocument_ComboBox.SelectedIndex] :
																	  null;

		/// <summary>
		/// Returns -1 when there is no default output document or it is not in the list.
		/// </summary>
		private int SelectedDefaultOutputMapIndex => _outputDocuments.IndexOf(_defaultOutputDocument);

		#region Edit Output Properties

		/// <summary>
		/// Lists integrations that pass the KfiBrowsing filter, sorted, with "(none)" first. The
		/// integration named by _kfi.EdrmsIntegrationType is removed unless that id is empty or
		/// "(none)". With no integrations the result is just "(none)".
		/// </summary>
		private List<string> GetPluginNames()
		{
			List<string> result = _context.Integrations.IntegrationNamesFiltered(IntegrationFilters.SupportsKfiBrowsing, false).ToList();

			if (result.Count > 0)
			{ 			
				// Remove the EDRMS plugin if used (it has its own settings)
				if (!string.IsNullOrEmpty(_kfi.EdrmsIntegrationType) && 
					!string.Equals(_kfi.EdrmsIntegrationType, "(none)", StringComparison.OrdinalIgnoreCase))
				{
					string edrms_name = _context.Integrations.IdToName(_kfi.EdrmsIntegrationType);
					result.Remove(edrms_name);
				}

				// Sort and add none
				result.Sort();
				result.Insert(0, "(none)");

				return result;
			}
			else
			{
				return new List<string>() { "(none)" };
			}
		}

		/// <summary>
		/// Maps a value source to its display name; CurrentRow and any other unlisted value become
		/// "(none)".
		/// </summary>
		private string AlternateSourceToName(CellValueSources source)
		{
			switch (source)
			{
				case CellValueSources.StaticValue:
					return STATIC_VALUE_ID;

				case CellValueSources.ListLookup:
					return "List Lookup";

				case CellValueSources.QueryResult:
					return "Query Result";

				case CellValueSources.SearchForm:
					return "Search Form";

				case CellValueSources.SearchKfiEdrms:
					return "Search KFI EDRMS";

				case CellValueSources.SearchAlternateEdrmsPlugin:
					return "Search Alternate EDRMS";

				default:
					return "(none)";
			}
		}

		/// <summary>
		/// Inverse of AlternateSourceToName, matched case-insensitively; "(none)" and any unknown
		/// name give CurrentRow, so the pair round-trips. A null name throws at ToUpperInvariant.
		/// </summary>
		private CellValueSources AlternateSourceFromName(string name)
		{
			switch (name.ToUpperInvariant())
			{
				case "STATIC VALUE":
					return CellValueSources.StaticValue;

				case "LIST LOOKUP":
					return CellValueSources.ListLookup;

				case "QUERY RESULT":
					return CellValueSources.QueryResult;

				case "SEARCH FORM":
					return CellValueSources.SearchForm;

				case "SEARCH KFI EDRMS":
					return CellValueSources.SearchKfiEdrms;

				case "SEARCH ALTERNATE EDRMS":
					return CellValueSources.SearchAlternateEdrmsPlugin;

				default:
					return CellValueSources.CurrentRow;
			}
		}

		/// <summary>
		/// LeaveCell and any other unlisted event show as "Leave Cell", which UpdateEventFromName
		/// maps back through its default branch.
		/// </summary>
		private string UpdateEventToName(CellUpdateEvents update_event)
		{
			switch (update_event)
			{
				case CellUpdateEvents.LeaveRow:
					return "Leave Row";

				case CellUpdateEvents.BeforeGrid:
					return "Pre-Grid Validation";

				case CellUpdateEvents.AfterGrid:
					return "Post Grid Validation";

				default:
					return "Leave Cell";
			}
		}

		private CellUpdateEvents UpdateEventFromName(string name)
		{
			switch (name.ToUpperInvariant())
			{
				case "LEAVE ROW":
					return CellUpdateEvents.LeaveRow;

				case "PRE-GRID VALIDATION":
					return  CellUpdateEvents.BeforeGrid;

				case "POST GRID VALIDATION":
					return CellUpdateEvents.AfterGrid;

				default:
					return CellUpdateEvents.LeaveCell;
			}
		}

		/// <summary>
		/// When the format type changes away from Custom outside a load, the regex shown in the
		/// grid is first copied into the current output column, so the custom regex is kept.
		/// _currentOutputColumn must be a valid index into the current document's columns at that
		/// point.
		/// </summary>
		private void OutputColumn_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
		{
			// Enforce Custom Format when regex is changed
			if ((property_id == FORMAT_TYPE_ID) && (_loadingOutputColumn == false) &&
				(CellFormatTypeFromName(previous_value) == CellFormatTypes.Custom))
			{
				// Make sure the regex is saved before it gets changed
				_currentOutputDocument.Columns[_currentOutputColumn].FormatRegex = OutputColumn_PropertyGrid[FORMAT_REGEX_ID].Value;
			}
		}

		#endregion
	}
}
