/*
 * Edits a CSV output definition made of four areas (header, data, line items, footer) and shows
 * them on up to four stacked grids. Each area is held as lines of delimited text in AreaSettings,
 * and that text is the source of truth. Every structural action (add, insert, delete, merge or
 * move columns; add, delete or clear rows; include or exclude cells; paste; import) rewrites the
 * text and then calls ApplyCsvSettings, which lays the text back out on the grids. Cell edits go
 * the other way: CellEndEdit calls ExtractCellValues to turn the grid back into text. Initialise
 * must run before the Settings setter, and the placeholder tree and menus are built from the
 * selected Kfi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Windows.WinForms.Controls;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.DataGridView;
using static System.Environment;

namespace GalmeVik.Controls
{
	using DataGridView = System.Windows.Forms.DataGridView;
	public partial class CustomCsvEditor : UserControl
	{
		#region Constants

		/// <summary>
		/// Each grid column gets this as its MinimumWidth when it is created, and ResetColumnWidths
		/// restores it. StretchLastColumn raises it on the last column to pad that grid out to the
		/// widest grid.
		/// </summary>
		private const int MIN_COLUMN_WIDTH = 80;
		/// <summary>
		/// Row caps for each area, copied into AreaSettings.MaxRows. They are summed per grid and
		/// passed to AutoSizeDataGridViewHeight as its row limit.
		/// </summary>
		private const int MAX_HEADER_ROWS = 3;
		private const int MAX_DATA_ROWS = 5;
		private const int MAX_LINEITEMS_ROWS = 2;
		private const int MAX_FOOTER_ROWS = 2;

		#endregion

		#region Private Variables

		/// <summary>
		/// Holds the whole editable definition: delimiter, quoting, column mode, the chosen
		/// line-items field and the four areas. The constructor fills Areas in the fixed order
		/// Header, Data, LineItems, Footer, and every loop over Areas and every FirstOrDefault
		/// lookup follows that order.
		/// </summary>
		internal class CustomCsvSettings
		{
			public CustomCsvSettings()
			{
				Areas.Add(Header);
				Areas.Add(Data);
				Areas.Add(LineItems);
				Areas.Add(Footer);
			}

			public Kfi Kfi { get; set; }

			/// <summary>
			/// An index into the editor's list of grid (line-items) fields, where -1 means none has
			/// been chosen. ApplyCsvSettings raises it to 0 when line items are enabled.
			/// </summary>
			public int LineItemsItem { get; set; } = -1;
			public string ColumnDelimiter { get; set; } = ",";
			public bool QuoteAllCells { get; set; } = true;
			public bool ShowColumns { get; set; } = true;
			public AreaSettings Header { get; } = new AreaSettings(CsvAreas.Header);
			public AreaSettings Data { get; } = new AreaSettings(CsvAreas.Data);
			public AreaSettings LineItems { get; } = new AreaSettings(CsvAreas.LineItems);
			public AreaSettings Footer { get; } = new AreaSettings(CsvAreas.Footer);
			public List<AreaSettings> Areas { get; } = new List<AreaSettings>();

			/// <summary>
			/// The area that owns the main grid. It is LineItems only when line items are enabled
			/// and data is disabled; in every other case, including both being disabled, it is
			/// Data.
			/// </summary>
			public AreaSettings PrimaryArea
			{
				get
				{
					if(LineItems.Enabled && !Data.Enabled)
					{
						return LineItems;
					}

					return Data;
				}
			}

			/// <summary>
			/// Areas that share a grid sit in consecutive row bands [FirstRowIndex, FirstRowIndex +
			/// Rows.Length). For example, with a 1-row header at 0 and a 2-row data area at 1, grid
			/// row 2 maps to Data. This returns null when no area on that grid covers the row.
			/// </summary>
			public AreaSettings AreaFromGridRow(DoubleBufferedDataGridView grid, int row_index)
			{
				return Areas.FirstOrDefault(a => ReferenceEquals(a.Grid, grid) && row_index >= a.FirstRowIndex && row_index < a.FirstRowIndex + a.Rows.Length);
			}

			/// <summary>
			/// When row indexes are given, the result has one entry per index, in the same order,
			/// so it can hold duplicates and nulls; callers that need unique areas call Distinct.
			/// When no rows are given, it returns every area whose Grid is this grid, whether or
			/// not that area is enabled.
			/// </summary>
			public List<AreaSettings> AreasFromGridRows(DoubleBufferedDataGridView grid, List<int> row_indexes = null)
			{
				if((row_indexes?.Count ?? 0) > 0)
				{
					return row_indexes.Select(row_index => AreaFromGridRow(grid, row_index)).ToList();
				}

				return Areas.Where(area => ReferenceEquals(area.Grid, grid)).ToList();
			}

			/// <summary>
			/// Moves one column within each row of an area. IncludeColumns[i] is -1 for a row that
			/// spans every column, and otherwise counts the leading cells kept. A row is touched
			/// only if it is full width or if the source or target lies inside its kept cells. If
			/// the source is outside the kept cells, an empty cell is moved instead of real
			/// content. Example: kept count 2, row "a,b", source 0, target 4: "a" is removed, the
			/// row is padded to [b,e,e,e], the kept count becomes 5, and "a" is inserted at index
			/// 4.
			/// </summary>
			public void MoveColumnInFormat(AreaSettings area, int source_column, int target_column)
			{
				// The empty-cell text follows the quoting mode: a pair of quotes when every cell
				// is quoted, otherwise nothing.
				var empty_column = QuoteAllCells ? "\"\"" : "";

				foreach(var i in Enumerable.Range(0, area.IncludeColumns.Count))
				{
					if(area.IncludeColumns[i] < 0 || source_column < area.IncludeColumns[i] || target_column < area.IncludeColumns[i])
					{
						var columns = area.Rows[i].SplitExtended(ColumnDelimiter).ToList();
						string moving_value;
						if(area.IncludeColumns[i] < 0 || source_column < area.IncludeColumns[i])
						{
							moving_value = columns[source_column];
							columns.RemoveAt(source_column);
						}
						else
						{
							moving_value = empty_column;
						}
						// Pads with empty cells so that Insert(target_column) stays in range when
						// the target lies past the end of the row.
						for(; columns.Count < target_column; columns.Add(empty_column))
						{ }

						// Widens the row's kept count so the moved cell stays inside the output
						// when it lands at or beyond the old cut-off.
						if(area.IncludeColumns[i] >= 0 && target_column >= area.IncludeColumns[i])
						{
							area.IncludeColumns[i] = target_column + 1;
						}

						columns.Insert(target_column, moving_value);
						area.Rows[i] = string.Join(ColumnDelimiter, columns);
					}
				}
			}
		}

		/// <summary>
		/// The state of one area: its text lines, whether it is output, which grid shows it and
		/// where its rows start on that grid. MaxRows is fixed from the area kind when it is
		/// constructed.
		/// </summary>
		internal class AreaSettings
		{
			public AreaSettings(CsvAreas area)
			{
				Area = area;

				switch(Area)
				{
					case CsvAreas.Header:
						MaxRows = MAX_HEADER_ROWS;
						break;
					case CsvAreas.Data:
						MaxRows = MAX_DATA_ROWS;
						break;
					case CsvAreas.LineItems:
						MaxRows = MAX_LINEITEMS_ROWS;
						break;
					case CsvAreas.Footer:
						MaxRows = MAX_FOOTER_ROWS;
						break;
				}
			}

			public CsvAreas Area { get; }

			public bool Enabled { get; set; }

			/// <summary>
			/// Starts as one empty line, so an area never has zero rows. ApplyCsvSettings takes the
			/// Max width over the split rows and puts a row header at FirstRowIndex, and both need
			/// at least one row.
			/// </summary>
			public string[] Rows { get; set; } = new string[] { "" };

			/// <summary>
			/// One entry per row: -1 means the row uses every grid column, and n means only the
			/// first n cells are output, with the rest shown grey and read-only. ApplyCsvSettings
			/// rebuilds this list from the row widths each time it runs.
			/// </summary>
			public List<int> IncludeColumns { get; set; } = new List<int>();

			/// <summary>
			/// Several areas can point at the same grid. ApplyCsvSettings reassigns this on every
			/// run from the column-mode, enabled and ColumnsLinked flags.
			/// </summary>
			public DoubleBufferedDataGridView Grid { get; set; }

			/// <summary>
			/// The grid row where this area's first line is shown. It is non-zero when other areas
			/// are stacked above it on the same grid.
			/// </summary>
			public int FirstRowIndex { get; set; }

			public int MaxRows { get; }

			/// <summary>
			/// The whole area as one string. Reading it joins Rows with Environment.NewLine, and
			/// writing it splits the string back into Rows with SplitLines.
			/// </summary>
			public string Format
			{
				get => string.Join(NewLine, Rows);
				set => Rows = value.SplitLines();
			}

			/// <summary>
			/// In column mode, true puts this area on the same grid as the area it aligns with, so
			/// their columns line up. When column mode is off, ApplyCsvSettings shares grids
			/// regardless of this flag.
			/// </summary>
			public bool ColumnsLinked { get; set; }
		}

		private CustomCsvSettings _settings;
		/// <summary>
		/// A re-entrancy guard. While it is set, ApplyCsvSettings returns at once, and the
		/// CellEndEdit and ColumnDisplayIndexChanged handlers ignore the events raised by rewriting
		/// cells.
		/// </summary>
		private bool _applyingSettings;
		private bool _aligningScrollPositions;
		/// <summary>
		/// The grid that context-menu, toolbar and placeholder actions work on. It is updated on
		/// Enter and when a context menu opens, and it falls back to the primary grid when its grid
		/// is hidden.
		/// </summary>
		private DoubleBufferedDataGridView _currentGrid;
		/// <summary>
		/// A snapshot taken by UpdateKfiDetails. ApplyCsvSettings compares the current Kfi and
		/// line-items choice against these two fields to decide whether placeholders need
		/// rebuilding.
		/// </summary>
		private Kfi _lastKfi;
		private List<KfiField> _lineItemsFields = new List<KfiField>();
		private int _lastLineItemsItem = -1;
		/// <summary>
		/// The shared row-header width; -1 forces ApplyRowHeaders to measure it again.
		/// </summary>
		private int _rowHeaderWidth = -1;
		private TreeNode _fieldsNode;
		private TreeNode _systemNode;
		private TreeNode _zoneImagesNode;
		private TreeNode _lineitemsNode;
		private ToolStripMenuItem _lineitemsPlaceholderMenu;
		private TreeNode _groupsNode;
		private TreeNode _groupHitsNode;
		private TreeNode _groupExpectedNode;
		/// <summary>
		/// The checked placeholder leaf nodes in the order they were checked. That order becomes
		/// the order of the inserted columns.
		/// </summary>
		private List<TreeNode> _selectedPlaceholders = new List<TreeNode>();
		/// <summary>
		/// Set when the placeholder tree could not be built yet. OnVisibleChanged builds it the
		/// next time the control is shown.
		/// </summary>
		private bool _placeholderUpdatePending;
		private bool _readOnly;

		#endregion

		#region Construction

		/// <summary>
		/// Styles all four grids the same way, then makes the Data grid the current grid and clears
		/// the selections on the others. Settings are not applied until Initialise is called.
		/// </summary>
		public CustomCsvEditor()
		{
			InitializeComponent();
			_currentGrid = Data_DataGridView;

			ApplyInitialGridSettings(Header_DataGridView);
			ApplyInitialGridSettings(Data_DataGridView);
			ApplyInitialGridSettings(LineItems_DataGridView);
			ApplyInitialGridSettings(Footer_DataGridView);

			SelectGrid(Data_DataGridView);
		}

		private static void ApplyInitialGridSettings(DoubleBufferedDataGridView grid)
		{
			grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Gray;
			grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			grid.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid.DefaultCellStyle.Padding = new Padding(1);
		}


		#endregion

		#region Settings

		/// <summary>
		/// Context is set only by Initialise, so this stops the Settings setter from running layout
		/// before the control has an application context.
		/// </summary>
		private void ThrowIfNotInitialised()
		{
			if(Context == null)
			{
				throw new InvalidOperationException("Custom Csv Editor needs Initialise() called before setting the csv format properties");
			}
		}

		/// <summary>
		/// Changing the value toggles the toolbar, the buttons, the tree and the grids' ReadOnly;
		/// setting the same value again does nothing.
		/// </summary>
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get => _readOnly;
			set
			{
				if(_readOnly != value)
				{
					_readOnly = value;
					ApplyReadonlyState();
				}
			}
		}

		/// <summary>
		/// The getter creates empty settings on demand. The setter needs Initialise to have run,
		/// lays the new settings out, and then, when quoting and column mode are both on and any
		/// area has text, reads every area back from the grids. That makes the stored text match
		/// what the grids produce.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal CustomCsvSettings Settings
		{
			get
			{
				if(_settings == null)
				{
					_settings = new CustomCsvSettings();
				}
				return _settings;
			}
			set
			{
				ThrowIfNotInitialised();
				_settings = value;
				ApplyCsvSettings();

				if(ShouldRefreshFormats())
				{
					SaveAllFormats();
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal Common.AppContext Context { get; private set; }

		/// <summary>
		/// Switches every column of a grid between Fill and NotSet auto-size modes.
		/// </summary>
		private static void SetDataGridViewSizeMode(DoubleBufferedDataGridView grid, bool fill)
		{
			foreach(DataGridViewColumn col in grid.Columns)
			{
				col.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
			}
		}

		/// <summary>
		/// Rebuilds the whole grid display from _settings: it chooses a grid for each area, stacks
		/// row bands, shows or hides grids, sizes them, writes cell values and read-only shading,
		/// recomputes IncludeColumns, sets row headers and matches widths. Any exception is logged,
		/// and the finally block always restores EditOnEnter, clears the other grids' selections
		/// and drops the re-entrancy flag.
		/// </summary>
		private void ApplyCsvSettings()
		{
			if(_applyingSettings)
			{
				return;
			}

			try
			{
				_applyingSettings = true;

				var kfi = SelectedKfi;
				// Placeholders are rebuilt only when the Kfi object or the chosen line-items field
				// has changed since the last snapshot.
				if(kfi != null && (!ReferenceEquals(_lastKfi, kfi) || _lastLineItemsItem != (_settings?.LineItemsItem ?? -1)))
				{
					SetupPlaceholders();
				}

				// Checks the stored line-items choice against the current Kfi. For example,
				// LineItemsItem 2 with only two grid fields (indexes 0 and 1) turns line-items
				// output off rather than indexing past the list.
				if(_settings.LineItems.Enabled)
				{
					if(_settings.LineItemsItem < 0)
					{
						_settings.LineItemsItem = 0;
					}

					if(_lineItemsFields.Count == 0)
					{
						MireTo.DebugMessage("Disabling line items output as the KFI '" + kfi?.Name + " no longer contains any line items fields", MessageSeverity.InfoNormal);
						_settings.LineItems.Enabled = false;
					}
					else if(_settings.LineItemsItem >= _lineItemsFields.Count)
					{
						MireTo.DebugMessage("Disabling line items output as the KFI '" + kfi?.Name + " no longer contains " + CommonFunctions.AddNumberSuffix(_settings.LineItemsItem + 1) + " items fields", MessageSeverity.InfoNormal);
						_settings.LineItems.Enabled = false;
					}
				}

				// Ends any open cell edit on all four grids before their cells are rewritten.
				// EditOnEnter is put back in the finally block.
				Header_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				Data_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				LineItems_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				Footer_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

				Header_DataGridView.EndEdit();
				Data_DataGridView.EndEdit();
				LineItems_DataGridView.EndEdit();
				Footer_DataGridView.EndEdit();

				// if using an empty column delimiter and still show columns, disable show columns
				if(string.IsNullOrEmpty(_settings.ColumnDelimiter) && _settings.ShowColumns)
				{
					MireTo.DebugMessage("Column mode can not be used when using an empty delimiter", MessageSeverity.WarnNormal);
					_settings.ShowColumns = false;
				}
				// Column mode needs a delimiter to split on, so the menu item is disabled when the
				// delimiter is empty.
				ShowColumns_MenuItem.Enabled = !string.IsNullOrEmpty(_settings.ColumnDelimiter);

				_settings.Data.Grid = Data_DataGridView;
				// Line items share the Data grid when both areas are enabled and either column
				// mode is off or line items are linked; otherwise they get their own grid.
				_settings.LineItems.Grid = (!_settings.ShowColumns || _settings.LineItems.ColumnsLinked) && _settings.Data.Enabled && _settings.LineItems.Enabled ? _settings.Data.Grid : LineItems_DataGridView;

				// A linked header, or any header when column mode is off, sits on top of the
				// primary area's grid.
				if(!_settings.ShowColumns || _settings.Header.ColumnsLinked)
				{
					_settings.Header.Grid = _settings.PrimaryArea.Grid;
				}
				else
				{
					_settings.Header.Grid = Header_DataGridView;
				}
				// A linked footer, or any footer when column mode is off, goes under line items
				// when they are enabled, otherwise under the primary area.
				if(!_settings.ShowColumns || _settings.Footer.ColumnsLinked)
				{
					_settings.Footer.Grid = _settings.LineItems.Enabled ? _settings.LineItems.Grid : _settings.PrimaryArea.Grid;
				}
				else
				{
					_settings.Footer.Grid = Footer_DataGridView;
				}

				// Each flag is true when that area is shown on its own dedicated grid, and it
				// drives that grid's visibility. The Data grid is shown whenever Data is the
				// primary area, and it then also carries any linked areas.
				var isHeaderSecondaryArea = ReferenceEquals(_settings.Header.Grid, Header_DataGridView);
				var isDataSecondaryArea = _settings.PrimaryArea.Area == CsvAreas.Data;
				var isLineitemsSecondaryArea = ReferenceEquals(_settings.LineItems.Grid, LineItems_DataGridView) && _settings.LineItems.Enabled;
				var isFooterSecondaryArea = ReferenceEquals(_settings.Footer.Grid, Footer_DataGridView);

				// Resets all offsets and then stacks the areas that share a grid. Example with
				// everything linked: a 1-row header, 2 data rows, 1 line-items row and a footer
				// give header 0, data 1, line items 3 and footer 4.
				_settings.Header.FirstRowIndex = 0;
				_settings.LineItems.FirstRowIndex = 0;
				_settings.Data.FirstRowIndex = 0;
				_settings.Footer.FirstRowIndex = 0;

				if(!isHeaderSecondaryArea)
				{
					if(isDataSecondaryArea)
					{
						_settings.Data.FirstRowIndex = _settings.Header.Rows.Length;
					}
					else
					{
						_settings.LineItems.FirstRowIndex = _settings.Header.Rows.Length;
					}
				}

				if(_settings.LineItems.Enabled && !isLineitemsSecondaryArea)
				{
					_settings.LineItems.FirstRowIndex = _settings.Data.FirstRowIndex + _settings.Data.Rows.Length;
				}

				var isHeaderOnData = ReferenceEquals(_settings.Header.Grid, _settings.Data.Grid);
				var isHeaderOnLineitems = ReferenceEquals(_settings.Header.Grid, _settings.LineItems.Grid);
				var isLineitemsOnData = ReferenceEquals(_settings.LineItems.Grid, _settings.Data.Grid);
				var isFooterOnData = ReferenceEquals(_settings.Footer.Grid, _settings.Data.Grid);
				var isFooterOnLineitems = ReferenceEquals(_settings.Footer.Grid, _settings.LineItems.Grid);

				if(!isFooterSecondaryArea)
				{
					if(isFooterOnLineitems)
					{
						_settings.Footer.FirstRowIndex = _settings.LineItems.FirstRowIndex + _settings.LineItems.Rows.Length;
					}
					else
					{
						_settings.Footer.FirstRowIndex = _settings.Data.FirstRowIndex + _settings.Data.Rows.Length;
					}
				}

				if(Header_DataGridView.Visible != isHeaderSecondaryArea)
				{
					Header_DataGridView.Visible = isHeaderSecondaryArea;
				}
				if(Data_DataGridView.Visible != isDataSecondaryArea)
				{
					Data_DataGridView.Visible = isDataSecondaryArea;
				}
				if(LineItems_DataGridView.Visible != isLineitemsSecondaryArea)
				{
					LineItems_DataGridView.Visible = isLineitemsSecondaryArea;
				}
				if(Footer_DataGridView.Visible != isFooterSecondaryArea)
				{
					Footer_DataGridView.Visible = isFooterSecondaryArea;
				}

				// split cell values into grid of arrays
				var header = SplitFormat(_settings.Header.Rows);
				// Turns each area into rows of cells. A width is the cell count of that area's
				// widest row.
				var data = SplitFormat(_settings.Data.Rows);
				var lineitems = SplitFormat(_settings.LineItems.Rows);
				var footer = SplitFormat(_settings.Footer.Rows);
				var header_width = header.Max(row => row.Count);
				var data_width = data.Max(row => row.Count);
				var lineitems_width = lineitems.Max(row => row.Count);
				var footer_width = footer.Max(row => row.Count);

				// calculate grid heights
				var available_height = ClientRectangle.Height - (CustomXml_TableLayoutPanel.GetRowHeights()[0] + CustomXml_TableLayoutPanel.GetRowHeights()[1] + CustomXml_TableLayoutPanel.GetRowHeights()[5] + Placeholder_TreeView.MinimumSize.Height);

				// Counts one row more than all area rows, then leaves out the data rows when Data
				// is not primary, or the line-items rows when they are disabled. Example: header
				// 1, data 2, disabled line items 1 and footer 1 give 6 - 1 = 5; with 200 pixels
				// available, row_height is 40.
				var total_rows = _settings.Areas.Sum(a => a.Rows.Length) + 1;
				if(!isDataSecondaryArea)
				{
					total_rows -= data.Count;
				}
				else if(!_settings.LineItems.Enabled)
				{
					total_rows -= lineitems.Count;
				}

				var row_height = available_height / total_rows;

				// set-up and size the grids
				if(isHeaderSecondaryArea)
				{
					// A dedicated header grid is shaped to the header cells and sized for its
					// rows, capped at MAX_HEADER_ROWS.
					var height = row_height * _settings.Header.Rows.Length;
					MatchCellLayout(Header_DataGridView, header_width, header.Count);
					Header_DataGridView.AutoSizeDataGridViewHeight(MAX_HEADER_ROWS, height, true);
				}
				else
				{
					// reset other grids so they don't influence the horizontal scroll bar size
					MatchCellLayout(Header_DataGridView, 1, 1);
				}

				// the grid holding the footer also shows the horizontal scroll bar
				LineItems_DataGridView.ScrollBars = isFooterOnLineitems ? ScrollBars.Both : ScrollBars.Vertical;
				Data_DataGridView.ScrollBars = isFooterOnData ? ScrollBars.Both : ScrollBars.Vertical;

				if(isDataSecondaryArea)
				{
					// The Data grid carries every area assigned to it. Its row count and row cap
					// are sums over those areas, its column count is the widest of them, and it
					// gets one extra row height when the footer is on it.
					var areas = _settings.Areas.Where(a => ReferenceEquals(a.Grid, _settings.Data.Grid));
					var num_rows = areas.Sum(a => a.Rows.Length);
					var height = row_height * num_rows;
					var max_rows = areas.Sum(a => a.MaxRows);
					var max_cols = data_width;

					if(isHeaderOnData)
					{
						max_cols = Math.Max(header_width, max_cols);
					}
					if(isLineitemsOnData)
					{
						max_cols = Math.Max(lineitems_width, max_cols);
					}

					if(isFooterOnData)
					{
						height += row_height;
						max_cols = Math.Max(footer_width, max_cols);
					}

					MatchCellLayout(Data_DataGridView, max_cols, num_rows);
					Data_DataGridView.AutoSizeDataGridViewHeight(max_rows, height, true);
				}
				else
				{
					// reset other grids so they don't influence the horizontal scroll bar size
					MatchCellLayout(Data_DataGridView, data_width, data.Count);
				}

				// A dedicated line-items grid is sized like the Data grid, counting the header or
				// footer if either is stacked on it.
				if(isLineitemsSecondaryArea)
				{
					var areas = _settings.Areas.Where(a => ReferenceEquals(a.Grid, _settings.LineItems.Grid));
					var num_rows = areas.Sum(a => a.Rows.Length);
					var height = row_height * num_rows;
					var max_rows = areas.Sum(a => a.MaxRows);
					var max_cols = lineitems_width;

					if(isHeaderOnLineitems)
					{
						max_cols = Math.Max(header_width, max_cols);
					}

					if(isFooterOnLineitems)
					{
						height += row_height;
						max_cols = Math.Max(footer_width, max_cols);
					}

					MatchCellLayout(LineItems_DataGridView, max_cols, num_rows);
					LineItems_DataGridView.AutoSizeDataGridViewHeight(max_rows, height, true);
				}
				else
				{
					// reset other grids so they don't influence the horizontal scroll bar size
					MatchCellLayout(LineItems_DataGridView, 1, 1);
				}

				if(isFooterSecondaryArea)
				{
					var height = row_height * (_settings.Footer.Rows.Length + 1); // include heading row height
					MatchCellLayout(Footer_DataGridView, footer_width, footer.Count);
					Footer_DataGridView.AutoSizeDataGridViewHeight(MAX_FOOTER_ROWS, height, true);
				}
				else
				{
					// reset other grids so they don't influence the horizontal scroll bar size
					MatchCellLayout(Footer_DataGridView, 1, 1);
				}

				// assign values to cells
				ApplyCellValues(_settings.Header.Grid, _settings.Header.Enabled, header, _settings.Header.FirstRowIndex);
				// A row narrower than the grid is recorded as a partial row with its cell count,
				// and a row as wide as the grid is recorded as -1. Example: in a 4-column grid, a
				// 2-cell row gives 2 and a 4-cell row gives -1.
				_settings.Header.IncludeColumns = header.Select(row => row.Count == _settings.Header.Grid.ColumnCount ? (-1) : row.Count).ToList();

				ApplyCellValues(_settings.Data.Grid, _settings.Data.Enabled, data, _settings.Data.FirstRowIndex);
				_settings.Data.IncludeColumns = data.Select(row => row.Count == _settings.Data.Grid.ColumnCount ? (-1) : row.Count).ToList();

				// Line-items cells are written only when that area is enabled, because otherwise
				// its rows are not part of any visible grid band.
				if(_settings.LineItems.Enabled)
				{
					ApplyCellValues(_settings.LineItems.Grid, _settings.LineItems.Enabled, lineitems, _settings.LineItems.FirstRowIndex);
					_settings.LineItems.IncludeColumns = lineitems.Select(row => row.Count == _settings.LineItems.Grid.ColumnCount ? (-1) : row.Count).ToList();
				}

				ApplyCellValues(_settings.Footer.Grid, _settings.Footer.Enabled, footer, _settings.Footer.FirstRowIndex);
				_settings.Footer.IncludeColumns = footer.Select(row => row.Count == _settings.Footer.Grid.ColumnCount ? (-1) : row.Count).ToList();

				// If the current grid has just been hidden, actions are redirected to the primary
				// area's grid.
				if((ReferenceEquals(_currentGrid, Header_DataGridView) && !isHeaderSecondaryArea) ||
					(ReferenceEquals(_currentGrid, Data_DataGridView) && !isDataSecondaryArea) ||
					(ReferenceEquals(_currentGrid, LineItems_DataGridView) && !isLineitemsSecondaryArea) ||
					(ReferenceEquals(_currentGrid, Footer_DataGridView) && !isFooterSecondaryArea))
				{
					_currentGrid = _settings.PrimaryArea.Grid;
				}

				// set-up row headers
				ApplyRowHeaders();

				// make all grids have a matching width
				MatchGridWidths();
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				Header_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				Data_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				LineItems_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				Footer_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;

				ClearOtherGridsSelections();

				_applyingSettings = false;
			}
		}

		/// <summary>
		/// Grows or shrinks a grid to exactly the requested columns and rows, with a minimum of one
		/// of each. New columns are titled with their 1-based number, cannot be sorted, and get
		/// MIN_COLUMN_WIDTH. Columns and rows are removed from the end.
		/// </summary>
		private static void MatchCellLayout(DoubleBufferedDataGridView grid, int columns, int rows)
		{
			columns = Math.Max(1, columns);

			while(grid.Columns.Count > columns)
			{
				grid.Columns.RemoveAt(grid.Columns.Count - 1);
			}
			while(grid.Columns.Count < columns)
			{
				var header = (grid.Columns.Count + 1).ToString();
				var i = grid.Columns.Add(header, header);
				grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				grid.Columns[i].MinimumWidth = MIN_COLUMN_WIDTH;
			}

			rows = Math.Max(1, rows);

			while(grid.Rows.Count > rows)
			{
				grid.Rows.RemoveAt(grid.Rows.Count - 1);
			}
			while(grid.Rows.Count < rows)
			{
				var header = grid.Rows.Count.ToString();
				// Passes the 0-based row number as the new row's first two cell values.
				grid.Rows.Add(header, header);
			}
		}

		/// <summary>
		/// Writes one area's cells at row_offset. A cell past the end of its row's values is shown
		/// empty, grey and read-only. A cell inside the row is editable with the default colour
		/// only when the area is enabled; a disabled area is all grey. Value, colour and ReadOnly
		/// are written only when they change.
		/// </summary>
		private static void ApplyCellValues(DoubleBufferedDataGridView grid, bool enabled, List<List<string>> cell_values, int row_offset = 0)
		{
			foreach(var row in Enumerable.Range(0, cell_values.Count))
			{
				var values = cell_values[row];

				foreach(var column in Enumerable.Range(0, grid.ColumnCount))
				{
					var value = column < values.Count ? values[column] : "";

					var cell = grid[column, row + row_offset];
					ApplyCellValue(cell, value);

					var back_color = enabled && column < values.Count ? grid.DefaultCellStyle.BackColor : Color.Gray;
					if(cell.Style.BackColor != back_color)
					{
						cell.Style.BackColor = back_color;
					}

					var read_only = !(enabled && column < values.Count);
					if(cell.ReadOnly == (!read_only))
					{
						cell.ReadOnly = read_only;
					}
				}
			}
		}

		/// <summary>
		/// Labels each area's rows and gives every grid that holds an area the same row-header
		/// width, so the columns of stacked grids start at the same x position. The width is
		/// measured again when it is unknown (-1) or when any area's first label changed.
		/// </summary>
		private void ApplyRowHeaders()
		{
			var auto_resize = (_rowHeaderWidth < 0);
			var size_changed = false;

			ApplyHeaderValues(_settings.Header, "Header", auto_resize, out size_changed);
			auto_resize |= size_changed;

			ApplyHeaderValues(_settings.Data, "Data", auto_resize, out size_changed);
			auto_resize |= size_changed;

			if(_settings.LineItems.Enabled)
			{
				ApplyHeaderValues(_settings.LineItems, "Line Items", auto_resize, out size_changed);
				auto_resize |= size_changed;
			}

			ApplyHeaderValues(_settings.Footer, "Footer", auto_resize, out size_changed);
			auto_resize |= size_changed;

			if(auto_resize)
			{
				// Resizes the Data grid's row headers to fit all of its headers. The shared width
				// is then the widest row header among the grids that hold areas.
				Data_DataGridView.AutoResizeRowHeadersWidth(0, DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
				_rowHeaderWidth = _settings.Areas.Max(a => a.Grid.RowHeadersWidth);
			}

			foreach(var grid in _settings.Areas.Select(a => a.Grid))
			{
				if(grid.RowHeadersWidth != _rowHeaderWidth)
				{
					grid.RowHeadersWidth = _rowHeaderWidth;
				}
			}
		}

		/// <summary>
		/// The row-header overload reports whether the text changed, and ApplyHeaderValues uses
		/// that to decide on resizing.
		/// </summary>
		private static bool ApplyCellValue(DataGridViewRowHeaderCell cell, string value)
		{
			if(CommonFunctions.ObjectToNonNullString(cell.Value) != value)
			{
				cell.Value = value;
				return true;
			}
			return false;
		}

		private static void ApplyCellValue(DataGridViewCell cell, string value)
		{
			if(CommonFunctions.ObjectToNonNullString(cell.Value) != value)
			{
				cell.Value = value;
			}
		}

		/// <summary>
		/// The first row gets the area name, with " 1" added when the area has more than one row;
		/// later rows get their 1-based position. Example: Data with 3 rows at FirstRowIndex 1
		/// labels grid rows 1, 2 and 3 as "Data 1", "2" and "3".
		/// </summary>
		private static void ApplyHeaderValues(AreaSettings area, string name, bool auto_resize, out bool size_changed)
		{
			var num_rows = area.Rows.Length;
			var area_first_row = area.FirstRowIndex;

			if(num_rows > 1)
			{
				name += " 1";
			}

			size_changed = ApplyCellValue(area.Grid.Rows[area_first_row].HeaderCell, name);
			for(var row = area_first_row + 1; row < area_first_row + num_rows; row++)
			{
				ApplyCellValue(area.Grid.Rows[row].HeaderCell, (row - area_first_row + 1).ToString());
			}
			if(auto_resize | size_changed)
			{
				area.Grid.AutoResizeRowHeadersWidth(0, DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader);
			}
		}

		/// <summary>
		/// Gives all four grids the Data grid's width, fits every column to its contents, and then
		/// widens each grid's last column so that every grid's columns add up to the widest total.
		/// Example: header columns totalling 300 and data columns totalling 420 give the header's
		/// last column 120 more pixels of minimum width.
		/// </summary>
		private void MatchGridWidths()
		{
			ResetColumnWidths(Header_DataGridView);
			ResetColumnWidths(Data_DataGridView);
			ResetColumnWidths(LineItems_DataGridView);
			ResetColumnWidths(Footer_DataGridView);

			if(Header_DataGridView.Width != Data_DataGridView.Width)
			{
				Header_DataGridView.Width = Data_DataGridView.Width;
			}
			if(LineItems_DataGridView.Width != Data_DataGridView.Width)
			{
				LineItems_DataGridView.Width = Data_DataGridView.Width;
			}
			if(Footer_DataGridView.Width != Data_DataGridView.Width)
			{
				Footer_DataGridView.Width = Data_DataGridView.Width;
			}

			Header_DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			Data_DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			LineItems_DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			Footer_DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

			// stretch last columns to fill total width
			var header_width = GridTotalColumnWidth(Header_DataGridView);
			var data_width = GridTotalColumnWidth(Data_DataGridView);
			var lineitems_width = GridTotalColumnWidth(LineItems_DataGridView);
			var footer_width = GridTotalColumnWidth(Footer_DataGridView);
			var total_width = Math.Max(header_width, Math.Max(data_width, Math.Max(lineitems_width, footer_width)));

			StretchLastColumn(Header_DataGridView, total_width - header_width);
			StretchLastColumn(Data_DataGridView, total_width - data_width);
			StretchLastColumn(LineItems_DataGridView, total_width - lineitems_width);
			StretchLastColumn(Footer_DataGridView, total_width - footer_width);
		}

		/// <summary>
		/// Fixes the last column's minimum width at its current width plus the padding, with
		/// negative padding treated as zero, and sets it to Fill so it takes up the rest of the
		/// width.
		/// </summary>
		private static void StretchLastColumn(DoubleBufferedDataGridView grid, int padding)
		{
			if(grid.ColumnCount > 0)
			{
				var last_column = grid.Columns[grid.ColumnCount - 1];
				last_column.MinimumWidth = last_column.Width + Math.Max(0, padding);
				last_column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}

		/// <summary>
		/// Undoes the stretching from the previous pass so AutoResizeColumns starts again from
		/// MIN_COLUMN_WIDTH. Columns on hidden grids are collapsed to the minimum so they add as
		/// little as possible to MatchGridWidths' totals.
		/// </summary>
		private static void ResetColumnWidths(DoubleBufferedDataGridView grid)
		{
			foreach(var column in Enumerable.Range(0, grid.ColumnCount).Select(i => grid.Columns[i]))
			{
				if(column.MinimumWidth != MIN_COLUMN_WIDTH)
				{
					column.MinimumWidth = MIN_COLUMN_WIDTH;
				}
				if(column.AutoSizeMode != DataGridViewAutoSizeColumnMode.NotSet)
				{
					column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
				}
				if(!grid.Visible)
				{
					column.Width = column.MinimumWidth;
				}
			}
		}

		/// <summary>
		/// Must run before the Settings setter. It stores the context and the settings, or fresh
		/// defaults when none are given. When placeholder setup is skipped, only the Kfi snapshot
		/// is taken and the tree is built on the next OnVisibleChanged; otherwise the tree is built
		/// here. It always returns true.
		/// </summary>
		internal bool Initialise(Common.AppContext context, bool skip_placeholder_setup = true, CustomCsvSettings settings = null)
		{
			Context = context;
			if(settings == null)
			{
				settings = new CustomCsvSettings();
			}
			_settings = settings;

			if(skip_placeholder_setup)
			{
				UpdateKfiDetails();
				_placeholderUpdatePending = true;
			}
			else
			{
				SetupPlaceholders();
			}

			ApplyCsvSettings();

			return true;
		}

		/// <summary>
		/// The settings' own Kfi wins; without one, the current Kfi comes from the application
		/// context.
		/// </summary>
		private Kfi SelectedKfi => _settings?.Kfi ?? SettingsUtil.CurrentKfi(Context);

		private void UpdateKfiDetails()
		{
			_lastKfi = SelectedKfi;
			_lastLineItemsItem = _settings?.LineItemsItem ?? -1;
			// Line-items fields are the Kfi fields with IsGrid set. LineItemsItem and the
			// line-items menu both index into this list.
			_lineItemsFields = _lastKfi.Fields.Cast<KfiField>().Where(f => f.IsGrid).ToList();
		}

		#endregion

		#region Grid Event Handlers

		private void EndCurrentEditing()
		{
			EndGridEditing(_currentGrid);
		}

		/// <summary>
		/// Leaves the grid in EditOnKeystrokeOrF2 mode. ApplyCsvSettings restores EditOnEnter in
		/// its finally block.
		/// </summary>
		private void EndGridEditing(DoubleBufferedDataGridView grid)
		{
			grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			grid.EndEdit();
		}

		private string ConvertPlaceholdersToLongFormat(string value)
		{
			return KfiUtil.ConvertKFIToLongFormat(value, SelectedKfi);
		}

		private string ConvertPlaceholdersToShortFormat(string value)
		{
			return KfiUtil.ConvertKFIToShortFormat(value, SelectedKfi);
		}

		/// <summary>
		/// The area under the current grid's current cell, or null when there is no current cell.
		/// </summary>
		private AreaSettings CurrentRowArea
		{
			get
			{
				if(_currentGrid.CurrentCell == null)
				{
					return null;
				}

				return _settings.AreaFromGridRow(_currentGrid, _currentGrid.CurrentCell.RowIndex);
			}
		}

		/// <summary>
		/// Turns a grid row into a row of the area's text. Example: FirstRowIndex 3 and grid row 4
		/// give area row 1.
		/// </summary>
		private int GridRowToAreaRow(int row_index, AreaSettings area)
		{
			return row_index - area.FirstRowIndex;
		}

		/// <summary>
		/// Drops rows that fall outside this area's band. Example: for an area at rows 1 to 2, grid
		/// rows [0, 2, 5] become [1].
		/// </summary>
		private List<int> GridRowsToAreaRows(IEnumerable<int> rows, AreaSettings area)
		{
			var area_row_count = area.Rows.Length;
			return rows.Select(row => GridRowToAreaRow(row, area)).Where(ar => ar > -1 && ar < area_row_count).ToList();
		}

		/// <summary>
		/// Before the context menu shows, this makes the clicked grid current, finds what was
		/// right-clicked, moves the current cell to a clicked cell, and chooses the menu items. The
		/// menu is cancelled for the top-left header, for a column header in text mode, and for
		/// anything except a row header when read-only. Row-header and column-header clicks widen
		/// the selection to whole rows or whole columns.
		/// </summary>
		private void CsvGrid_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			var menu = sender as ContextMenuStrip;

			if(menu != null)
			{
				if(menu.SourceControl is DoubleBufferedDataGridView grid)
				{
					if(!ReferenceEquals(_currentGrid, grid))
					{
						_currentGrid = grid;
						_currentGrid.Focus();
					}

					var pos = grid.PointToClient(Cursor.Position);
					var hit = grid.HitTest(pos.X, pos.Y);

					// Shift or Control keeps the existing row selection when a new row header is
					// right-clicked.
					var keep_selection = ModifierKeys == Keys.Shift || ModifierKeys == Keys.Control;
					var row_header = hit.Type == DataGridViewHitTestType.RowHeader;
					var column_header = hit.Type == DataGridViewHitTestType.ColumnHeader;
					var cell = hit.Type == DataGridViewHitTestType.Cell;

					grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
					grid.EndEdit();

					if(cell)
					{
						if(!ReferenceEquals(_currentGrid.CurrentCell, _currentGrid[hit.ColumnIndex, hit.RowIndex]))
						{
							_currentGrid.CurrentCell = _currentGrid[hit.ColumnIndex, hit.RowIndex];
							_currentGrid.CurrentCell.Selected = true;
						}
						if(_currentGrid.SelectedCells.Count > 1)
						{
							_currentGrid.ClearSelection();
							_currentGrid.CurrentCell.Selected = true;
						}
					}

					if(!ReferenceEquals(_currentGrid, menu.SourceControl))
					{
						grid.Focus();
					}

					if(hit.Type == DataGridViewHitTestType.TopLeftHeader || (column_header && !_settings.ShowColumns) || (_readOnly && !row_header))
					{
						e.Cancel = true;
						return;
					}

					// enable disable context menu items depending on selection and mode
					AddColumn_MenuItem.Visible = column_header && _settings.ShowColumns && !_readOnly;
					InsertColumn_MenuItem.Visible = column_header && _settings.ShowColumns && !_readOnly;
					MergeColumns_MenuItem.Visible = column_header && _settings.ShowColumns && !_readOnly;
					MergeColumns_MenuItem.Enabled = false;
					DeleteColumn_MenuItem.Visible = column_header && _settings.ShowColumns && !_readOnly;
					CopyRow_MenuItem.Visible = row_header;
					PasteRow_MenuItem.Visible = row_header && !_readOnly;
					Row_MenuSeparator.Visible = row_header && !_readOnly;
					AddRow_MenuItem.Visible = row_header && !_readOnly;
					InsertRow_MenuItem.Visible = row_header && !_readOnly;
					DeleteRow_MenuItem.Visible = row_header && !_readOnly;
					ClearRow_MenuItem.Visible = row_header && !_readOnly;
					IncludeExcludeRemainingCells_MenuItem.Visible = cell && _settings.ShowColumns && !_readOnly;

					// select all rows if the current selection doesn't include them and force context menu entries to rows selected mode
					if(row_header)
					{
						// A right-click on an unselected row header replaces the selection unless
						// a modifier is held; every row that has any selected cell is then
						// selected in full.
						if(!grid.Rows[hit.RowIndex].Selected)
						{
							if(!keep_selection)
							{
								grid.ClearSelection();
							}
							grid.Rows[hit.RowIndex].Selected = true;
						}

						var rows = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().ToList();
						foreach(var row in rows)
						{
							if(!grid.Rows[row].Selected)
							{
								grid.Rows[row].Selected = true;
							}
						}

						if(rows.Count > 1)
						{
							ClearRow_MenuItem.Text = "Clear Rows";
							DeleteRow_MenuItem.Text = "Delete Rows";
						}
						else
						{
							ClearRow_MenuItem.Text = "Clear Row";
							DeleteRow_MenuItem.Text = "Delete Row";
						}

						// Copy Row and Paste Row work on one row only, so they are disabled when
						// several rows are selected.
						CopyRow_MenuItem.Enabled = row_header && rows.Count == 1;
						PasteRow_MenuItem.Enabled = row_header && rows.Count == 1;
						return;
					}

					// select all columns if the current selection doesn't include them and force context menu entries to columns selected mode
					if(_settings.ShowColumns)
					{
						if(column_header)
						{
							// When the clicked column is not in the selection, the selection
							// becomes that column alone. The chosen columns are then selected in
							// every row, and Merge is enabled only when more than one column is
							// chosen.
							var columns = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex).Distinct().ToList();
							if(!columns.Contains(hit.ColumnIndex))
							{
								columns = new List<int> { hit.ColumnIndex };
								_currentGrid.ClearSelection();
							}

							MergeColumns_MenuItem.Enabled = columns.Count > 1;

							foreach(DataGridViewRow row in _currentGrid.Rows)
							{
								columns.Where(c => !row.Cells[c].Selected).ToList().ForEach(u => row.Cells[u].Selected = true);
							}

							if(columns.Count > 1)
							{
								DeleteColumn_MenuItem.Text = "Delete Columns";
							}
							else
							{
								DeleteColumn_MenuItem.Text = "Delete Column";
							}
							return;
						}

						// Column 0 is never offered for include or exclude, because a row always
						// keeps at least its first cell.
						if(cell && _currentGrid.CurrentCell.ColumnIndex > 0)
						{
							var cell_ = _currentGrid.CurrentCell;
							var area = _settings.AreaFromGridRow(_currentGrid, cell_.RowIndex);
							var area_row = GridRowToAreaRow(cell_.RowIndex, area);
							// The cell is excluded when its row has a cut-off and the cell lies at
							// or beyond it. Example: a kept count of 3 and a click on column 4
							// give "Include Cells to Here".
							var exclude = area.IncludeColumns[area_row] >= 0 && !(cell_.ColumnIndex < area.IncludeColumns[area_row]);

							IncludeExcludeRemainingCells_MenuItem.Enabled = true;
							if(exclude)
							{
								IncludeExcludeRemainingCells_MenuItem.Text = "Include Cells to Here";
							}
							else
							{
								IncludeExcludeRemainingCells_MenuItem.Text = "Exclude Remaining Cells";
							}
						}
						else
						{
							IncludeExcludeRemainingCells_MenuItem.Enabled = false;
						}
					}
				}
			}
		}

		#endregion

		#region Toolbar Event Handlers

		/// <summary>
		/// Commits any open edit first so typed text is saved before the toggle, then relays
		/// everything out. Errors are logged.
		/// </summary>
		private void FlipAreaEnabled(AreaSettings area)
		{
			try
			{
				EndCurrentEditing();

				area.Enabled = !area.Enabled;

				ApplyCsvSettings();
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void OutputHeader_MenuItem_Click(object sender, EventArgs e)
		{
			FlipAreaEnabled(_settings.Header);
		}

		private void OutputData_MenuItem_Click(object sender, EventArgs e)
		{
			FlipAreaEnabled(_settings.Data);
		}

		private void OutputLineItems_MenuItem_Click(object sender, EventArgs e)
		{
			FlipAreaEnabled(_settings.LineItems);
			Format_ToolStripDropDownButton.HideDropDown();
		}

		private void OutputFooter_MenuItem_Click(object sender, EventArgs e)
		{
			FlipAreaEnabled(_settings.Footer);
		}

		/// <summary>
		/// Events raised while ApplyCsvSettings rewrites cells are ignored. A real edit saves the
		/// area that owns the edited row.
		/// </summary>
		private void Any_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if(_applyingSettings)
			{
				return;
			}

			var grid = sender as DoubleBufferedDataGridView;
			if(grid == null)
			{
				return;
			}

			var area = _settings.AreaFromGridRow(grid, e.RowIndex);
			SaveFormatFromGrid(grid, area);
		}

		/// <summary>
		/// The area text is replaced only when it changed. Restarting the timer on each change
		/// means a run of quick edits leads to a single width pass once the timer fires.
		/// </summary>
		private void SaveFormatFromGrid(DoubleBufferedDataGridView grid, AreaSettings area)
		{
			var format = ExtractCellValues(grid, area);
			if(area.Format != format)
			{
				area.Format = format;
				MatchWidths_Timer.Stop();
				MatchWidths_Timer.Start();
			}
		}

		/// <summary>
		/// Reads every area's text back from its grid.
		/// </summary>
		private void SaveAllFormats()
		{
			foreach(var area in _settings.Areas)
			{
				area.Format = ExtractCellValues(area.Grid, area);
			}
		}

		/// <summary>
		/// Re-reading is needed only when quoting and column mode are on and some area has text.
		/// </summary>
		private bool ShouldRefreshFormats()
		{
			if(_settings.QuoteAllCells && _settings.ShowColumns)
			{
				return _settings.Areas.Any(a => !string.IsNullOrEmpty(a.Format));
			}

			return false;
		}

		/// <summary>
		/// Builds area text from the grid. The row count comes from IncludeColumns, and each row
		/// takes its first IncludeColumns[row] cells, or every column when the entry is -1. Without
		/// quoting, cells a, b and c with a kept count of 2 and delimiter "," give "a,b". Cells are
		/// passed through SurroundWithQuotes only when quoting and column mode are both on.
		/// </summary>
		private string ExtractCellValues(DoubleBufferedDataGridView grid, AreaSettings area)
		{
			var columns = area.IncludeColumns;
			var grid_row_offset = area.FirstRowIndex;
			var num_rows = area.IncludeColumns.Count;
			var cell_values = new List<string>(num_rows);

			foreach(var row in Enumerable.Range(0, num_rows))
			{
				var grid_row = grid.Rows[row + grid_row_offset];
				var cols = columns[row];
				if(cols < 0)
				{
					cols = grid.ColumnCount;
				}

				var cells = Enumerable.Range(0, cols).Select(i => CommonFunctions.ObjectToNonNullString(grid_row.Cells[i].Value));

				if(_settings.QuoteAllCells && _settings.ShowColumns)
				{
					cells = cells.ToList().SurroundWithQuotes();
				}

				cell_values.Add(string.Join(_settings.ColumnDelimiter, cells.ToArray()));
			}

			return string.Join(Environment.NewLine, cell_values.ToArray());
		}

		private void ClearAll_MenuItem_Click(object sender, EventArgs e)
		{
			ClearAll();
			ApplyCsvSettings();
		}

		/// <summary>
		/// Empties every area and restores the default layout: column mode on, header linked,
		/// footer unlinked and line items off. Enabled flags for header, data and footer are left
		/// as they are.
		/// </summary>
		private void ClearAll()
		{
			_settings.Areas.ForEach(a => a.Format = "");
			_settings.ShowColumns = true;
			_settings.Header.ColumnsLinked = true;
			_settings.LineItems.Enabled = false;
			_settings.Footer.ColumnsLinked = false;
		}

		/// <summary>
		/// Replaces the definition with a default one built from the Kfi. The data area holds the
		/// placeholder row, the header holds the same placeholders with their markers stripped to
		/// give column names, and the footer holds a record-count line.
		/// </summary>
		private void ImportKfi_MenuItem_Click(object sender, EventArgs e)
		{
			ClearAll();

			// generate the long format csv and split the columns using the standard delimiter noting that the fields won't have been quoted
			var long_format = KfiUtil.GetDefaultCsvDataFormat(SelectedKfi);

			// only need to split the csv into the other columns if using a different delimiter or not quoting all cells
			if(_settings.ColumnDelimiter != "," || !_settings.QuoteAllCells)
			{
				// The default text is comma-separated, so it is split on commas and joined again
				// with the configured delimiter when that differs or when quoting is off.
				long_format = string.Join(_settings.ColumnDelimiter, long_format.SplitExtended(",", !_settings.QuoteAllCells, -1, StringComparison.CurrentCulture));
			}

			// convert placeholders to their actual values
			var long_placeholders = ConvertPlaceholdersToLongFormat(long_format);

			// strip the placeholder markers so their names become the headers
			long_placeholders = Regex.Replace(long_placeholders, @"<<\(([^>]+)\)>>", "$1");
			// The parenthesised form must be stripped first; if this line ran first, "<<(Name)>>"
			// would become "(Name)" instead of "Name".
			long_placeholders = Regex.Replace(long_placeholders, @"<<([^>]+)>>", "$1");

			_settings.Header.Format = long_placeholders;
			_settings.Data.Format = long_format;
			_settings.Footer.Format = "Total Records = <<COUNT>>";

			ApplyCsvSettings();
		}

		/// <summary>
		/// Reads a sample file with the system default encoding and drops blank lines before
		/// handing the lines to SetAll.
		/// </summary>
		private void ImportCsv_MenuItem_Click(object sender, EventArgs e)
		{
			using(var fd = new OpenFileDialog())
			{
				fd.Title = "Browse for Sample CSV File";
				fd.Filter = "CSV files (*.csv; *.txt; *.dat)|*.csv;*.txt;*.dat|All files (*.*)|*.*";
				fd.InitialDirectory = Environment.GetFolderPath(SpecialFolder.Personal);
				fd.RestoreDirectory = false;

				if(fd.ShowDialog() == DialogResult.OK)
				{
					var lines = File.ReadAllLines(fd.FileName, Encoding.Default).Where(line => !string.IsNullOrWhiteSpace(line)).ToList();
					SetAll(lines);
				}
			}
		}

		private void SetAll(List<string> lines)
		{
			if(_settings.Header.Enabled)
			{
				if(lines.Count > (_settings.PrimaryArea.Enabled ? 1 : 0))
				{
					_settings.Header.Rows = new[] { lines[0] };
					lines.RemoveAt(0);
				}
			}

			if(_settings.Footer.Enabled)
			{
				if(lines.Count > (_settings.PrimaryArea.Enabled ? 1 : 0))
				{
					_settings.Footer.Rows = new[] { lines.Last() };
					lines.RemoveAt(lines.Count - 1);
				}
			}

			if(_settings.PrimaryArea.Enabled && lines.Count > 0)
			{
				_settings.PrimaryArea.Rows = lines.ToArray();
			}

			ApplyCsvSettings();
		}

		/// <summary>
		/// Only horizontal scrolling is mirrored, so all grids show the same columns; vertical
		/// scrolling stays per grid.
		/// </summary>
		private void Any_DataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			if(e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
			{
				var grid = sender as DoubleBufferedDataGridView;

				if(grid != null)
				{
					AlignScrollPositions(grid.HorizontalScrollingOffset);
				}
			}
		}

		/// <summary>
		/// The flag turns away nested calls while the four offsets are being set.
		/// </summary>
		private void AlignScrollPositions(int horizontal_offset)
		{
			if(_aligningScrollPositions) { return; }

			_aligningScrollPositions = true;

			Header_DataGridView.HorizontalScrollingOffset = horizontal_offset;
			Data_DataGridView.HorizontalScrollingOffset = horizontal_offset;
			LineItems_DataGridView.HorizontalScrollingOffset = horizontal_offset;
			Footer_DataGridView.HorizontalScrollingOffset = horizontal_offset;

			_aligningScrollPositions = false;
		}

		/// <summary>
		/// In column mode each line is split on the delimiter, taking quoting into account;
		/// otherwise each whole line becomes a single cell.
		/// </summary>
		private List<List<string>> SplitFormat(string[] rows)
		{
			if(_settings.ShowColumns)
			{
				return rows.Select(row => row.SplitExtended(_settings.ColumnDelimiter, _settings.QuoteAllCells).ToList()).ToList();
			}

			return rows.Select(row => new List<string> { row }).ToList();
		}

		/// <summary>
		/// Toggling alignment moves the header between its own grid and the primary grid, and the
		/// next ApplyCsvSettings call re-stacks the rows.
		/// </summary>
		private void AlignHeaderColumns_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			_settings.Header.ColumnsLinked = !_settings.Header.ColumnsLinked;

			ApplyCsvSettings();
		}

		private void AlignLineItemsColumns_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			_settings.LineItems.ColumnsLinked = !_settings.LineItems.ColumnsLinked;

			ApplyCsvSettings();
		}

		private void AlignFooterColumns_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			_settings.Footer.ColumnsLinked = !_settings.Footer.ColumnsLinked;

			ApplyCsvSettings();
		}

		private void ShowColumns_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			_settings.ShowColumns = !_settings.ShowColumns;

			ApplyCsvSettings();
		}

		private void Csv_DataGridView_Enter(object sender, EventArgs e)
		{
			var grid = sender as DoubleBufferedDataGridView;
			if(grid == null)
			{
				return;
			}

			SelectGrid(grid);
		}

		/// <summary>
		/// Making a grid current also clears selections on the other three, so only one grid shows
		/// a selection.
		/// </summary>
		private void SelectGrid(DoubleBufferedDataGridView grid)
		{
			_currentGrid = grid;
			ClearOtherGridsSelections();
		}

		private void ClearOtherGridsSelections()
		{
			// ensure only one grid has a selection
			if(!ReferenceEquals(_currentGrid, Header_DataGridView))
			{
				Header_DataGridView.ClearSelection();
			}
			if(!ReferenceEquals(_currentGrid, Data_DataGridView))
			{
				Data_DataGridView.ClearSelection();
			}
			if(!ReferenceEquals(_currentGrid, LineItems_DataGridView))
			{
				LineItems_DataGridView.ClearSelection();
			}
			if(!ReferenceEquals(_currentGrid, Footer_DataGridView))
			{
				Footer_DataGridView.ClearSelection();
			}
		}

		#endregion

		#region Column & Row Event Handlers

		/// <summary>
		/// The text of a blank cell: a pair of quotes when every cell is quoted, otherwise an empty
		/// string.
		/// </summary>
		private string EmptyColumnValue()
		{
			if(_settings.QuoteAllCells)
			{
				return "\"\"";
			}
			return "";
		}

		private IEnumerable<string> EmptyColumnValues(int count = 1)
		{
			return Enumerable.Repeat(EmptyColumnValue(), count);
		}

		private void AddColumn_MenuItem_Click(object sender, EventArgs e)
		{
			AddColumnsToGrid(_currentGrid, EmptyColumnValues().ToList());
		}

		/// <summary>
		/// Adds columns to every area on a grid, then relays out. On the primary grid in column
		/// mode, only the primary area and the areas linked to it are changed. row_values, indexed
		/// by grid row, gives specific values for particular rows; other rows get default_values.
		/// </summary>
		private void AddColumnsToGrid(DoubleBufferedDataGridView grid, List<string> default_values, int insert_at = -1, List<string>[] row_values = null)
		{
			EndGridEditing(grid);

			var horizontal_offset = grid.HorizontalScrollingOffset;
			var empty_column_value = EmptyColumnValue();

			var areas = _settings.AreasFromGridRows(grid);
			if(_settings.ShowColumns && ReferenceEquals(grid, _settings.PrimaryArea.Grid))
			{
				areas = areas.Where(a => a.Area == _settings.PrimaryArea.Area || a.ColumnsLinked).ToList();
			}

			// if all other columns are empty use row value columns instead of adding columns
			var empty_placeholder_row = row_values != null && areas.All(a => a.Rows.All(r => string.IsNullOrEmpty(r) || r == empty_column_value));
			if(empty_placeholder_row && insert_at != -1)
			{
				insert_at = -1;
			}

			foreach(var area in areas)
			{
				AddColumnsToFormat(area, insert_at, default_values, row_values, area.FirstRowIndex);
			}

			if(empty_placeholder_row)
			{
				RemoveColumnsFromGrid(grid, new List<int> { 0 });
				return;
			}

			ApplyCsvSettings();

			// maintain horizontal per-grid scroll position
			var new_scroll_pos = (insert_at != -1 ? horizontal_offset : GridTotalColumnWidth(grid));
			grid.HorizontalScrollingOffset = new_scroll_pos;
		}

		/// <summary>
		/// Only full-width rows, and partial rows whose cut-off lies beyond the insert point, get
		/// new cells; appending therefore changes only full-width rows. IncludeColumns is not
		/// updated here, because ApplyCsvSettings rebuilds it from the new row widths.
		/// </summary>
		private void AddColumnsToFormat(AreaSettings area, int insert_at, List<string> default_values, List<string>[] row_values, int value_offset = 0)
		{
			var rows = area.Rows;
			var include_columns = area.IncludeColumns;

			foreach(var format_row in Enumerable.Range(0, area.IncludeColumns.Count).Where(i => include_columns[i] < 0 || (insert_at > -1 && insert_at < include_columns[i])))
			{
				// ensure there's at least at least one default column in each row
				if(string.IsNullOrEmpty(rows[format_row]))
				{
					rows[format_row] = default_values.FirstOrDefault();
				}

				// value_offset turns the area row into a grid row, because row_values is indexed
				// by grid row.
				if(row_values != null && row_values[format_row + value_offset] != null)
				{
					if(insert_at < 0)
					{
						rows[format_row] += _settings.ColumnDelimiter + string.Join(_settings.ColumnDelimiter, row_values[format_row + value_offset]);
					}
					else
					{
						var columns = rows[format_row].SplitExtended(_settings.ColumnDelimiter).ToList();
						columns.InsertRange(insert_at, row_values[format_row + value_offset]);
						rows[format_row] = string.Join(_settings.ColumnDelimiter, columns);
					}
				}
				else
				{
					if(insert_at < 0)
					{
						rows[format_row] += _settings.ColumnDelimiter + string.Join(_settings.ColumnDelimiter, default_values);
					}
					else
					{
						var columns = rows[format_row].SplitExtended(_settings.ColumnDelimiter).ToList();
						columns.InsertRange(insert_at, default_values);
						rows[format_row] = string.Join(_settings.ColumnDelimiter, columns);
					}
				}
			}

			area.Rows = rows;
		}

		/// <summary>
		/// Deletes the selected columns, or the last column when nothing is selected.
		/// </summary>
		private void DeleteColumn_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			if(_currentGrid.ColumnCount == 0)
			{
				return;
			}

			var columns_to_remove = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex).Distinct().ToList();

			// if nothing selected remove the last column
			if(columns_to_remove.Count == 0 && _currentGrid.ColumnCount > 0)
			{
				columns_to_remove.Add(_currentGrid.ColumnCount - 1);
			}

			RemoveColumnsFromGrid(_currentGrid, columns_to_remove);
		}

		/// <summary>
		/// Every area on the grid loses the same columns, whether or not it is linked.
		/// </summary>
		private void RemoveColumnsFromGrid(DoubleBufferedDataGridView grid, List<int> columns_to_remove)
		{
			var rows = _settings.AreasFromGridRows(grid);

			foreach(var area in rows)
			{
				RemoveColumnsFromFormat(area, columns_to_remove);
			}

			ApplyCsvSettings();
		}

		/// <summary>
		/// Indexes are removed from highest to lowest so earlier removals do not shift later ones.
		/// Example: row a,b,c,d with a kept count of 4 and removals [1, 3] drops d (kept 3) and
		/// then b (kept 2), giving a,c.
		/// </summary>
		private void RemoveColumnsFromFormat(AreaSettings area, List<int> columns_to_remove)
		{
			var rows = area.Rows;
			columns_to_remove.Sort();
			columns_to_remove.Reverse();

			foreach(var row in Enumerable.Range(0, area.IncludeColumns.Count))
			{
				var columns = rows[row].SplitExtended(_settings.ColumnDelimiter).ToList();
				foreach(var column_to_remove in columns_to_remove)
				{
					if(column_to_remove < columns.Count)
					{
						columns.RemoveAt(column_to_remove);

						if(column_to_remove < area.IncludeColumns[row])
						{
							area.IncludeColumns[row]--;
						}
					}
				}
				rows[row] = string.Join(_settings.ColumnDelimiter, columns);
			}

			area.Rows = rows;
		}

		/// <summary>
		/// Inserts at the first selected cell's column, or at column 0 when nothing is selected.
		/// </summary>
		private void InsertColumn_MenuItem_Click(object sender, EventArgs e)
		{
			var columns_to_add_at = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex).FirstOrDefault();
			AddColumnsToGrid(_currentGrid, EmptyColumnValues().ToList(), columns_to_add_at);
		}

		private void InsertRow_MenuItem_Click(object sender, EventArgs e)
		{
			InsertRowIntoGrid(false);
		}

		/// <summary>
		/// The area comes from the first selected cell's row, or row 0 when nothing is selected.
		/// Appending puts the new row after the area's last row; inserting puts it at that row's
		/// position within the area.
		/// </summary>
		private void InsertRowIntoGrid(bool appending)
		{
			EndCurrentEditing();

			var rows_to_add_at = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).FirstOrDefault();
			var area = _settings.AreaFromGridRow(_currentGrid, rows_to_add_at);

			var cell_values = area.Rows;

			int insert_at;
			if(appending)
			{
				insert_at = cell_values.Length;
			}
			else
			{
				insert_at = GridRowToAreaRow(rows_to_add_at, area);
			}

			cell_values = InsertRowsIntoFormat(cell_values, insert_at, _currentGrid.ColumnCount, area.IncludeColumns);
			area.Rows = cell_values;

			ApplyCsvSettings();
		}

		/// <summary>
		/// Sizes the new row like its neighbour. Inserting at the top, or next to a full-width row,
		/// gives a full-width row; otherwise the neighbour's kept count is copied, with the index
		/// clamped to the last row. IncludeColumns gets a matching entry. Example: entries [-1, 2],
		/// insert_at 1 and 5 grid columns give a row of 2 blank cells and entries [-1, 2, 2].
		/// </summary>
		private string[] InsertRowsIntoFormat(string[] format_lines, int insert_at, int max_columns, List<int> include_columns, int count = 1)
		{
			var column_insert_at = (insert_at == 0 || include_columns[Math.Min(include_columns.Count - 1, insert_at)] < 0 ? max_columns : include_columns[Math.Min(include_columns.Count - 1, insert_at)]);
			var columns = column_insert_at < 0 ? max_columns : column_insert_at;
			var empty_value = _settings.QuoteAllCells ? "\"\"" : "";
			var new_row = string.Join(_settings.ColumnDelimiter, Enumerable.Repeat(empty_value, columns).ToList());

			var new_lines = format_lines.ToList();
			new_lines.InsertRange(insert_at, Enumerable.Repeat(new_row, count));

			include_columns.InsertRange(insert_at, Enumerable.Repeat(column_insert_at, count));

			return new_lines.ToArray();
		}

		private void AddRow_MenuItem_Click(object sender, EventArgs e)
		{
			InsertRowIntoGrid(true);
		}

		/// <summary>
		/// Deletes the selected rows, or the last grid row when nothing is selected and the grid
		/// has more than one row. Each area removes only the rows inside its own band.
		/// </summary>
		private void DeleteRow_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			var rows = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct().ToList();
			if(rows.Count == 0 && _currentGrid.RowCount > 1)
			{
				rows.Add(_currentGrid.RowCount - 1);
			}

			var areas = _settings.AreasFromGridRows(_currentGrid, rows).Distinct().ToList();
			areas.Reverse();

			// remove from end to start so changing row widths doesn't cause the removal to fail
			foreach(var area in areas)
			{
				var cell_values = RemoveRowsFromFormat(area.Rows, GridRowsToAreaRows(rows, area));
				area.Rows = cell_values;
			}

			ApplyCsvSettings();
		}

		/// <summary>
		/// Removes rows from the highest index down so the positions still to be removed stay
		/// valid.
		/// </summary>
		private string[] RemoveRowsFromFormat(string[] format, List<int> rows_to_remove)
		{
			var new_format = format.ToList();

			rows_to_remove.Sort();
			rows_to_remove.Reverse();

			foreach(var row in rows_to_remove)
			{
				new_format.RemoveAt(row);
			}

			// maintain at least one row
			if(new_format.Count == 0)
			{
				new_format.Add("");
			}

			return new_format.ToArray();
		}

		private void ClearRow_MenuItem_Click(object sender, EventArgs e)
		{
			EndCurrentEditing();

			var rows = _currentGrid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct().ToList();
			if(rows.Count == 0)
			{
				return;
			}

			var areas = _settings.AreasFromGridRows(_currentGrid, rows);

			foreach(var area in areas)
			{
				ClearRowsInFormat(area, rows, _currentGrid.ColumnCount);
			}

			ApplyCsvSettings();
		}

		/// <summary>
		/// In column mode a cleared row keeps its width as blank cells: its kept count, or the full
		/// grid width for a -1 entry. In text mode the row becomes empty. Here include_columns
		/// holds area row indexes.
		/// </summary>
		private void ClearRowsInFormat(AreaSettings area, List<int> rows_to_clear, int max_columns)
		{
			var format_rows = area.Rows;
			var include_columns = GridRowsToAreaRows(rows_to_clear, area);

			var empty_value = (_settings.QuoteAllCells ? "\"\"" : "");

			foreach(var row in include_columns)
			{
				if(_settings.ShowColumns)
				{
					var columns = (area.IncludeColumns[row] < 0 ? max_columns : area.IncludeColumns[row]);
					format_rows[row] = string.Join(_settings.ColumnDelimiter, Enumerable.Repeat(empty_value, columns));
				}
				else
				{
					format_rows[row] = "";
				}
			}

			area.Rows = format_rows;
		}

		/// <summary>
		/// A drag leaves the column in its new display slot. The posted work moves the column in
		/// the area text and then puts DisplayIndex back to Index, so grid columns always stay in
		/// natural order and the move exists only in the text.
		/// </summary>
		private void Csv_DataGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if(_applyingSettings)
			{
				return;
			}

			var grid = sender as DoubleBufferedDataGridView;
			if(grid == null)
			{
				return;
			}

			// do work at a later time as this method is fired on each individual column move during the row move not just at the end of it
			SynchronizationContext.Current.Post(o =>
			{
				if(e.Column.DisplayIndex != e.Column.Index)
				{
					MoveGridColumn(grid, e.Column.Index, e.Column.DisplayIndex);
					e.Column.DisplayIndex = e.Column.Index;
					ApplyCsvSettings();
				}
			}, null);
		}

		/// <summary>
		/// Each area on the grid moves the column through MoveColumnInFormat, which respects each
		/// row's cut-off.
		/// </summary>
		private void MoveGridColumn(DoubleBufferedDataGridView grid, int source_column, int target_column)
		{
			var areas = _settings.AreasFromGridRows(grid);

			foreach(var area in areas)
			{
				_settings.MoveColumnInFormat(area, source_column, target_column);
			}
		}

		/// <summary>
		/// Toggles the current row's cut-off at the current cell, then truncates or pads the row
		/// text to match. Column 0 and an unset current cell are ignored.
		/// </summary>
		private void IncludeExcludeRemainingCells_MenuItem_Click(object sender, EventArgs e)
		{
			if(_currentGrid.CurrentCell == null || _currentGrid.CurrentCell.RowIndex < 0 || _currentGrid.CurrentCell.ColumnIndex < 1)
			{
				return;
			}

			EndCurrentEditing();

			var interface_column = _currentGrid.CurrentCell.ColumnIndex;
			var interface_row = _currentGrid.CurrentCell.RowIndex;
			var area = _settings.AreaFromGridRow(_currentGrid, interface_row);
			var row = GridRowToAreaRow(interface_row, area);

			// truncate any extra columns
			SetIncludeExcludeColumns(area, interface_column, row, _currentGrid.ColumnCount);
			ApplyIncludeColumnsToFormat(area, _currentGrid.ColumnCount);

			ApplyCsvSettings();
		}

		/// <summary>
		/// Examples with 5 columns: a full row (-1) clicked at column 2 keeps cells 0 to 1; a kept
		/// count of 2 clicked at column 3 extends to 4 cells; a kept count of 2 clicked at column
		/// 4, the last, becomes full width (-1).
		/// </summary>
		private void SetIncludeExcludeColumns(AreaSettings area, int column, int row, int max_columns)
		{
			if(area.IncludeColumns[row] < 0 || column < area.IncludeColumns[row])
			{
				area.IncludeColumns[row] = column;
			}
			else if(column + 1 < max_columns)
			{
				area.IncludeColumns[row] = column + 1;
			}
			else
			{
				area.IncludeColumns[row] = -1;
			}
		}

		/// <summary>
		/// Makes every row's cell count equal its kept count, or the grid width for -1, by cutting
		/// off extra cells or padding with blank ones. Example: "a,b,c" with a kept count of 2
		/// becomes "a,b".
		/// </summary>
		private void ApplyIncludeColumnsToFormat(AreaSettings area, int max_columns)
		{
			var formats = area.Rows.Select(row => row.SplitExtended(_settings.ColumnDelimiter).ToList()).ToList();
			var empty_value = (_settings.QuoteAllCells ? "\"\"" : "");

			foreach(var row in Enumerable.Range(0, area.IncludeColumns.Count))
			{
				var columns = (area.IncludeColumns[row] < 0 ? max_columns : area.IncludeColumns[row]);
				if(formats[row].Count > columns)
				{
					formats[row] = formats[row].Take(columns).ToList();
				}
				else if(formats[row].Count < columns)
				{
					formats[row].AddRange(Enumerable.Repeat(empty_value, columns - formats[row].Count));
				}
			}

			area.Rows = formats.Select(row_values => string.Join(_settings.ColumnDelimiter, row_values)).ToArray();
		}
		#endregion

		/// <summary>
		/// Rebuilds the placeholder tree and the Insert dropdown from the selected Kfi. The tree's
		/// top-level nodes are created once and reused. Optional groups (line items, zone images,
		/// OMR groups) are taken out of the tree when empty and put back in their fixed place when
		/// they have entries. Each entry stores the long form of its placeholder in Tag.
		/// </summary>
		private void SetupPlaceholders()
		{
			_placeholderUpdatePending = false;
			UpdateKfiDetails();

			// insert column placeholders into toolbar dropdown menu
			InsertColumn_SplitButton.DropDownItems.Clear();
			_lineitemsPlaceholderMenu = null;

			var select_list = false;
			if(_fieldsNode == null)
			{
				// insert column placeholders into treeview
				_fieldsNode = Placeholder_TreeView.Nodes.Add("Fields");
				_lineitemsNode = Placeholder_TreeView.Nodes.Add("Line Items Output Columns");
				_zoneImagesNode = Placeholder_TreeView.Nodes.Add("Zone Image Paths");
				_systemNode = Placeholder_TreeView.Nodes.Add("System");
				_groupsNode = Placeholder_TreeView.Nodes.Add("Groups");
				_groupHitsNode = Placeholder_TreeView.Nodes.Add("Groups (Hits Combined)");
				_groupExpectedNode = Placeholder_TreeView.Nodes.Add("Groups (Hits Combined Expected Value)");

				Placeholder_TreeView.ExpandAll();
			}
			else
			{
				// Expands Fields when the tree had no fields before this rebuild.
				select_list = (_fieldsNode.Nodes.Count == 0);
			}

			_fieldsNode.Nodes.Clear();
			_lineitemsNode.Nodes.Clear();
			_zoneImagesNode.Nodes.Clear();
			_systemNode.Nodes.Clear();
			_groupsNode.Nodes.Clear();
			_groupHitsNode.Nodes.Clear();
			_groupExpectedNode.Nodes.Clear();

			// add in placeholders for fields
			var fields_parent = new ToolStripMenuItem("Fields");
			var kfi = SelectedKfi;
			foreach(var field in kfi.Fields)
			{
				AddPlaceholderMenuItem(field.Name.NonNull(), $"<<F{field.Index + 1}>>", _fieldsNode, fields_parent);
			}
			InsertColumn_SplitButton.DropDownItems.Add(fields_parent);

			if(select_list)
			{
				_fieldsNode.Expand();
			}

			// The next free top-level position after Fields. It moves up one when the line-items
			// node is put back, so a re-inserted zone node lands after it.
			var sub_list_pos = 1;

			// add in line items fields
			if(_settings.LineItemsItem > -1 && _settings.LineItemsItem < _lineItemsFields.Count)
			{
				var lineitem_parent = new ToolStripMenuItem("Line Items Output Columns");
				if(!Placeholder_TreeView.Nodes.Contains(_lineitemsNode))
				{
					Placeholder_TreeView.Nodes.Insert(Placeholder_TreeView.Nodes.IndexOf(_fieldsNode) + sub_list_pos, _lineitemsNode);
					_lineitemsNode.Expand();
					sub_list_pos++;
				}
				// Only the first grid output document's columns are offered, as <<GO{n}:name>>
				// placeholders numbered from 1.
				if(_lineItemsFields[_settings.LineItemsItem].GridOutputDocuments.Count > 0)
				{
					var go = _lineItemsFields[_settings.LineItemsItem].GridOutputDocuments[0];
					for(var i = 0; i < go.Columns.Count; i++)
					{
						var gocol_name = go.Columns[i].Name.NonNull();
						AddPlaceholderMenuItem(gocol_name, $"<<GO{i + 1}:{gocol_name}>>", _lineitemsNode, lineitem_parent);
					}
				}

				InsertColumn_SplitButton.DropDownItems.Add(lineitem_parent);
				_lineitemsPlaceholderMenu = lineitem_parent;
			}
			else if(Placeholder_TreeView.Nodes.Contains(_lineitemsNode))
			{
				Placeholder_TreeView.Nodes.Remove(_lineitemsNode);
			}

			// add in zone placeholders
			var zoned_fields = kfi.Fields.Where(f => f.UseZoneAsImage);
			if(zoned_fields.Count() > 0)
			{
				var zone_parent = new ToolStripMenuItem("Zone Image Paths");
				if(!Placeholder_TreeView.Nodes.Contains(_zoneImagesNode))
				{
					Placeholder_TreeView.Nodes.Insert(Placeholder_TreeView.Nodes.IndexOf(_fieldsNode) + sub_list_pos, _zoneImagesNode);
					_zoneImagesNode.Expand();
				}

				foreach(var field in zoned_fields)
				{
					AddPlaceholderMenuItem(field.Name.NonNull(), $"<<Z{field.Index + 1}>>", _zoneImagesNode, zone_parent);
				}

				InsertColumn_SplitButton.DropDownItems.Add(zone_parent);
			}
			else if(Placeholder_TreeView.Nodes.Contains(_zoneImagesNode))
			{
				Placeholder_TreeView.Nodes.Remove(_zoneImagesNode);
			}

			// add in system placeholders
			var system_parent = new ToolStripMenuItem("System");
			foreach(var item in Placeholders.System.Items)
			{
				AddPlaceholderMenuItem(item.Description, item.Text, _systemNode, system_parent);
			}
			InsertColumn_SplitButton.DropDownItems.Add(system_parent);

			// add group placeholders
			var groups = kfi.OmrGroups;
			if(groups.Count() > 0)
			{
				var group_parent = new ToolStripMenuItem("Groups");

				var i = -1;
				if(!Placeholder_TreeView.Nodes.Contains(_groupsNode))
				{
					// All three nodes are inserted at the same index in reverse order, so they end
					// up after System as Groups, Hits and Expected.
					var pos = Placeholder_TreeView.Nodes.IndexOf(_systemNode) + 1;
					Placeholder_TreeView.Nodes.Insert(pos, _groupExpectedNode);
					Placeholder_TreeView.Nodes.Insert(pos, _groupHitsNode);
					Placeholder_TreeView.Nodes.Insert(pos, _groupsNode);
					_groupExpectedNode.Expand();
					_groupHitsNode.Expand();
					_groupsNode.Expand();
				}

				// Groups are numbered from 1 by their position in OmrGroups, and the same
				// numbering is used for the G, H and V placeholder families.
				i = -1;
				foreach(var group in groups)
				{
					++i;
					AddPlaceholderMenuItem(group.GetNameOrDefault(i, kfi), $"<<G{i + 1}>>", _groupsNode, group_parent);
				}
				InsertColumn_SplitButton.DropDownItems.Add(group_parent);

				var group_hits_parent = new ToolStripMenuItem("Groups (Hits Combined)");
				i = -1;
				foreach(var group in groups)
				{
					++i;
					AddPlaceholderMenuItem(group.GetNameOrDefault(i, kfi), $"<<H{i + 1}>>", _groupHitsNode, group_hits_parent);
				}
				InsertColumn_SplitButton.DropDownItems.Add(group_hits_parent);

				var group_hits_expected_parent = new ToolStripMenuItem("Groups (Hits Combined Expected Value)");
				i = -1;
				foreach(var group in groups)
				{
					++i;
					AddPlaceholderMenuItem(group.GetNameOrDefault(i, kfi), $"<<V{i + 1}>>", _groupExpectedNode, group_hits_expected_parent);
				}
				InsertColumn_SplitButton.DropDownItems.Add(group_hits_expected_parent);
			}
			else if(Placeholder_TreeView.Nodes.Contains(_groupsNode))
			{
				Placeholder_TreeView.Nodes.Remove(_groupsNode);
				Placeholder_TreeView.Nodes.Remove(_groupHitsNode);
				Placeholder_TreeView.Nodes.Remove(_groupExpectedNode);
			}
		}

		/// <summary>
		/// Converts the short placeholder to its long form for the current Kfi and stores it as Tag
		/// on a new tree node, a new menu item, or both, whichever parents are non-null.
		/// </summary>
		private void AddPlaceholderMenuItem(string name, string short_placeholder, TreeNode parent_node, ToolStripMenuItem parent_menu)
		{
			var long_format = ConvertPlaceholdersToLongFormat(short_placeholder);

			if(parent_node != null)
			{
				var node = parent_node.Nodes.Add(name);
				node.Tag = long_format;
			}

			if(parent_menu != null)
			{
				var menu = new ToolStripMenuItem(name, null, InsertCellPlaceholder_MenuItem_Click);
				menu.Tag = long_format;
				parent_menu.DropDownItems.Add(menu);
			}
		}

		/// <summary>
		/// Inserts a placeholder into a cell only while that cell is being edited in a TextBox
		/// editor; the Tag text goes through the editor's InsertText.
		/// </summary>
		private void InsertCellPlaceholder_MenuItem_Click(object sender, EventArgs e)
		{
			var menu = sender as ToolStripMenuItem;
			if(menu != null)
			{
				if(menu.Tag != null && _currentGrid.IsCurrentCellInEditMode)
				{
					var editor = _currentGrid.EditingControl as TextBox;
					if(editor != null)
					{
						editor.InsertText(CommonFunctions.ObjectToNonNullString(menu.Tag));
					}
				}
			}
		}

		/// <summary>
		/// Only nodes with a Tag, that is placeholder leaves, are tracked. Checking a parent sets
		/// each child, and each child raises its own AfterCheck, so the children are added or
		/// removed one by one.
		/// </summary>
		private void Placeholder_TreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if(e.Node.Tag != null)
			{
				if(e.Node.Checked)
				{
					_selectedPlaceholders.Add(e.Node);
				}
				else
				{
					_selectedPlaceholders.Remove(e.Node);
				}
				UpdateColumnButtonNames();
			}

			foreach(TreeNode node in e.Node.Nodes)
			{
				if(node.Checked != e.Node.Checked)
				{
					node.Checked = e.Node.Checked;
				}
			}
		}

		private void UpdateColumnButtonNames()
		{
			// Both buttons switch to plural labels when more than one placeholder is checked. Only
			// the Add label is compared, because both labels are always set together.
			var add_name = (_selectedPlaceholders.Count > 1 ? "Add Columns" : "Add Column");
			var insert_name = (_selectedPlaceholders.Count > 1 ? "Insert Columns" : "Insert Column");
			if(AddColumn_DropDownButton.Text != add_name)
			{
				AddColumn_DropDownButton.Text = add_name;
				InsertColumns_DropDownButton.Text = insert_name;
			}
		}

		/// <summary>
		/// A left click on a node's label toggles its check box, so users don't need to hit the box
		/// itself.
		/// </summary>
		private void Placeholder_TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(e.Node.Bounds.Contains(e.Location))
				{
					e.Node.Checked = !e.Node.Checked;
				}
			}
		}

		/// <summary>
		/// Double-clicking checks the node, adds all checked placeholders as columns, and moves to
		/// the row's last used cell.
		/// </summary>
		private void Placeholder_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if(!e.Node.Checked)
			{
				e.Node.Checked = true;
			}
			InsertSelectedPlaceholderColumns();
			SelectLastUsedCellInRow();
		}

		/// <summary>
		/// Moves the current cell to the last cell that is output in its row. Example: a kept count
		/// of 3 selects column 2, and -1 selects the last grid column. A kept count of 0 leaves the
		/// column unchanged. Failures are logged.
		/// </summary>
		private void SelectLastUsedCellInRow()
		{
			try
			{
				var column = _currentGrid.CurrentCell.ColumnIndex;
				var row = _currentGrid.CurrentCell.RowIndex;
				var area = _settings.AreaFromGridRow(_currentGrid, row);
				var area_row = GridRowToAreaRow(row, area);
				if(area.IncludeColumns[area_row] > 0)
				{
					column = area.IncludeColumns[area_row] - 1;
				}
				else if(area.IncludeColumns[area_row] != 0)
				{
					column = _currentGrid.ColumnCount - 1;
				}
				_currentGrid.CurrentCell = _currentGrid[column, row];
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// With nothing checked, this adds one blank column. Otherwise each checked placeholder
		/// becomes a column in the current row, quoted when all cells are quoted. When the header
		/// sits on the primary grid and would receive the new columns, header row 0 gets names
		/// worked out from the placeholders.
		/// </summary>
		private void InsertSelectedPlaceholderColumns(int insert_at = -1)
		{
			var checked_nodes = Placeholder_TreeView.CheckedNodes();

			if(_selectedPlaceholders.Count() == 0)
			{
				AddColumnsToGrid(_currentGrid, EmptyColumnValues().ToList(), insert_at);

				// reset tree view selections
				checked_nodes.ForEach(n => n.Checked = false);
				return;
			}

			var cell_values = _selectedPlaceholders.Select(n => CommonFunctions.ObjectToNonNullString(n.Tag)).ToList();
			if(_settings.QuoteAllCells)
			{
				cell_values = cell_values.SurroundWithQuotes().ToList();
			}

			var area = CurrentRowArea;
			var row_values = new List<string>[_currentGrid.RowCount];
			// A disabled header sharing the primary grid is skipped, and the values go to the
			// primary area's first row instead.
			if(area.Area == CsvAreas.Header && !_settings.Header.Enabled && !ReferenceEquals(_settings.Header.Grid, Header_DataGridView))
			{
				area = _settings.PrimaryArea;
				_currentGrid.CurrentCell = _currentGrid[_currentGrid.CurrentCell.ColumnIndex, area.FirstRowIndex];
			}

			if(area.Area != CsvAreas.LineItems)
			{
				// Line-items placeholders are refused outside the line-items area, and a warning
				// is shown.
				if(_lineitemsNode.Nodes.Cast<TreeNode>().Any(node => node.Checked))
				{
					MireTo.LogWarningAndShowUser("Line Items output columns can only be inserted in the Line Items area.", ApplicationInstance.ApplicationName);
					return;
				}
			}

			if(area.Area == _settings.PrimaryArea.Area && ReferenceEquals(_settings.Header.Grid, _settings.PrimaryArea.Grid))
			{
				if(_settings.Header.IncludeColumns[0] == -1 || (insert_at > -1 && insert_at < _settings.Header.IncludeColumns[0]))
				{
					// Keeps just the name from each placeholder form. For example, "<<(Name)>>"
					// gives "Name", "<<GO2:Qty>>" gives "Qty" and "<<Total>>" gives "Total".
					var extract_placeholder_name_regex = new Regex(@"<<\(([^>]+)\)>>|<<G[^:]+:([^>]+)>>|<<([^>]+)>>");
					row_values[0] = cell_values.Select(value => extract_placeholder_name_regex.Replace(value, "$1$2$3")).ToList(); // add inferred header name
				}
			}

			row_values[_currentGrid.CurrentCell.RowIndex] = cell_values;
			AddColumnsToGrid(_currentGrid, EmptyColumnValues(cell_values.Count).ToList(), insert_at, row_values);

			// reset tree view selections
			checked_nodes.ForEach(n => n.Checked = false);
			_selectedPlaceholders.Clear();
			UpdateColumnButtonNames();
		}

		/// <summary>
		/// Hides the placeholder Insert button, and stops polling, once the current grid has left
		/// edit mode.
		/// </summary>
		private void EditModeCheck_Timer_Tick(object sender, EventArgs e)
		{
			if(!_currentGrid.IsCurrentCellInEditMode)
			{
				InsertColumn_SplitButton.Visible = false;
				EditModeCheck_Timer.Enabled = false;
			}
		}

		/// <summary>
		/// Editing a cell shows the Insert button and starts the timer that hides it again when
		/// editing ends.
		/// </summary>
		private void Any_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if(!InsertColumn_SplitButton.Visible)
			{
				InsertColumn_SplitButton.Visible = true;
				EditModeCheck_Timer.Enabled = true;
			}
		}

		/// <summary>
		/// Brings the Format menu up to date before it opens. The line-items submenu is trimmed or
		/// extended to one entry per grid field, existing entries are renamed, and only the chosen
		/// field is checked. The Align labels name the area they align with.
		/// </summary>
		private void Format_ToolStripDropDownButton_DropDownOpening(object sender, EventArgs e)
		{
			OutputHeader_MenuItem.Checked = _settings.Header.Enabled;
			OutputData_MenuItem.Checked = _settings.Data.Enabled;
			OutputLineItems_MenuItem.Checked = _settings.LineItems.Enabled;
			OutputLineItems_MenuItem.Visible = _lineItemsFields.Count > 0;
			OutputFooter_MenuItem.Checked = _settings.Footer.Enabled;

			while(OutputLineItems_MenuItem.DropDownItems.Count > _lineItemsFields.Count)
			{
				var menu = OutputLineItems_MenuItem.DropDownItems[OutputLineItems_MenuItem.DropDownItems.Count - 1];
				menu.Click -= LineItemsItem_MenuItem_Click;
				OutputLineItems_MenuItem.DropDownItems.Remove(menu);
				menu.Dispose();
			}

			for(var i = 0; i < _lineItemsFields.Count; i++)
			{
				var line_item_name = _lineItemsFields[i].Name.NonNull();
				if(i >= OutputLineItems_MenuItem.DropDownItems.Count)
				{
					var menu = new ToolStripMenuItem(line_item_name);
					menu.Click += LineItemsItem_MenuItem_Click;
					OutputLineItems_MenuItem.DropDownItems.Add(menu);
				}
				else
				{
					OutputLineItems_MenuItem.DropDownItems[i].Text = line_item_name;
				}
				((ToolStripMenuItem)OutputLineItems_MenuItem.DropDownItems[i]).Checked = (i == _settings.LineItemsItem);
			}

			ShowColumns_MenuItem.Checked = _settings.ShowColumns;
			AlignHeaderColumns_MenuItem.Text = "Align Header Columns with " + ((_settings.LineItems.Enabled && !_settings.Data.Enabled) ? "LineItems" : "Data");
			AlignHeaderColumns_MenuItem.Checked = _settings.Header.ColumnsLinked;
			AlignHeaderColumns_MenuItem.Enabled = _settings.ShowColumns;
			AlignLineItemsColumns_MenuItem.Visible = ((_settings.LineItems.Enabled && _settings.Data.Enabled) && _lineItemsFields.Count > 0);
			AlignLineItemsColumns_MenuItem.Checked = _settings.LineItems.ColumnsLinked;
			AlignLineItemsColumns_MenuItem.Enabled = _settings.ShowColumns;
			AlignFooterColumns_MenuItem.Text = "Align Footer Columns with " + ((_settings.LineItems.Enabled && !_settings.LineItems.ColumnsLinked) ? "LineItems" : "Data");
			AlignFooterColumns_MenuItem.Checked = _settings.Footer.ColumnsLinked;
			AlignFooterColumns_MenuItem.Enabled = _settings.ShowColumns;
		}

		/// <summary>
		/// Choosing another field rewrites the line-items text. Long placeholders for the old field
		/// are turned back into short form, then expanded against the new field, so the
		/// placeholders follow the chosen field. Any choice turns line-items output on.
		/// </summary>
		private void LineItemsItem_MenuItem_Click(object sender, EventArgs e)
		{
			var menu = sender as ToolStripMenuItem;
			if(menu != null)
			{
				EndCurrentEditing();

				var lineitems_index = OutputLineItems_MenuItem.DropDownItems.IndexOf(menu);

				// if there is an item selected that we didn't just select from the dropdown convert to short format
				if(lineitems_index > -1 && _settings.LineItemsItem != lineitems_index)
				{
					if(_settings.LineItemsItem > -1 && _settings.LineItemsItem < _lineItemsFields.Count)
					{
						_settings.LineItems.Format = KfiUtil.ConvertLineItemsToShortFormat(_settings.LineItems.Format, _lineItemsFields[_settings.LineItemsItem], 0, 0);
					}

					_settings.LineItemsItem = lineitems_index;
					_settings.LineItems.Format = KfiUtil.ConvertLineItemsToLongFormat(_settings.LineItems.Format, _lineItemsFields[_settings.LineItemsItem], 0, 0);
					SetupPlaceholders();
				}

				_settings.LineItems.Enabled = true;
				ApplyCsvSettings();
			}
		}

		private void CopyHeader_MenuItem_Click(object sender, EventArgs e)
		{
			CopyToClipboard(_settings.Header.Format);
		}

		/// <summary>
		/// Empty text is never placed on the clipboard.
		/// </summary>
		private void CopyToClipboard(string text)
		{
			if(string.IsNullOrEmpty(text))
			{
				return;
			}

			var format = TextDataFormat.UnicodeText;
			Clipboard.SetText(text, format);
		}

		private void PasteHeader_MenuItem_Click(object sender, EventArgs e)
		{
			if(Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				_settings.Header.Format = Clipboard.GetText();
				ApplyCsvSettings();
			}
		}

		private void MergeColumns_MenuItem_Click(object sender, EventArgs e)
		{
			MergeColumns(_currentGrid);
		}

		/// <summary>
		/// Merges the selected columns and the current cell's column into the current cell's
		/// column. Texts are joined in ascending column order with no separator, and the other
		/// columns are removed. Example: a,b,c,d merging columns 1 and 3 into 1 gives a,bd,c. The
		/// merge is refused when any row's cut-off falls at or before the target column.
		/// </summary>
		private void MergeColumns(DoubleBufferedDataGridView grid)
		{
			var areas = _settings.AreasFromGridRows(grid);

			EndGridEditing(grid);

			var columns_to_merge_into = grid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex).Distinct().ToList();
			var target_column = columns_to_merge_into.FirstOrDefault();
			if(grid.CurrentCell != null && grid.CurrentCell.ColumnIndex > -1)
			{
				target_column = grid.CurrentCell.ColumnIndex;
				if(!columns_to_merge_into.Contains(target_column))
				{
					columns_to_merge_into.Add(target_column);
				}
			}

			if(columns_to_merge_into.Count < 2)
			{
				return;
			}

			// check if we're trying to merge to a column that doesn't exist
			foreach(var area in areas)
			{
				if(area.IncludeColumns.Any(c => c > -1 && !(c > target_column)))
				{
					MireTo.LogWarningAndShowUser($"Can't merge to column {target_column + 1} as it contains cells excluded from the output", $"{ApplicationInstance.ApplicationInstanceName} - Column Merge Failed");
					return;
				}
			}

			columns_to_merge_into.Sort();

			var columns_to_remove = columns_to_merge_into.Where(c => c != target_column).ToList();

			foreach(var area in areas)
			{
				var cell_values = area.Rows;
				var include_columns = area.IncludeColumns;

				for(var row = 0; row < cell_values.Length; row++)
				{
					var cells = cell_values[row].SplitExtended(_settings.ColumnDelimiter, _settings.QuoteAllCells).ToList();

					// merge content
					cells[target_column] = string.Join("", Enumerable.Intersect(Enumerable.Range(0, cells.Count), columns_to_merge_into).Select(c => cells[c]));

					// remove source columns
					cells = Enumerable.Except(Enumerable.Range(0, cells.Count), columns_to_remove).Select(c => cells[c]).ToList();

					if(_settings.QuoteAllCells)
					{
						cells = cells.SurroundWithQuotes().ToList();
					}

					// A partial row's kept count becomes its new cell count; full rows stay at -1.
					if(include_columns[row] > -1)
					{
						include_columns[row] = cells.Count;
					}

					cell_values[row] = string.Join(_settings.ColumnDelimiter, cells);
				}

				area.Rows = cell_values;
			}

			ApplyCsvSettings();
		}

		/// <summary>
		/// Copies the current row's stored text as it is, including delimiters and quotes.
		/// </summary>
		private void CopyRow_MenuItem_Click(object sender, EventArgs e)
		{
			var area = CurrentRowArea;
			var area_row = GridRowToAreaRow(_currentGrid.CurrentCell.RowIndex, area);
			CopyToClipboard(area.Rows[area_row]);
		}

		/// <summary>
		/// Replaces the current row's text with the clipboard text unchanged; the next layout
		/// splits it again.
		/// </summary>
		private void PasteRow_MenuItem_Click(object sender, EventArgs e)
		{
			if(!Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				return;
			}

			var area = CurrentRowArea;
			var area_row = GridRowToAreaRow(_currentGrid.CurrentCell.RowIndex, area);
			var rows = area.Rows;
			rows[area_row] = Clipboard.GetText(TextDataFormat.UnicodeText);
			area.Rows = rows;

			ApplyCsvSettings();
		}

		private void CopyData_MenuItem_Click(object sender, EventArgs e)
		{
			CopyToClipboard(_settings.Data.Format);
		}

		private void CopyFooter_MenuItem_Click(object sender, EventArgs e)
		{
			CopyToClipboard(_settings.Footer.Format);
		}

		private void PasteData_MenuItem_Click(object sender, EventArgs e)
		{
			if(Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				_settings.Data.Format = Clipboard.GetText();
				ApplyCsvSettings();
			}
		}

		private void PasteFooter_MenuItem_Click(object sender, EventArgs e)
		{
			if(Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				_settings.Footer.Format = Clipboard.GetText();
				ApplyCsvSettings();
			}
		}

		/// <summary>
		/// Copies the rows of enabled areas only, in Areas order, one line each.
		/// </summary>
		private void CopyAll_MenuItem_Click(object sender, EventArgs e)
		{
			var lines = _settings.Areas.Where(a => a.Enabled).SelectMany(a => a.Rows);

			if(lines.Any())
			{
				CopyToClipboard(string.Join(Environment.NewLine, lines));
			}
		}

		/// <summary>
		/// Splits the clipboard into lines and spreads them over the header, primary area and
		/// footer as SetAll does.
		/// </summary>
		private void PasteAll_MenuItem_Click(object sender, EventArgs e)
		{
			if(Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				var lines = Clipboard.GetText().SplitLines().ToList();

				SetAll(lines);
				ApplyCsvSettings();
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			if(Visible)
			{
				// we can't accurately set placeholders if they were added to the KFI since the duplicated settings object was made
				if(_placeholderUpdatePending)
				{
					SetupPlaceholders();
				}

				// refresh the row header
				_rowHeaderWidth = -1;
				// Forces the shared row-header width to be measured again, now that the control
				// has a real size.
				ApplyCsvSettings();
			}

			base.OnVisibleChanged(e);
		}

		private void AddColumn_DropDownButton_Click(object sender, EventArgs e)
		{
			InsertSelectedPlaceholderColumns();
			SelectLastUsedCellInRow();
		}

		/// <summary>
		/// Rebuilds placeholders at once when visible, otherwise defers them to the next show; the
		/// layout is refreshed in both cases.
		/// </summary>
		public void UpdateKfiPlaceholders()
		{
			if(Visible)
			{
				SetupPlaceholders();
			}
			else
			{
				_placeholderUpdatePending = true;
			}
			ApplyCsvSettings();
		}

		/// <summary>
		/// Inserts the checked placeholders before the current cell's column, or appends them when
		/// there is no current cell.
		/// </summary>
		private void InsertColumns_DropDownButton_Click(object sender, EventArgs e)
		{
			var insert_at = -1;
			if(_currentGrid != null && _currentGrid.CurrentCell != null)
			{
				insert_at = _currentGrid.CurrentCell.ColumnIndex;
			}
			InsertSelectedPlaceholderColumns(insert_at);
		}

		private void ApplyReadonlyState()
		{
			Csv_ToolStrip.Enabled = !_readOnly;
			AddColumn_DropDownButton.Enabled = !_readOnly;
			InsertColumns_DropDownButton.Enabled = !_readOnly;
			Placeholder_TreeView.Enabled = !_readOnly;
			Header_DataGridView.ReadOnly = _readOnly;
			Data_DataGridView.ReadOnly = _readOnly;
			LineItems_DataGridView.ReadOnly = _readOnly;
			Footer_DataGridView.ReadOnly = _readOnly;
		}

		private void InsertColumn_SplitButton_DropDownOpening(object sender, EventArgs e)
		{
			if(_lineitemsPlaceholderMenu != null)
			{
				// The line-items placeholder submenu is enabled only while the current cell lies
				// in the line-items area.
				_lineitemsPlaceholderMenu.Enabled = (_settings.AreaFromGridRow(_currentGrid, _currentGrid.CurrentCell.RowIndex).Area == CsvAreas.LineItems);
			}
		}

		/// <summary>
		/// Stops itself so each burst of edits leads to a single width pass.
		/// </summary>
		private void MatchWidths_Timer_Tick(object sender, EventArgs e)
		{
			MatchWidths_Timer.Stop();
			MatchGridWidthsAfterCellEdit();
		}

		/// <summary>
		/// Keeps the Data grid's right-hand edge still while widths are recalculated by shifting
		/// the scroll offset by the change in total width. Example: offset 100 and a width change
		/// from 500 to 560 give 160. Drawing is suspended during the pass, errors are ignored, and
		/// drawing always resumes.
		/// </summary>
		private void MatchGridWidthsAfterCellEdit()
		{
			try
			{
				ControlUtil.SuspendDrawing(this);
				// save out scroll position
				var prev_offset = Data_DataGridView.HorizontalScrollingOffset;
				var prev_width = GridTotalColumnWidth(Data_DataGridView);
				MatchGridWidths();
				var new_width = GridTotalColumnWidth(Data_DataGridView);
				var new_offset = Math.Max(0, prev_offset + (new_width - prev_width));
				Data_DataGridView.HorizontalScrollingOffset = new_offset;
			}
			catch
			{ }
			finally
			{
				ControlUtil.ResumeDrawing(this);
			}
		}

		/// <summary>
		/// The sum of all column widths in the grid, used as the scroll extent and for the stretch
		/// padding.
		/// </summary>
		private static int GridTotalColumnWidth(DataGridView grid)
		{
			return Enumerable.Range(0, grid.ColumnCount).Sum(i => grid.Columns[i].Width);
		}
	}
}
