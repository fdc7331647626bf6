/*
 * A modal editor for one set of regex settings. Depending on the mode, it edits either a grid of
 * replace/with pairs or a single find/skip pattern, and it can try them against sample text.
 * ShowDialog stores the options before the form opens, because SetupForm reads them to fill the
 * controls, swap the visible grid or text box row and set enable states. Test_Button_Click reads
 * the same options to convert line endings and pick the matching regex call. On OK, the control
 * values are copied back into the stored options object. Grid rows travel between the grid, the
 * options and the clipboard as one flat list that alternates replace and with values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.DataGridView;

namespace GalmeVik.Dialogs
{
    public partial class RegexEdit_Form : OIForm
    {
        /// <summary>
        /// Also used by InitializeComponent as the form's Name.
        /// </summary>
        private const string MODULE_NAME = "RegexEdit_Form";
        /// <summary>
        /// Set only by ShowDialog. SetupForm, Test_Button_Click and the OK write-back all
        /// dereference it, so the form must be opened through that overload.
        /// </summary>
        private RegexEditOptions _regexOptions;

        // Holds the current row index of the row right clicked in the replace grid.
        private int _currentReplaceGridRow = -1;
	                
        public RegexEdit_Form()
        {
            InitializeComponent();
        }

        private void FindEditor_Button_Click(object sender, EventArgs e)
        {
            // The find text box is passed by reference together with the current input text. The
            // form's window handle goes along as a 32-bit unsigned value.
            EditRegexUsingRegexBuddy(ref FindRegex_TextBox, Input_TextBox.Text);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void ClearInputRegex_Button_Click(object sender, EventArgs e)
        {
            // The grid is emptied only after the user answers Yes. There is no undo.
            if (MessageBox.Show("Are you sure you want to clear all entries?", "Clear Grid", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ReplaceRegex_DataGridView.Rows.Clear();
            }
	                
        }

        private void CopyInputRegex_Button_Click(object sender, EventArgs e)
        {
            CopyReplaceRegexes(ReplaceRegex_DataGridView);
        }

        /// <summary>
        /// Builds the clipboard text from the flat pair list, so a grid row (a, b) becomes "a","b".
        /// Two rows become "a","b","c","d", which is the same layout ExtractPairsFromClipboard
        /// splits on paste.
        /// </summary>
        private void CopyReplaceRegexes(DoubleBufferedDataGridView grid)
        {
            try
            {
                // With no rows the clipboard is left untouched. With rows whose pairs are all
                // empty, it is cleared and nothing is written.
                if (grid.RowCount > 0)
                {
                    // clear the clipboard
                    Clipboard.Clear(); 
	                
                    // get the value pairs
                    // add each quoted value seperated by a comma
                    var clipboard_text = String.Join( ",", GetReplacePairs(grid).SurroundWithQuotes("\""));
	                
                    // write the delimited list out to the clipboard
                    if ( !string.IsNullOrEmpty( clipboard_text ))
                    {
                        Clipboard.SetText(clipboard_text);
                    }	                    
                }
            }
            catch (Exception ex)
            {
                // Clipboard or formatting failures are logged here and do not close the dialog.
                MireTo.DebugError(ex);
            }
        }		

        private void PasteInputRegex_Button_Click(object sender, EventArgs e)
        {
            PasteReplaceRegexes(ReplaceRegex_DataGridView);
        }	       

        /// <summary>
        /// Pasted pairs are appended after the existing rows rather than replacing them.
        /// </summary>
        private void PasteReplaceRegexes(DoubleBufferedDataGridView grid)
        {
            try
            {
               AddReplacePairsToGrid(ExtractPairsFromClipboard(), grid);	                
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }	        

        private void Test_Button_Click(object sender, EventArgs e)
        {
            // Output is cleared first, so a failed validation below leaves it empty rather than
            // showing a stale result.
            Output_TextBox.Text = "";

            // When the checkbox is unchecked, testing does nothing; the Test button is normally
            // disabled in that state anyway.
            if (!UseRegex_CheckBox.Checked)
            {
                return;
            }

            string test = "";
            string result = "";

            // deal with aspose line breaks
            switch (_regexOptions.LineEnding)
            {
            // Example: "a\r\nb" in the text box is tested as "a\nb".
            case LineEndings.LF:
                // change to LF since the dialog assumes CRLF
                test = Input_TextBox.Text.Replace("\r\n", "\n");
                break;
            case LineEndings.CRLF:
                // no change needed as that is what the dialog uses
                test = Input_TextBox.Text;
                break;
            }

            switch (_regexOptions.Mode)
            {
            // Input and output replace modes run the same call: all pairs in grid order,
            // case-insensitive.
            case RegexModes.InputReplace:
                if (GetReplacePairs(ReplaceRegex_DataGridView).Count == 0)
                {
                    MessageBox.Show("Input Replace Regex, replace/with pairs are required");
                    ReplaceRegex_DataGridView.Focus();
                }
                else
                {
                    result = RegexUtil.Replace(test, GetReplacePairs(ReplaceRegex_DataGridView), RegexOptions.IgnoreCase);
                }
                break;

            case RegexModes.Find:
            case RegexModes.FindWithReverse:
                if (string.IsNullOrWhiteSpace(FindRegex_TextBox.Text))
                {
                    MessageBox.Show("Find Regex, a regex expression is required");
                    FindRegex_TextBox.Focus();
                }
                else
                {
                    // Reverse search applies only in FindWithReverse mode and only when the
                    // checkbox is ticked. Plain Find always searches forward even though the
                    // checkbox keeps its stored value.
                    bool search_backwards = _regexOptions.Mode == RegexModes.FindWithReverse && ReverseSearch_CheckBox.Checked;
                    result = RegexUtil.FindFirstMatchingWordUsingRegex(test, FindRegex_TextBox.Text, "", search_backwards);
                }
                break;

            case RegexModes.Skip:
                if (string.IsNullOrWhiteSpace(FindRegex_TextBox.Text))
                {
                    MessageBox.Show("Skip Regex, a regex expression is required");
                    FindRegex_TextBox.Focus();
                }
                else
                {
                    try
                    {
                        // Skip mode shows the first case-insensitive match, or an empty string
                        // when nothing matches.
                        result = Regex.Match(test, FindRegex_TextBox.Text, RegexOptions.IgnoreCase).Value;
                    }
                    catch (ArgumentException ex)
                    {
                        MessageBox.Show("Skip Regex, the regex expression is not valid: " + ex.Message);
                        FindRegex_TextBox.Focus();
                    }
                }
                break;

            case RegexModes.OutputReplace:
	                
                if (GetReplacePairs(ReplaceRegex_DataGridView).Count == 0)
                {
                    MessageBox.Show("Output Replace Regex, replace/with pairs are required");
                    ReplaceRegex_DataGridView.Focus();
                }
                else
                {
                    result = RegexUtil.Replace(test, GetReplacePairs(ReplaceRegex_DataGridView), RegexOptions.IgnoreCase);
                }
                break;
            }

            switch (_regexOptions.LineEnding)
            {
            // This converts back for display. A result of "x\ny" is shown as "x\r\ny". NonNull
            // guards against a null result from the helpers.
            case LineEndings.LF:
                // change to CRLF since this is a text box
                Output_TextBox.Text = result.NonNull().Replace("\n", "\r\n");
                break;
            case LineEndings.CRLF:
                // no change needed as that is what the dialog uses
                Output_TextBox.Text = result.NonNull();
                break;
            }		    
        }

        private void LoadCapturedOCRWords_Button_Click(object sender, EventArgs e)
        {
            try
            {
                using (var open = new OpenFileDialog())
                {
                    // _context is not assigned anywhere in this class.
                    open.InitialDirectory = AppFolderPaths.Cache(_context);
                    open.FileName = "Discovery_OCR_Result.txt";
                    open.Title = "Choose OCR Word List File";
                    open.Filter = "All Documents|*.txt|All files|*.*";
                    // The whole chosen file replaces the input text; nothing is appended.
                    open.FilterIndex = 0;

                    if (open.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(open.FileName))
                    {
                        String line;
                        using (var sr = new StreamReader(open.FileName))
                        {
                            line = sr.ReadToEnd();                          
                        }

                        Input_TextBox.Text = line;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Opens the dialog for one RegexEditOptions instance. An empty or null caption falls back
        /// to the application name plus " - Edit Regex". SetupForm is handed over as the setup
        /// step, so the controls are filled from the options stored just before.
        /// </summary>
        internal DialogResult ShowDialog(GalmeVik.Common.AppContext context, IWin32Window owner, string form_caption, RegexEditOptions regex_options)
        {
            _regexOptions = regex_options; 

            if ( String.IsNullOrEmpty(form_caption) )
            {
                form_caption = ApplicationInstance.ApplicationName + " - Edit Regex";
            }
	                
            Text = form_caption;

            var result = ShowDialog(context, owner, SetupForm);

            // Only OK writes back. Cancel or closing the window leaves the options exactly as they
            // were passed in.
            if (result == DialogResult.OK)
            {
                _regexOptions.UseRegexChecked = UseRegex_CheckBox.Checked;
                // The write-back stores the filtered flat list, so rows with both cells empty are
                // not saved.
                _regexOptions.ReplaceRegexPairs = GetReplacePairs(ReplaceRegex_DataGridView);
                _regexOptions.FindRegex = FindRegex_TextBox.Text;
                _regexOptions.SearchBackwards = ReverseSearch_CheckBox.Checked;
            }
            return result;
        }

        private List<string> ExtractPairsFromClipboard()
        {
            // Splits the clipboard text on commas, using '"' as the quote character, to reverse
            // the format produced by CopyReplaceRegexes. A null clipboard text is turned into an
            // empty string first.
            var replace_regexes = new List<string>(
                Clipboard.GetText().NonNull().SplitExtended(",", true, -1, StringComparison.CurrentCulture, '"'));

            return replace_regexes;
        }

        /// <summary>
        /// Reads the list two items at a time as (replace, with). Example: 5 items give count 2,
        /// filling rows from items 0–1 and 2–3, and the fifth item is ignored. A null list adds
        /// nothing and returns 0.
        /// </summary>
        private int AddReplacePairsToGrid(List<string> replace_regexes, DoubleBufferedDataGridView grid)
        {
            if (replace_regexes == null)
            {
                return 0;
            }
            var count = replace_regexes.Count / 2;
            for (int i = 0; i < count; i++)
            {
                grid.Rows.Add(new [] {replace_regexes[i*2], replace_regexes[(i*2)+1]});
            }

            return count;
        }

        private List<string> GetReplacePairs(DoubleBufferedDataGridView grid)
        {
            // The capacity allows for two entries per row, including the grid's trailing new row.
            List<string> pair = new List<string>(grid.RowCount * 2);
            for (int i = 0; i < grid.RowCount; i++)
            {
                // ObjectToNonNullString turns empty cells into strings, so the emptiness check
                // below works on uncommitted cells too.
                string l = CommonFunctions.ObjectToNonNullString(grid.Rows[i].Cells[0].Value);
                string r = CommonFunctions.ObjectToNonNullString(grid.Rows[i].Cells[1].Value);

                // only add the pair if at least one of them is not null or empty
                if (!(string.IsNullOrEmpty(l) && string.IsNullOrEmpty(r)))
                {
                    pair.Add(l);
                    pair.Add(r);
                }
            }
            return pair;
        }

        /// <summary>
        /// Returns true once every control is filled. Any exception is logged and false is returned
        /// instead.
        /// </summary>
        private bool SetupForm()
        {
            try
            {
                // Shows stored LF text with CRLF breaks so the multiline box displays separate
                // lines. Example: "a\nb" becomes "a\r\nb".
                switch (_regexOptions.LineEnding)
                {
                case LineEndings.LF:
                    // change to CRLF since this is a text box
                    Input_TextBox.Text = _regexOptions.SampleInput.NonNull().Replace("\n", "\r\n");
                    break;
                case LineEndings.CRLF:
                    // no change needed as that is what the dialog uses
                    Input_TextBox.Text = _regexOptions.SampleInput;
                    break;
                }

                Output_TextBox.Text = "";

                UseRegex_CheckBox.Checked = _regexOptions.UseRegexChecked;

                // Pairs are appended, relying on the grid having no rows when the form is built.
                AddReplacePairsToGrid(_regexOptions.ReplaceRegexPairs, ReplaceRegex_DataGridView);

                FindRegex_TextBox.Text = _regexOptions.FindRegex;

                ReverseSearch_CheckBox.Checked = _regexOptions.SearchBackwards;
	                
                // default values (use default settings and hide extra controls)
                bool use_find = false;
                bool use_backwards = false;

                switch (_regexOptions.Mode)
                {
                case RegexModes.InputReplace:
                    UseRegex_CheckBox.Text = @"Use input replace regexes";
                    use_find = false;
                    break;

                case RegexModes.Find:
                    UseRegex_CheckBox.Text = @"Use find regex";
                    use_find = true;
                    break;

                case RegexModes.FindWithReverse:
                    UseRegex_CheckBox.Text = @"Use find regex";
                    use_find = true;
                    use_backwards = true;
                    break;

                case RegexModes.OutputReplace:
                    UseRegex_CheckBox.Text = @"Use output replace regexes";
                    use_find = false;
                    break;

                case RegexModes.Skip:
                    UseRegex_CheckBox.Text = @"Use skip regex";
                    use_find = true;
                    break;
                }

                // Only one of the two rows inside tableLayoutPanel1 gets space: row 0 holds the
                // grid and row 1 holds the find text box. The hidden row is set to an absolute
                // height of 0 and the other to 100 percent, so the visible editor fills the area.
                if (use_find)
                {
                    // find mode extra controls
                    tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[0].Height = 0;
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Percent;
                    tableLayoutPanel1.RowStyles[1].Height = 100;
                    ReplaceRegex_DataGridView.Visible = false;
                    CopyInputRegex_Button.Visible = false;
                    PasteInputRegex_Button.Visible = false;
                    ClearInputRegex_Button.Visible = false;
                    FindRegex_TextBox.Visible = true;
                    FindEditor_Button.Visible = true;
                    // The reverse checkbox shows only in FindWithReverse mode.
                    ReverseSearch_CheckBox.Visible = use_backwards;
                }
                else
                {
                    // replace mode extra controls
                    tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanel1.RowStyles[0].Height = 100;
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;

                    ReplaceRegex_DataGridView.Visible = true;
                    CopyInputRegex_Button.Visible = true;
                    PasteInputRegex_Button.Visible = true;
                    ClearInputRegex_Button.Visible = true;
                    FindRegex_TextBox.Visible = false;
                    FindEditor_Button.Visible = false;
                    ReverseSearch_CheckBox.Visible = false;
                }

                // Run after the mode switch, so the enable state matches the stored checkbox
                // value. Setting Checked above may already have fired the CheckedChanged handler.
                EnableRegexControls(UseRegex_CheckBox.Checked);

                EnableDisableTestButton();

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Enables or disables every regex editing control together, hidden ones included. This
        /// keeps them correct whichever mode later shows them.
        /// </summary>
        private void EnableRegexControls(bool enable)
        {
            ReplaceRegex_DataGridView.Enabled = enable;
            ClearInputRegex_Button.Enabled = enable;
            CopyInputRegex_Button.Enabled = enable;
            PasteInputRegex_Button.Enabled = enable;
            FindRegex_TextBox.Enabled = enable;
            FindEditor_Button.Enabled = enable;
            ReverseSearch_CheckBox.Enabled = enable;
        }

        private void EditRegexUsingRegexBuddy(ref TextBox regex_textbox, string test_string)
        {
            RegexBuddyUtil.Show(ref regex_textbox, test_string, (uint)(int)Handle);
        }

        private void EnableDisableTestButton()
        {
            Test_Button.Enabled = UseRegex_CheckBox.Checked;
        }

        private void InputReplaceRegex_DataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a row header records the row and opens the menu. Left clicks
            // keep their normal selection behaviour, and _currentReplaceGridRow keeps its last
            // value.
            if (e.Button == MouseButtons.Right && e.RowIndex < ReplaceRegex_DataGridView.RowCount)
            {
                _currentReplaceGridRow = e.RowIndex;
                RegexReplaceGrid_ContextMenuStrip.Show(Cursor.Position);
            }
        }

        private void InputReplaceGrid_InsertRow_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertNewRow(ReplaceRegex_DataGridView, _currentReplaceGridRow);
        }

        private void InputReplaceGrid_DeleteRow_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRows(ReplaceRegex_DataGridView, _currentReplaceGridRow);
        }

        private void InputReplaceGrid_MoveUp_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveRowsUp(ReplaceRegex_DataGridView, _currentReplaceGridRow);
        }

        private void InputReplaceGrid_MoveDown_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveRowsDown(ReplaceRegex_DataGridView, _currentReplaceGridRow);
        }

        private void InputReplaceGrid_MoveTo_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveRowsTo(ReplaceRegex_DataGridView, _currentReplaceGridRow);
        }

        private void InsertNewRow(DoubleBufferedDataGridView data_grid_view, int current_row_index)
        {
            // Does nothing before any row header has been right-clicked (index -1) and when the
            // clicked row is the grid's new row. Otherwise a blank row is inserted above the
            // clicked one.
            if (current_row_index > -1 && !data_grid_view.Rows[current_row_index].IsNewRow)
            {
                data_grid_view.Rows.Insert(current_row_index, new DataGridViewRow());
            }
        }

        private void DeleteRows(DoubleBufferedDataGridView data_grid_view, int current_row_index)
        {
            foreach (DataGridViewRow row in data_grid_view.GetSelectedRowsOrCurrent(current_row_index))
            {
                data_grid_view.Rows.Remove(row);
            }
        }

        private void MoveRowsUp(DoubleBufferedDataGridView data_grid_view, int current_row_index)
        {
            // Rows are sorted by index so the first one is the topmost. Example: rows at indexes 2
            // and 3 are moved to target index 1.
            var rows = data_grid_view.GetSelectedRowsOrCurrent(current_row_index).OrderBy(row => row.Index).ToList();
            
            if (rows.Any())
            {
                data_grid_view.MoveRows(rows, rows.First().Index - 1);
            }
        }

        private void MoveRowsDown(DoubleBufferedDataGridView data_grid_view, int current_row_index)
        {
            var rows = data_grid_view.GetSelectedRowsOrCurrent(current_row_index).OrderBy(row => row.Index).ToList();

            if (rows.Any())
            {
                // The target is the topmost row's index plus one. Rows at indexes 2 and 3 give
                // target 3.
                data_grid_view.MoveRows(rows, rows.First().Index + 1);
            }
        }

        private void MoveRowsTo(DoubleBufferedDataGridView data_grid_view, int current_row_index)
        {
            var rows = data_grid_view.GetSelectedRowsOrCurrent(current_row_index).OrderBy(row => row.Index).ToList();

            if (!rows.Any())
            {
                return;
            }

            // row_index is the 1-based number of the topmost row, which is the numbering the
            // prompt uses.
            var row_index = rows.First().Index + 1;
            // RowCount less one leaves out the trailing new row. With 4 data rows, RowCount is 5,
            // so the allowed range is 1 to 4.
            var row_count = data_grid_view.RowCount - 1;
            string ipt_txt = "";

            if (InputBox_Dialog.InputBox(
                    string.Format("Enter a row number between 1 and {0} (excluding row {1})",
                        row_count, row_index),
                    ApplicationInstance.ApplicationName, ref ipt_txt) == DialogResult.OK && !string.IsNullOrEmpty(ipt_txt))
            {
                int new_index = -1;
                // Example: the topmost row is at index 1 (row 2) in a 4-row grid. Entering 4 calls
                // MoveRows with index 3. Entering 2, 0, 5 or non-numeric text shows the warning
                // instead. Cancel or an empty entry does nothing.
                if (int.TryParse(ipt_txt, out new_index) && new_index >= 1 && new_index <= row_count && new_index != row_index)
                {
                    data_grid_view.MoveRows(rows, new_index - 1);
                }
                else
                {
                    MireTo.LogWarningAndShowUser(
                        string.Format("Invalid number entered, must be a row number between 1 and {0} (excluding row {1})",
                        row_count, row_index),
                        ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                }
            }
        }

        /// <summary>
        /// Keeps the editing controls and the Test button in step with the checkbox every time it
        /// changes.
        /// </summary>
        private void UseRegex_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableRegexControls(UseRegex_CheckBox.Checked);
            EnableDisableTestButton();
        }

        private void Input_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            HandleTextBoxKeyDown(sender, e);
        }

        private void Output_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            HandleTextBoxKeyDown(sender, e);
        }

        /// <summary>
        /// Handles Ctrl+A only for multiline text boxes. It selects all of the text and marks the
        /// key as handled, so the key press is not processed further.
        /// </summary>
        private void HandleTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            var control = sender as TextBox;
            if (control != null && control.Multiline)
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    control.SelectAll();
                    e.Handled = true;
                }
            }
        }
    }
}
