/*
 * Shows the rows of an IResults container in a grid dialog, colours marked error cells and lets
 * the user sort, print and reload them. ShowDialog stores the mode and container and passes
 * SetupForm to the base dialog call. SetupForm fills the grid through LoadResultsToGrid, which
 * feeds each container row to AddRow, and then sets the title from the mode. The first row becomes
 * the column headers, and later rows become data rows whose marker prefixes are stripped and whose
 * numeric text is stored as numbers. The first mouse-down on the header strip drops rows with an
 * empty first cell and normalises column types for sorting; Reload re-arms that step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    internal partial class Results_Form : OIForm
    {
        /// <summary>
        /// Only SetupForm reads this, to choose the window title.
        /// </summary>
        private ResultsFormMode_Enum _formMode;
        /// <summary>
        /// Created once in the constructor and reused for every print.
        /// </summary>
        private System.Drawing.Printing.PrintDocument _printDocument;
        /// <summary>
        /// Makes the summary-row cleanup in Results_DataGridView_MouseDown run once per load.
        /// </summary>
        private bool _summaryRowsRemoved;
        /// <summary>
        /// Read again on every LoadResultsToGrid, so Reload re-reads the container rather than
        /// restoring a saved copy.
        /// </summary>
        private IResults _resultsContainer;
        /// <summary>
        /// Created on first use by AddRow, shared by every marked cell and disposed when the form
        /// is disposed.
        /// </summary>
        private Font _boldFont;

        internal enum ResultsFormMode_Enum
        {
            DataZone_Mode,
            GroupZone_Mode,
            RegistrationPoints_Mode
        }

        internal Results_Form()
        {
            InitializeComponent();
            _printDocument = new System.Drawing.Printing.PrintDocument();
            _printDocument.PrintPage += PrintDocument_PrintPage;
            // The bold font may never have been created, so the null-conditional call keeps
            // disposal from failing.
            Disposed += (s, e) => _boldFont?.Dispose();
        }

        private void Print_Button_Click(object sender, EventArgs e)
        {
            using (var printDialog = new PrintDialog())
            {
                printDialog.Document = _printDocument;
                // Set on each click before the dialog opens, so the dialog starts from landscape
                // settings.
                _printDocument.DefaultPageSettings.Landscape = true;
                // Print_Button also carries DialogResult OK in the designer, so the modal dialog
                // closes with OK once this click is handled.
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    _printDocument.Print();
                }
            }
        }

        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Courier New is monospaced, so the PadRight widths from CreatePrintedOutput line up
            // as columns. The whole text is drawn at (50,50) and HasMorePages is never set, so
            // only one page is produced.
            using (Font myFont = new Font("Courier New", 8))
            {
                e.Graphics.DrawString(CreatePrintedOutput(), myFont, Brushes.Black, 50, 50);
            }
        }

        internal DialogResult ShowDialog(GalmeVik.Common.AppContext context, IWin32Window owner, ResultsFormMode_Enum form_mode, IResults results_container)
        {
            _formMode = form_mode;
            _resultsContainer = results_container;
            return this.ShowDialog(context, owner, SetupForm);
        }

        private bool SetupForm()
        {
            // Runs before the title is set; a mode outside the three cases keeps the designer
            // title "Results".
            LoadResultsToGrid();

            switch (_formMode)
            {
                case ResultsFormMode_Enum.DataZone_Mode:
                    Text = string.Format("{0} - Data Zone Results", ApplicationInstance.ApplicationName);
                    break;
                case ResultsFormMode_Enum.GroupZone_Mode:
                    Text = string.Format("{0} - Group Zone Results", ApplicationInstance.ApplicationName);
                    break;
                case ResultsFormMode_Enum.RegistrationPoints_Mode:
                    Text = string.Format("{0} - Registration Point Results", ApplicationInstance.ApplicationName);
                    break;
            }
            return true;
        }

        private void LoadResultsToGrid()
        {
            // Columns are cleared as well as rows, so the next AddRow sees an empty grid and
            // treats the first container row as headers.
            Results_DataGridView.Rows.Clear();
            Results_DataGridView.Columns.Clear();

            for (int i = 0; i < _resultsContainer.RowCount; i++)
            {
                string[] row = _resultsContainer.GetRow(i);
                AddRow(ref row);
            }

            DeleteBlankRows();
            // The designer's DisplayedCells mode sizes columns while rows are added; switching to
            // None afterwards keeps those widths fixed and leaves resizing to the user.
            Results_DataGridView.AllowUserToResizeColumns = true;
            Results_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        private void DeleteBlankRows()
        {
            // Walks backwards so that RemoveAt does not shift rows not yet checked. A row is blank
            // when every cell is null or has empty text.
            for (int i = Results_DataGridView.RowCount - 1; i >= 0; i--)
            {
                var blankRow = true;
                for (int j = 0; j < Results_DataGridView.ColumnCount; j++)
                {
                    if (Results_DataGridView.Rows[i].Cells[j].Value != null
                    && !string.IsNullOrEmpty(Results_DataGridView.Rows[i].Cells[j].Value.ToString()))
                    {
                        blankRow = false;
                    }
                }
                if (blankRow)
                {
                    Results_DataGridView.Rows.RemoveAt(i);
                }
            }
        }

        private bool AddRow(ref string[] row_items)
        {
            // Only the first row of a load hits an empty grid; if that row is an empty array no
            // columns are made, so the next row is taken as headers instead.
            bool isNewGrid = (Results_DataGridView.ColumnCount == 0);

            try
            {
                if (row_items != null)
                {
                    if (isNewGrid)
                    {
                        // Add enough columns
                        while (Results_DataGridView.Columns.Count < row_items.Length)
                        {
                            // The header row adds no data row. Each item gives a column whose Name
                            // is the item in brackets and whose HeaderText is the item, e.g.
                            // "Score" gives Name "[Score]"; printing uses Name, so the brackets
                            // appear on paper.
                            Results_DataGridView.Columns.Add(
                                $"[{row_items[Results_DataGridView.Columns.Count]}]",
                                row_items[Results_DataGridView.Columns.Count]);
                        }

                        Results_DataGridView.AllowUserToResizeColumns = true;

                        // The legend labels start hidden on each load and are shown again only by
                        // a marked cell in a later row.
                        GroupValidationErrors_Label.Visible = false;
                        SeriousErrors_Label.Visible = false;
                        ConfidenceErrors_Label.Visible = false;
                    }
                    else
                    {
                        // Might need more columns
                        while (Results_DataGridView.ColumnCount < row_items.Length)
                        {
                            // Example: a three-column grid given a five-item row gets "Column3"
                            // and "Column4" with empty headers. Cells past a shorter row's length
                            // stay null.
                            MireTo.DebugMessage("Adding supplementary column to allow for extra results");
                            Results_DataGridView.Columns.Add(
                                String.Format("Column{0}", Results_DataGridView.ColumnCount), "");
                        }
                        Results_DataGridView.Rows.Add();

                        for (int i = 0; i < row_items.Length; i++)
                        {
                            var item = row_items[i].NonNull();
                            DataGridViewCell onecell = Results_DataGridView.Rows[Results_DataGridView.Rows.Count - 1].Cells[i];

                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            // Each marked cell gets its own style object, but all of them share
                            // the one bold font.
                            style.Font = _boldFont ?? (_boldFont = new Font(Results_DataGridView.Font, FontStyle.Bold));

                            // Replace strips every occurrence of the marker, not just the prefix.
                            // The cell value stays text, which PrepareColumnsForSorting later
                            // checks against the column type.
                            if (item.StartsWith("<%GE%>"))          // Group validation validation error
                            {
                                MireTo.DebugMessage(string.Format("Found group error: {0}", item.Replace("<%GE%>", "")));
                                MireTo.DebugMessage(string.Format("Cell Address: {0}:{1}", onecell.ColumnIndex, onecell.RowIndex), MessageSeverity.InfoNormal);
                                onecell.Style = style;
                                onecell.Style.BackColor = Color.Orange;
                                onecell.Value = item.Replace("<%GE%>", "");
                                GroupValidationErrors_Label.Visible = true;
                            }
                            else if (item.StartsWith("<%SE%>"))     // Serious item validation error
                            {
                                MireTo.DebugMessage("Found serious error", MessageSeverity.ErrorSevere);
                                onecell.Style = style;
                                onecell.Style.BackColor = Color.Red;
                                onecell.Value = item.Replace("<%SE%>", "");
                                SeriousErrors_Label.Visible = true;
                            }
                            else if (item.StartsWith("<%RE%>"))     // Confidence value error
                            {
                                MireTo.DebugMessage("Found confidence error");
                                onecell.Style = style;
                                onecell.Style.BackColor = Color.Yellow;
                                onecell.Value = item.Replace("<%RE%>", "");
                                ConfidenceErrors_Label.Visible = true;
                            }
                            else if (item.Length > 0 && item.Substring(0, 1) != "0" && CommonFunctions.isInt32(item))
                            {
                                // These columns, which are numeric, can be examined to determine value, allowing a numeric sort
                                Results_DataGridView.Columns[i].ValueType = typeof(Int32);
                                onecell.Value = Int32.Parse(item);
                            }
                            else if (item.Length > 0 && item.Substring(0, 1) != "0" && CommonFunctions.isDecimal(item))
                            {
                                // These columns, which are numeric, can be examined to determine value, allowing a numeric sort
                                Results_DataGridView.Columns[i].ValueType = typeof(decimal);
                                onecell.Value = decimal.Parse(item);
                            }
                            else
                            {
                                onecell.Value = item;
                            }
                        }
                    }
                }
                else
                {
                    // Thrown inside the try, so a null row is only logged and AddRow returns
                    // false; LoadResultsToGrid ignores that result.
                    throw new ArgumentNullException("Row Items array cannot be null");
                }
                // Replaces the caller's array through ref with an empty one on both success and
                // failure.
                row_items = new string[0];
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                row_items = new string[0];
                return false;
            }
        }

        private string CreatePrintedOutput()
        {
            // With no rows the result is "", with no header line.
            var outputString = "";
            for (int i = 0; i < Results_DataGridView.RowCount; i++)
            {
                var row = Results_DataGridView.Rows[i];
                if (i == 0)
                {
                    // Add header line
                    for (int j = 0; j < Results_DataGridView.ColumnCount; j++)
                    {
                        // Header names start at column zero, but each data row begins with one
                        // space, so data sits one character right of its header.
                        outputString += Results_DataGridView.Columns[j].Name.PadRight(MaxColumnWidth(j));
                    }
                    outputString += "\n";
                }
                outputString += " ";
                for (int j = 0; j < Results_DataGridView.ColumnCount; j++)
                {
                    var cell = row.Cells[j];
                    // A null cell adds nothing, not even padding, so later values in that row move
                    // left.
                    if (cell.Value != null)
                    {
                        var value = cell.Value.ToString();
                        outputString += value.PadRight(MaxColumnWidth(j));
                    }
                }
                outputString = outputString == "" ? outputString : outputString + "\n";
            }
            return outputString;
        }

        private int MaxColumnWidth(int column_index)
        {
            // Example: header "[Score]" (7 characters) over values "12" and "345" stays at the
            // floor of 10 and returns 11; a 16-character header returns 17. With no rows the
            // header is never measured and 11 is returned.
            int maxValueLength = 10;
            for (var i = 0; i < Results_DataGridView.RowCount; i++)
            {
                var cell = Results_DataGridView.Rows[i].Cells[column_index];
                if (cell.Value != null)
                {
                    maxValueLength = maxValueLength < cell.Value.ToString().Length ? cell.Value.ToString().Length : maxValueLength;
                }
                maxValueLength = maxValueLength < Results_DataGridView.Columns[column_index].Name.Length ? Results_DataGridView.Columns[column_index].Name.Length : maxValueLength;
            }
            return maxValueLength + 1;
        }

        /// <summary>
        /// Only a press within the header strip, e.Y no greater than ColumnHeadersHeight, triggers
        /// the cleanup; presses on the data rows do nothing here.
        /// </summary>
        private void Results_DataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Remove any summary rows (defined as having no value for the first column) as these mess up sorting.
            // This must be done here rather than after loading the grid because of a bug in the grid
            // properties which means the settings are stuffed up by missing header values until after at least
            // one mouse event
            if (!_summaryRowsRemoved && (e.Y <= Results_DataGridView.ColumnHeadersHeight))
            {
                // The rows appear after the header row
                MireTo.DebugMessage("Removing summary rows", MessageSeverity.InfoNormal);

                // Walks backwards so removing a row does not skip the one after it.
                for (int r = Results_DataGridView.Rows.Count - 1; r >= 0; r--)
                {
                    DataGridViewRow gridRow = Results_DataGridView.Rows[r];
                    if (gridRow.Cells[0].Value == null || gridRow.Cells[0].FormattedValue.ToString() == "")
                    {
                        Results_DataGridView.Rows.Remove(gridRow);
                    }
                }

                // Grid property changes must be done at run-time. Can't do it if stuffed up by
                // missing header values
                
                PrepareColumnsForSorting();
                _summaryRowsRemoved = true;
            }
        }

        /// <summary>
        /// Makes each column hold values of one type so sorting compares like with like. A column
        /// typed Int32 or decimal is checked row by row; the first value that does not parse as
        /// decimal makes it a string column. For example, "12", "7" then "N/A" under Int32 makes
        /// the column string. A string column has every cell replaced by its formatted text,
        /// turning 12 into "12". Columns of any other non-string type are left unchanged.
        /// </summary>
        private void PrepareColumnsForSorting()
        {
            decimal checkDecimal = new Decimal();

            for (int i = 0; i < Results_DataGridView.ColumnCount; i++)
            {
                DataGridViewColumn col = Results_DataGridView.Columns[i];

                if (col.ValueType != typeof(string))
                {
                    for (int j = 0; j < Results_DataGridView.RowCount; j++)
                    {
                        DataGridViewRow gridRow = Results_DataGridView.Rows[j];

                        if (col.ValueType == typeof(decimal) || col.ValueType == typeof(Int32))
                        {
                            // While numeric so far, check this value for non-numerics
                            if (!decimal.TryParse(gridRow.Cells[i].FormattedValue.ToString(), out checkDecimal))
                            {
                                // Found a non-numeric in a supposedly numeric column. Can't sort.                               
                                col.ValueType = typeof(string);
                                // Steps the index back so the loop's i++ revisits this column, now
                                // typed string, and its values are converted by the else branch.
                                i--;    // For the convert to string value
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < Results_DataGridView.RowCount; j++)
                    {
                        DataGridViewRow gridRow = Results_DataGridView.Rows[j];
                        gridRow.Cells[i].Value = gridRow.Cells[i].FormattedValue.ToString();
                    }
                }
            }
        }

        private void Reload_Button_Click(object sender, EventArgs e)
        {
            // _summaryRowsRemoved is reset, so after a reload the header click removes summary rows
            // and re-prepares columns again.
            _summaryRowsRemoved = false;
            // The first container row builds the headers again, which hides the legend labels
            // until marked cells reappear.
            LoadResultsToGrid();
        }
    }
}
