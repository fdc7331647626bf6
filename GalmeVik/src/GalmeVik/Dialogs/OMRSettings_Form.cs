/*
 * Lets the user edit the OMR settings of a chosen list of fields from a Kfi, first in a grid and
 * then back onto the fields themselves. ShowDialog stores the inputs and passes ResetZonesGrid to
 * the base dialog. ResetZonesGrid builds one row per zone, where row i stands for field
 * _zoneIndexes[i]. The user can edit single cells, which CellValidating and CellEndEdit check and
 * format as a pair, or fill in the bulk inputs, which ApplyCommonSettings copies into the selected
 * rows, or into every row when none is selected. OK runs ApplyCommonSettings and then
 * SaveSettings, which writes each row back to its zone. Cancel skips SaveSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using PriraTor.Collections;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Models;
using GalmeVik.Imaging;
using GalmeVik.KFI;

namespace GalmeVik.Dialogs
{
    public partial class OMRSettings_Form : OIForm
    {
        #region Fields

        /// <summary>
        /// Keywords typed into the hit, miss or N/A boxes. They are matched case-insensitively, and
        /// any other text is copied into the rows as it stands.
        /// </summary>
        private const string ERASE_KEYWORD = "ERASE";
        private const string NUMBERS_KEYWORD = "NUMBERS";
        private const string ALPHABETS_KEYWORD = "ALPHABETS";

        /// <summary>
        /// Passed through unchanged to the recognition run that measures fill percentages.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        /// <summary>
        /// Holds the fields that the grid rows edit and the OMR groups used to number the rows.
        /// </summary>
        private Kfi _kfi;
        /// <summary>
        /// Indexes into _kfi.Fields, in grid row order. Both SaveSettings and ApplyCommonSettings
        /// read row i as the zone _kfi.Fields[_zoneIndexes[i]], so this holds only while every
        /// index passed AddRow's range check.
        /// </summary>
        private List<int> _zoneIndexes;
        /// <summary>
        /// Set by CellValidating and read by CellEndEdit to decide between formatting the edited
        /// cell and sending focus back to the bad cell.
        /// </summary>
        private bool _cellValidationSucceeded;
        /// <summary>
        /// Image file on which the selected zones are recognised when "Set Hit Fill Min % To
        /// Current Fill %" is applied.
        /// </summary>
        private string _imagePath;
        /// <summary>
        /// The last cell that failed validation, with X holding the row index and Y the column
        /// index. This is the reverse of the usual x/y reading.
        /// </summary>
        private Point _validatedCellLocation;

        #endregion

        #region Constructors

        public OMRSettings_Form()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null zone_ids becomes an empty list, so the grid gets no rows and is disabled. A
        /// non-null list is stored by reference rather than copied. ResetZonesGrid is handed to the
        /// base ShowDialog overload as a delegate and is not called here.
        /// </summary>
        public DialogResult ShowDialog(ReplacePlaceholderSettings replace_settings, GalmeVik.Common.AppContext context, IWin32Window owner, Kfi kfi, ref List<int> zone_ids, string image_file_path)
        {

            _kfi = kfi;
            _zoneIndexes = zone_ids ?? new List<int>();
            _imagePath = image_file_path;
            _replaceSettings = replace_settings;

            // The caption is the application name followed by the fixed dialog title.
            Text = String.Format("{0} - Adjust OMR Zone Settings", ApplicationInstance.ApplicationName);

            return ShowDialog(context, owner, ResetZonesGrid, null);

        }

        /// <summary>
        /// Rebuilds the grid from scratch and returns false if any exception occurs. It adds twelve
        /// columns at indexes 0 to 11, in the order that AddRow, SaveSettings, ApplyCommonSettings
        /// and the validation handlers all index by number. A column inserted or reordered here has
        /// to be changed in all of them.
        /// </summary>
        private bool ResetZonesGrid()
        {

            try
            {

                // Columns are cleared along with rows so that a repeat call does not add a second
                // set of twelve columns.
                Zones_DataGridView.Rows.Clear();
                Zones_DataGridView.Columns.Clear();

                Zones_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                // In spite of its name, this style only greys the text of the two read-only number
                // columns.
                var boldStyle = new DataGridViewCellStyle();
                boldStyle.ForeColor = Color.Gray;

                Zones_DataGridView.Columns.Add("GroupNo_Column", "Group No");
                Zones_DataGridView.Columns["GroupNo_Column"].ReadOnly = true;
                Zones_DataGridView.Columns["GroupNo_Column"].DefaultCellStyle = boldStyle;

                Zones_DataGridView.Columns.Add("FieldNo_Column", "Field No");
                Zones_DataGridView.Columns["FieldNo_Column"].ReadOnly = true;
                Zones_DataGridView.Columns["FieldNo_Column"].DefaultCellStyle = boldStyle;

                Zones_DataGridView.Columns.Add("FieldName_Column", "Field Name");

                Zones_DataGridView.Columns.Add("HitValue_Column", "Hit Value");

                Zones_DataGridView.Columns.Add("MissValue_Column", "Miss Value");

                Zones_DataGridView.Columns.Add("NAValue_Column", "NA Value");

                Zones_DataGridView.Columns.Add("Questionable_Column", "Quest %");

                Zones_DataGridView.Columns.Add("Border_Column", "Border %");

                Zones_DataGridView.Columns.Add("BoxWidth_Column", "Box Width");

                Zones_DataGridView.Columns.Add("BoxHeight_Column", "Box Height");

                Zones_DataGridView.Columns.Add("MinFill_Column", "Min Fill %");

                Zones_DataGridView.Columns.Add("MaxFill_Column", "Max Fill %");

                // AddRow skips any index outside _kfi.Fields, so the row count can be lower than
                // _zoneIndexes.Count.
                for (int i = 0; i < _zoneIndexes.Count; i++)
                    AddRow(_zoneIndexes[i]);

                // Labels the rows with 1-based group numbers by position: the n-th OMR group
                // member overall labels row n. For example, groups of 3 and 2 members label rows
                // 0-2 with group 1 and rows 3-4 with group 2. Rows beyond the member total keep an
                // empty label, and members beyond the row count are ignored.
                var count = 0;
                for (var group_no = 0; group_no < _kfi.OmrGroups.Count; group_no++)
                {
                    var members = _kfi.OmrGroups[group_no].OmrMembers(_kfi);
                    if (members.Any())
                    {
                        for (var member_no = 0; member_no < members.Count(); member_no++)
                        {
                            if (count < Zones_DataGridView.RowCount)
                            {
                                // The label goes through "{0} {1}" with the trimmed empty cell, so
                                // the stored value is " 1" with a leading space.
                                // ApplyCommonSettings compares these strings exactly, so the
                                // format has to stay the same for every row.
                                Zones_DataGridView.Rows[count].Cells[0].Value = String.Format("{0} {1}", Zones_DataGridView.Rows[count].Cells[0].FormattedValue.ToString().Trim(), group_no + 1);
                                count++;
                            }
                        }
                    }
                }

                // Enable the grid and select first row, first cell as long as there is at least one row

                if (Zones_DataGridView.RowCount > 0)
                {

                    // Only a single cell is selected here, not a whole row, so SelectedRows stays
                    // empty and bulk settings target every row until the user selects rows.
                    Zones_DataGridView.Enabled = true;
                    Zones_DataGridView.Rows[0].Cells[0].Selected = true;

                }
                else
                {

                    Zones_DataGridView.Enabled = false;

                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }

        }

        /// <summary>
        /// Appends one row for the field at zone_index, or does nothing if the index is out of
        /// range. Any exception is logged, and the row may then be left partly filled.
        /// </summary>
        private void AddRow(int zone_index)
        {

            try
            {

                if (zone_index >= 0 && zone_index < _kfi.Fields.Count)
                {

                    // Turning AllowUserToAddRows on creates the placeholder new-row, whose index
                    // is Count - 1. Rows.Add inserts the real row in front of it at that same
                    // index, and turning the flag off removes the placeholder again, leaving the
                    // new row at currentRow.
                    Zones_DataGridView.AllowUserToAddRows = true;
                    var currentRow = Zones_DataGridView.Rows.Count - 1;
                    Zones_DataGridView.Rows.Add();
                    Zones_DataGridView.AllowUserToAddRows = false;

                    var zone = _kfi.Fields[zone_index];

                    // The group label starts empty, and ResetZonesGrid appends the group number
                    // after all rows exist.
                    Zones_DataGridView.Rows[currentRow].Cells[0].Value = "";

                    // Field numbers are shown 1-based, so index 0 appears as "1".
                    Zones_DataGridView.Rows[currentRow].Cells[1].Value = String.Format("{0}", zone_index + 1);

                    Zones_DataGridView.Rows[currentRow].Cells[2].Value = zone.Name;

                    Zones_DataGridView.Rows[currentRow].Cells[3].Value = zone.HitValue;

                    Zones_DataGridView.Rows[currentRow].Cells[4].Value = zone.MissValue;

                    Zones_DataGridView.Rows[currentRow].Cells[5].Value = zone.NAValue;

                    // The questionable percentage is shown with two decimals, matching what
                    // CellValidating and CellEndEdit write for this column.
                    Zones_DataGridView.Rows[currentRow].Cells[6].Value = String.Format("{0:0.00}", zone.HitFillQuestionablePercentage);

                    Zones_DataGridView.Rows[currentRow].Cells[7].Value = zone.ZoneOmrBorderPercentage.ToString();

                    // Width and height are derived from the zone edges, for example right 130 and
                    // left 100 give 30. SaveSettings turns an edited value back into a rectangle
                    // centred on the old one.
                    Zones_DataGridView.Rows[currentRow].Cells[8].Value = String.Format("{0}", (zone.ZoneRight - zone.ZoneLeft));

                    Zones_DataGridView.Rows[currentRow].Cells[9].Value = String.Format("{0}", (zone.ZoneBottom - zone.ZoneTop));

                    Zones_DataGridView.Rows[currentRow].Cells[10].Value = zone.HitFillMinimumPercentage.ToString();

                    Zones_DataGridView.Rows[currentRow].Cells[11].Value = zone.HitFillMaximumPercentage.ToString();

                }

            }
            catch (Exception ex)
            {

                MireTo.DebugError(ex);

            }

        }

        /// <summary>
        /// Applies whatever is still typed in the bulk inputs, then writes the grid to the zones.
        /// The order matters: bulk inputs that were never Applied still reach the zones, and the
        /// four "other settings" boxes are cleared only after SaveSettings has read them.
        /// </summary>
        private void OK_Button_Click(Object sender, EventArgs e)
        {
            if (Zones_DataGridView.RowCount >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // The form is disabled while recognition and saving run, so no clicks or edits
                // land in the grid mid-save.
                this.Enabled = false;
                ApplyCommonSettings();
                SaveSettings();
                UnsetUseOMR_CheckBox.Checked = false;
                UnsetAutoMove_CheckBox.Checked = false;
                SetAutoMove_CheckBox.Checked = false;
                SetLength_CheckBox.Checked = false;
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Width and height keystrokes go through the digit filter, while the percentage boxes use
        /// the decimal filter, which also receives the box's current text.
        /// </summary>
        private void Width_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void Height_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void FillMin_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDecimalsOnly(sender, e, FillMin_TextBox.Text, true);
        }

        private void FillMax_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDecimalsOnly(sender, e, FillMax_TextBox.Text, true);
        }

        private void AdjustHitFillMin_TextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Unlike FillMin and FillMax, this box passes false as the filter's last argument. The
            // adjustment is added to the fill value, so it can be negative.
            FormUtil.AllowDecimalsOnly(sender, e, AdjustHitFillMin_TextBox.Text, false);
        }

        /// <summary>
        /// Checking Set Auto Move clears Unset Auto Move. That change raises the other handler, but
        /// its branch is skipped because its box is now unchecked, so the two handlers do not loop.
        /// Unchecking leaves the other box alone.
        /// </summary>
        private void SetAutoMove_CheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            if (SetAutoMove_CheckBox.Checked)
            {
                UnsetAutoMove_CheckBox.Checked = false;
            }
        }

        private void UnsetAutoMove_CheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            if (UnsetAutoMove_CheckBox.Checked)
            {
                SetAutoMove_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Border uses the digit filter with false as its last argument, unlike Width and Height,
        /// which pass true.
        /// </summary>
        private void Border_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, false);
        }

        private void Questionable_TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDecimalsOnly(sender, e, Questionable_TextBox.Text, true);
        }

        /// <summary>
        /// Copies each grid row back onto its zone. Text columns are copied as-is; numeric cells
        /// that fail to parse leave the zone's value unchanged. Percentages are capped at 100 but
        /// have no lower bound here. Any exception ends the loop, so rows after the failing one are
        /// not written back.
        /// </summary>
        private void SaveSettings()
        {

            try
            {

                for (int i = 0; i < _zoneIndexes.Count; i++)
                {

                    var zone = _kfi.Fields[_zoneIndexes[i]];
                    var row = Zones_DataGridView.Rows[i];

                    zone.Name = row.Cells[2].FormattedValue.ToString();

                    zone.HitValue = row.Cells[3].FormattedValue.ToString();

                    zone.MissValue = row.Cells[4].FormattedValue.ToString();

                    zone.NAValue = row.Cells[5].FormattedValue.ToString();

                    decimal quesPercent;
                    if (Decimal.TryParse(row.Cells[6].FormattedValue.ToString(), out quesPercent))
                    {
                        // Caps the value at 100, so an entry of 120 is stored as 100.
                        zone.HitFillQuestionablePercentage = Math.Min(100, quesPercent);
                    }

                    int borderPercent;
                    if (Int32.TryParse(row.Cells[7].FormattedValue.ToString(), out borderPercent))
                    {
                        zone.ZoneOmrBorderPercentage = borderPercent;
                    }

                    // A changed width keeps the zone centred horizontally. For example, ZoneLeft
                    // 100, old width 20 and new width 10 give left = 110 - 5 = 105. Odd widths are
                    // stored one larger: 11 gives left 105 and width 12.
                    int width;
                    if (Int32.TryParse(row.Cells[8].FormattedValue.ToString(), out width))
                    {
                        var zoneRectangle = zone.Rectangle;
                        if (width >= 0)
                        {
                            if (zoneRectangle.Width != width)
                            {
                                var left = (Int32)(zone.ZoneLeft + (zoneRectangle.Width / 2.0F)) - (width / 2);
                                if (width % 2 == 0)
                                    zone.Rectangle = new Rectangle(left, zoneRectangle.Top, width, zoneRectangle.Height);
                                else
                                    zone.Rectangle = new Rectangle(left, zoneRectangle.Top, width + 1, zoneRectangle.Height);
                            }
                        }
                    }

                    // The rectangle is read again after the width block, so a width change made
                    // just above is kept when the height is applied. The height is recentred the
                    // same way: top 50, old height 20 and new height 15 give top 60 - 7 = 53 and a
                    // stored height of 16.
                    int height;
                    if (Int32.TryParse(row.Cells[9].FormattedValue.ToString(), out height))
                    {
                        if (height >= 0)
                        {
                            var zoneRectangle = zone.Rectangle;
                            if (zoneRectangle.Height != height)
                            {
                                var top = (Int32)(zone.ZoneTop + (zoneRectangle.Height / 2.0F)) - (height / 2);
                                if (height % 2 == 0)
                                    zone.Rectangle = new Rectangle(zoneRectangle.Left, top, zoneRectangle.Width, height);
                                else
                                    zone.Rectangle = new Rectangle(zoneRectangle.Left, top, zoneRectangle.Width, height + 1);
                            }
                        }
                    }

                    decimal minFill;
                    if (Decimal.TryParse(row.Cells[10].FormattedValue.ToString(), out minFill))
                    {
                        zone.HitFillMinimumPercentage = Math.Min(100, minFill);
                    }

                    decimal maxFill;
                    if (Decimal.TryParse(row.Cells[11].FormattedValue.ToString(), out maxFill))
                    {
                        zone.HitFillMaximumPercentage = Math.Min(100, maxFill);
                    }

                    // The four checkboxes below act on every row in the grid, not only on selected
                    // rows, because this loop has no selection test.
                    if (UnsetUseOMR_CheckBox.Checked)
                    {
                        zone.UseFormLevelOmrZoneDefaults = false;
                    }

                    if (SetLength_CheckBox.Checked)
                    {
                        // The length is two more than the longer of the hit and miss texts. For
                        // example, hit "A" and miss "" give 3.
                        zone.MaxLength = Math.Max(row.Cells[3].FormattedValue.ToString().Length, row.Cells[4].FormattedValue.ToString().Length) + 2;
                    }

                    if (SetAutoMove_CheckBox.Checked)
                    {
                        zone.AutoMoveToNextField = true;
                    }

                    // Runs after the Set branch, so Unset would win if both boxes were ever
                    // checked. The CheckedChanged handlers keep them exclusive.
                    if (UnsetAutoMove_CheckBox.Checked)
                    {
                        zone.AutoMoveToNextField = false;
                    }

                }

            }
            catch (Exception ex)
            {

                MireTo.DebugError(ex);

            }

        }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it applies the bulk inputs to the grid
        /// only; zones are written only when OK is pressed.
        /// </summary>
        private void Apply_Button_Click(Object sender, EventArgs e)
        {
            if (Zones_DataGridView.RowCount > 0)
            {
                Cursor = Cursors.WaitCursor;

                ApplyCommonSettings();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the bulk inputs into the target rows: the selected rows, or every row when no row
        /// is selected. Blank or rejected inputs leave cells alone. ClearCommonSettings runs only
        /// if no exception occurs, so a second Apply does not repeat the same changes.
        /// </summary>
        private void ApplyCommonSettings()
        {

            var hitAsciiCount = 1;
            var missAsciiCount = 1;
            int fieldIndex = 1;
            DataGridViewRow row;
            string currentHitGroupNo;
            var currentHitGroupNoOverall = "";
            var currentMissGroupNoOverall = "";

            try
            {

                // Each counter starts at the first value of its sequence, so rows whose group
                // label is empty (equal to the initial "" tracker) still count up from 1 or 'a'.
                if (HitValue_TextBox.Text.Equals(ALPHABETS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                    hitAsciiCount = CommonFunctions.CharToASCII('a');
                else
                    hitAsciiCount = 1;

                if (MissValue_TextBox.Text.Equals(ALPHABETS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                    missAsciiCount = CommonFunctions.CharToASCII('a');
                else
                    missAsciiCount = 1;

                // SelectedRows only holds whole selected rows, so selecting single cells still
                // counts as "no selection" and targets every row.
                var isSolecteRowEmpty = Zones_DataGridView.SelectedRows.Count == 0 ? true : false;

                for (int i = 0; i < Zones_DataGridView.RowCount; i++)
                {

                    if (Zones_DataGridView.Rows[i].Selected | isSolecteRowEmpty)
                    {

                        row = Zones_DataGridView.Rows[i];

                        // Numbers only the targeted rows, counting from 1. For example, selecting
                        // the rows at indexes 2 and 5 names them 1 and 2.
                        if (ResetFieldNames_CheckBox.Checked)
                        {
                            row.Cells[2].Value = fieldIndex;
                            fieldIndex++;
                        }

                        if (HitValue_TextBox.Text != "")
                        {
                            if (HitValue_TextBox.Text.Equals(ERASE_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                row.Cells[3].Value = "";
                            }
                            else if (HitValue_TextBox.Text.Equals(NUMBERS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The counter restarts whenever the group label differs from the
                                // previous targeted row. Labels " 1"," 1"," 1"," 2" give 1,2,3,1.
                                // A group that reappears after another one restarts as well.
                                currentHitGroupNo = row.Cells[0].FormattedValue.ToString();
                                if (currentHitGroupNo != currentHitGroupNoOverall)
                                {
                                    currentHitGroupNoOverall = currentHitGroupNo;
                                    hitAsciiCount = 1;
                                }
                                row.Cells[3].Value = hitAsciiCount.ToString();
                                hitAsciiCount++;
                            }
                            else if (HitValue_TextBox.Text.Equals(ALPHABETS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                currentHitGroupNo = row.Cells[0].FormattedValue.ToString();
                                if (currentHitGroupNo != currentHitGroupNoOverall)
                                {
                                    currentHitGroupNoOverall = currentHitGroupNo;
                                    hitAsciiCount = CommonFunctions.CharToASCII('a');
                                }
                                row.Cells[3].Value = CommonFunctions.ASCIIToChar(hitAsciiCount).ToString();
                                hitAsciiCount++;
                                // The letter sequence wraps after the 26th letter, so a group of
                                // 28 rows gets a…z, then a, b.
                                if (hitAsciiCount > CommonFunctions.CharToASCII('a') + 25) hitAsciiCount = CommonFunctions.CharToASCII('a');
                            }
                            else
                            {
                                row.Cells[3].Value = HitValue_TextBox.Text;
                            }

                        }

                        if (MissValue_TextBox.Text != "")
                        {
                            if (MissValue_TextBox.Text.Equals(ERASE_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                row.Cells[4].Value = "";
                            }
                            else if (MissValue_TextBox.Text.Equals(NUMBERS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The miss column uses its own counter and group tracker, and
                                // reuses the hit label variable only as scratch space. Hit and
                                // miss sequences therefore restart independently.
                                currentHitGroupNo = row.Cells[0].FormattedValue.ToString();
                                if (currentHitGroupNo != currentMissGroupNoOverall)
                                {
                                    currentMissGroupNoOverall = currentHitGroupNo;
                                    missAsciiCount = 1;
                                }
                                row.Cells[4].Value = missAsciiCount.ToString();
                                missAsciiCount++;
                            }
                            else if (MissValue_TextBox.Text.Equals(ALPHABETS_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                currentHitGroupNo = row.Cells[0].FormattedValue.ToString();
                                if (currentHitGroupNo != currentMissGroupNoOverall)
                                {
                                    currentMissGroupNoOverall = currentHitGroupNo;
                                    missAsciiCount = CommonFunctions.CharToASCII('a');
                                }
                                row.Cells[4].Value = CommonFunctions.ASCIIToChar(missAsciiCount).ToString();
                                missAsciiCount++;
                                if (missAsciiCount > CommonFunctions.CharToASCII('a') + 25) missAsciiCount = CommonFunctions.CharToASCII('a');
                            }
                            else
                            {
                                row.Cells[4].Value = MissValue_TextBox.Text;
                            }
                        }

                        // N/A has no numbering modes: only ERASE or literal text.
                        if (NAValue_TextBox.Text != "")
                        {
                            if (NAValue_TextBox.Text.Equals(ERASE_KEYWORD, StringComparison.InvariantCultureIgnoreCase))
                            {
                                row.Cells[5].Value = "";
                            }
                            else
                            {
                                row.Cells[5].Value = NAValue_TextBox.Text;
                            }
                        }

                        if (CommonFunctions.isPositiveDecimal(Questionable_TextBox.Text))
                        {
                            // The questionable value is reformatted to two decimals, for example
                            // "7.5" becomes "7.50". The other numeric inputs are copied as typed.
                            row.Cells[6].Value = Questionable_TextBox.Text == "" ? "" : String.Format("{0:0.00}", Decimal.Parse(Questionable_TextBox.Text));
                        }

                        if (CommonFunctions.isInt32(Border_TextBox.Text))
                        {
                            row.Cells[7].Value = Border_TextBox.Text;
                        }

                        if (CommonFunctions.isPositiveInt32(Width_TextBox.Text))
                        {
                            row.Cells[8].Value = Width_TextBox.Text;
                        }

                        if (CommonFunctions.isPositiveInt32(Height_TextBox.Text))
                        {
                            row.Cells[9].Value = Height_TextBox.Text;
                        }

                        if (CommonFunctions.isPositiveDecimal(FillMin_TextBox.Text))
                        {
                            row.Cells[10].Value = FillMin_TextBox.Text;
                        }

                        if (CommonFunctions.isPositiveDecimal(FillMax_TextBox.Text))
                        {
                            row.Cells[11].Value = FillMax_TextBox.Text;
                        }

                        // These two copies run after the hit value has been set for this row. If
                        // both are checked, the name takes the new hit value and the hit value is
                        // then set back to that same text, so both end up equal to the hit value.
                        if (SetFieldName_CheckBox.Checked)
                        {
                            row.Cells[2].Value = row.Cells[3].FormattedValue.ToString();
                        }

                        if (SetHitValue_CheckBox.Checked)
                        {
                            row.Cells[3].Value = row.Cells[2].FormattedValue.ToString();
                        }

                        // Row i is taken to belong to _zoneIndexes[i], as AddRow built it. Only
                        // OMR zones are measured; other rows keep their Min Fill cell.
                        if (SetHitFillMin_CheckBox.Checked)
                        {
                            var zoneIndex = _zoneIndexes[i];

                            var zone = _kfi.Fields[zoneIndex];

                            if (zone != null && zone.RecognitionType == RecognitionTypes.Omr)
                            {

                                // temporarily reset zone border percentage used by the OMR recogniser
                                if (!zone.UseFormLevelOmrZoneDefaults)
                                {
                                    // This writes the grid's border value to the zone right away,
                                    // before OK or Cancel is pressed, so the recognition below
                                    // uses it. Cancel does not undo it.
                                    zone.ZoneOmrBorderPercentage = Int32.Parse(row.Cells[7].FormattedValue.ToString());
                                }

                                // Both objects are created and disposed for each row, and each row
                                // runs one recognition on its zone against _imagePath.
                                using (var docKfi = new DocumentKfi(_kfi, _context))
                                {
                                    using (var imageProcessor = new ImageProcessor_Class())
                                    {

                                        FieldRecognitionResult result = KfiUtil.PerformRecognitionOnFieldForTesting(imageProcessor, docKfi, _replaceSettings, _context, _kfi, zone, _imagePath, false, 0, false, false);

                                        // update zones grid with calculated fill %
                                        row.Cells[10].Value = Math.Round(result.FillPercentage, 2).ToString();

                                    }
                                }

                            }

                        }

                        // Runs after the measured fill is written, so the offset adjusts that
                        // value. For example, a measurement of 42.37 with -5 becomes 37.37. There
                        // is no cap here; SaveSettings caps at 100.
                        if ((AdjustHitFillMin_TextBox.Text != ""))
                        {

                            if (CommonFunctions.isDecimal(AdjustHitFillMin_TextBox.Text) && CommonFunctions.isDecimal(row.Cells[10].FormattedValue.ToString()))
                            {
                                row.Cells[10].Value = String.Format("{0}", (Decimal.Parse(row.Cells[10].FormattedValue.ToString()) + Decimal.Parse(AdjustHitFillMin_TextBox.Text)));
                            }

                        }

                    }
                }

                ClearCommonSettings();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }


        /// <summary>
        /// Clears only the bulk inputs in the grid-settings group. The four "other settings"
        /// checkboxes stay set because SaveSettings reads them afterwards.
        /// </summary>
        private void ClearCommonSettings()
        {

            try
            {

                Questionable_TextBox.Text = "";
                Border_TextBox.Text = "";
                Width_TextBox.Text = "";
                Height_TextBox.Text = "";
                FillMin_TextBox.Text = "";
                FillMax_TextBox.Text = "";
                HitValue_TextBox.Text = "";
                MissValue_TextBox.Text = "";
                NAValue_TextBox.Text = "";
                ResetFieldNames_CheckBox.Checked = false;
                SetFieldName_CheckBox.Checked = false;
                SetHitValue_CheckBox.Checked = false;
                SetHitFillMin_CheckBox.Checked = false;
                AdjustHitFillMin_TextBox.Text = "";

            }
            catch (Exception ex)
            {

                MireTo.DebugError(ex);

            }

        }

        /// <summary>
        /// Checks the edited text by column. Columns 6, 10 and 11 need a positive decimal, column 7
        /// any decimal, and columns 8 and 9 a positive integer; columns 0 to 5 are not checked. A
        /// bad or blank entry cancels the edit, so the editor stays open, and records the cell for
        /// CellEndEdit. A valid entry is rewritten with two decimals.
        /// </summary>
        private void Zones_DataGridView_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool errorsFound = false;

            try
            {

                switch (e.ColumnIndex)
                {
                    case 6:  // decimal

                    case 10:

                    case 11:

                        if (!CommonFunctions.isPositiveDecimal(e.FormattedValue.ToString()) && e.FormattedValue.ToString() != "")
                        {
                            MireTo.LogWarningAndShowUser(String.Format("Text at row {0} of the '{1}' column must be a positive decimal value.", e.RowIndex + 1, Zones_DataGridView.Columns[e.ColumnIndex].HeaderText), "Invalid Entry", MessageSeverity.ErrorSevere);
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            _validatedCellLocation = new Point(e.RowIndex, e.ColumnIndex);
                            errorsFound = true;
                        }
                        else if (e.FormattedValue.ToString() != "")
                        {
                            MireTo.DebugMessage(String.Format("Formating value at row {0}, column {1}", e.RowIndex, e.ColumnIndex), MessageSeverity.InfoDetail);
                            // For example, "7.5" becomes "7.50". CellEndEdit formats the cell
                            // again after the edit ends.
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0:0.00}", Decimal.Parse(e.FormattedValue.ToString()));
                        }
                        else
                        {
                            DisplayBlankCellValueWarning(e.RowIndex, e.ColumnIndex);
                            errorsFound = true;
                        }

                        break;
                    case 7:

                        if (!CommonFunctions.isDecimal(e.FormattedValue.ToString()) && e.FormattedValue.ToString() != "")
                        {
                            MireTo.LogWarningAndShowUser(String.Format("Text at row {0} of the '{1}' column must be a decimal value.", e.RowIndex + 1, Zones_DataGridView.Columns[e.ColumnIndex].HeaderText), "Invalid Entry", MessageSeverity.ErrorSevere);
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            _validatedCellLocation = new Point(e.RowIndex, e.ColumnIndex);
                            errorsFound = true;
                        }
                        else if (e.FormattedValue.ToString() != "")
                        {
                            MireTo.DebugMessage(String.Format("Formating value at row {0}, column {1}", e.RowIndex, e.ColumnIndex), MessageSeverity.InfoDetail);
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0:0.00}", Decimal.Parse(e.FormattedValue.ToString()));
                        }
                        else
                        {
                            DisplayBlankCellValueWarning(e.RowIndex, e.ColumnIndex);
                            errorsFound = true;
                        }

                        break;

                    default:  // non-decimal/non-negative integers

                        // This only catches columns 8 and 9, because 6, 7, 10 and 11 have their
                        // own cases and columns 0 to 5 are left unchecked.
                        if (e.ColumnIndex > 6)
                        {

                            if (!CommonFunctions.isPositiveInt32(e.FormattedValue.ToString()) && e.FormattedValue.ToString() != "")
                            {
                                MireTo.LogWarningAndShowUser(String.Format("Text at row {0} of the '{1}' column must be a positive integer value.", e.RowIndex + 1, Zones_DataGridView.Columns[e.ColumnIndex].HeaderText), "Invalid Entry", MessageSeverity.ErrorSevere);
                                Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                                _validatedCellLocation = new Point(e.RowIndex, e.ColumnIndex);
                                errorsFound = true;
                            }
                            else if (e.FormattedValue.ToString() != "")
                            {
                                MireTo.DebugMessage(String.Format("Formating value at row {0}, column {1}", e.RowIndex, e.ColumnIndex), MessageSeverity.InfoDetail);
                                // Integers also get two decimals here, so "12" becomes "12.00".
                                // CellEndEdit then rounds it back to "12".
                                Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0:0.00}", Decimal.Parse(e.FormattedValue.ToString()));
                            }
                            else
                            {
                                DisplayBlankCellValueWarning(e.RowIndex, e.ColumnIndex);
                                errorsFound = true;
                            }

                        }


                        // no checking on name, hit/miss value, or na value

                        break;
                }


                // If an exception is thrown above, this line is skipped and the flag keeps its
                // previous value.
                if (errorsFound) e.Cancel = true;
                _cellValidationSucceeded = !errorsFound;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The message shows 1-based row and column numbers, so row index 0 and column index 7 read
        /// "row 1, column 8".
        /// </summary>
        private void DisplayBlankCellValueWarning(int row_index, int column_index)
        {
            try
            {
                MireTo.LogWarningAndShowUser(String.Format("Invalid value at row {0}, column {1}. Cell cannot be blank.", row_index + 1, column_index + 1), "Invalid entry", MessageSeverity.InfoDetail);
                _validatedCellLocation = new Point(row_index, column_index);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// After a successful check it normalises the cell. Columns 6, 10 and 11 get two decimals;
        /// columns 7, 8 and 9 are rounded to whole numbers, so "5.4" becomes "5". After a failed
        /// check it moves back to the recorded cell and reopens it with its text selected.
        /// </summary>
        private void Zones_DataGridView_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            Zones_DataGridView.Rows[e.RowIndex].ErrorText = String.Empty;

            if (_cellValidationSucceeded)
            {
                switch (e.ColumnIndex)
                {
                    case 6: // decimals - 2 decimal places

                    case 10:

                    case 11:

                        if (Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0:0.00}", Decimal.Parse(Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString()));

                        break;

                    default: // integers

                        if (e.ColumnIndex > 6)
                            Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0:0}", Decimal.Parse(Zones_DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString()));

                        break;
                }
            }
            else
            {
                // X holds the row and Y the column, as set by the validation code.
                Zones_DataGridView.CurrentCell = Zones_DataGridView.Rows[_validatedCellLocation.X].Cells[_validatedCellLocation.Y];
                Zones_DataGridView.BeginEdit(true);
            }
        }

        private void OMRSettings_Form_Shown(Object sender, EventArgs e)
        {
            FormUtil.SetInitialSizeOfResizableForm(this);
        }

        /// <summary>
        /// Updates the group caption to name the rows that Apply will change, using the same
        /// SelectedRows rule as ApplyCommonSettings.
        /// </summary>
        private void Zones_DataGridView_SelectionChanged(System.Object sender, System.EventArgs e)
        {

            if (Zones_DataGridView.SelectedRows.Count == 0)
            {
                SettingsInGrid_GroupBox.Text = "Adjust All Zones In The Grid Using Options Below";
            }
            else
            {
                SettingsInGrid_GroupBox.Text = "Adjust All Zones In The Selected Rows Using Options Below";
            }

        }

        #endregion

    }
}
