/*
 * A grid that adds double buffering, row-number headers, edit-mode switching on mouse clicks, and
 * a greyed-out disabled state. RowHeaderStyle decides whether OnRowPostPaint draws row numbers and
 * resizes the header column to fit them. When AutoSelectEditMode is on, OnMouseDown starts editing
 * at once on a left click in a cell, and goes back to keystroke or F2 editing on a click
 * elsewhere. EnableWithStyle uses DataGridViewEnabledStyle to save the grid's look into
 * enabledStyle before applying the grey preset, and applies the saved look again when the grid is
 * re-enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.DataGridView
{
    class DoubleBufferedDataGridView : PriraTor.Windows.WinForms.Controls.DataGridViews.StyledDataGridView
    {
        /// <summary>
        /// Only the two "Tight" values change painting here; any other value leaves the header to
        /// the base class.
        /// </summary>
        DataGridRowHeaderStyles _rowHeaderStyle;
        /// <summary>
        /// Look saved at the moment of disabling; it is null until the grid is first disabled.
        /// </summary>
        private DataGridViewEnabledStyle enabledStyle;

        public DoubleBufferedDataGridView() : base()
        {
            // Double buffering is turned off when SystemInformation reports a Terminal Services
            // session.
            DoubleBuffered = !SystemInformation.TerminalServerSession;
            _rowHeaderStyle = DataGridRowHeaderStyles.RegularStyle;
            AutoSelectEditMode = false;
        }

        [
            Description("Gets or sets the custom style to use for the row header column"),
            Category("Appearance"),
            DefaultValue(DataGridRowHeaderStyles.RegularStyle)
        ]
        public DataGridRowHeaderStyles RowHeaderStyle
        {
            get { return _rowHeaderStyle; }
            set { _rowHeaderStyle = value; }
        }

        [
            Category("Behavior"), 
            DefaultValue(false),
            Description("Gets or sets whether the edit mode should be changed depending on the type of cell")
        ]
        public bool AutoSelectEditMode
        {
            set;
            get;
        }


        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // PaintHeader is called without the content-background part, so the current-row
            // indicator is not drawn before the number.
            if (_rowHeaderStyle == DataGridRowHeaderStyles.AllRowNumbersTight ||
                _rowHeaderStyle == DataGridRowHeaderStyles.VisibleRowNumbersTight)
            {
                // paint the default row header: needed if we don't want
                // the current row indicator
                e.PaintHeader(
                    DataGridViewPaintParts.Background |
                    DataGridViewPaintParts.Border |
                    DataGridViewPaintParts.ContentForeground |
                    DataGridViewPaintParts.ErrorIcon |
                    DataGridViewPaintParts.Focus |
                    DataGridViewPaintParts.SelectionBackground
                    );
                
                // don't paint the "new" row, for either header style
                int RowCount2 = RowCount;
                // Example: 5 data rows plus the new row gives RowCount 6 and RowCount2 5, so only
                // rows 0 to 4 get numbers.
                if (AllowUserToAddRows)
                    RowCount2--;
                if (e.RowIndex < RowCount2)
                {
                    using (StringFormat format = new StringFormat())
                    {
                        // The font uses the grid's font family and point size with regular style,
                        // and it is disposed after each row is drawn.
                        using (Font boldFont = new Font(Font.FontFamily, Font.SizeInPoints, FontStyle.Regular, GraphicsUnit.Point))
                        {
                            Rectangle headerBounds = new Rectangle(
                                e.RowBounds.Left,
                                e.RowBounds.Top,
                                RowHeadersWidth,
                                e.RowBounds.Height);
                            // Numbers start at 1. In the visible-only style, hidden rows up to
                            // this one are subtracted. Example: row 1 is hidden and row 3 is being
                            // painted, so 4 - 1 = 3.
                            int rowIndex = e.RowIndex + 1;
                            if (_rowHeaderStyle == DataGridRowHeaderStyles.VisibleRowNumbersTight)
                            {
                                // This scan walks every row up to the painted one, so its cost
                                // grows with the row index.
                                for (int row = 0; row <= e.RowIndex; ++row)
                                {
                                    if (!Rows[row].Visible)
                                        --rowIndex;
                                }
                            }
                            format.Alignment = StringAlignment.Center;
                            format.LineAlignment = StringAlignment.Center;
                            e.Graphics.DrawString(rowIndex.ToString(),
                                boldFont,
                                SystemBrushes.ControlText,
                                headerBounds,
                                format
                                );
                        }
                    }
                }
                // fit the row headers to the size of the largest one that will be displayed
                int displayStart = FirstDisplayedCell.RowIndex + 1;
                int displayEnd = displayStart + DisplayedRowCount(true) - 1;
                int displayStartWidth = TextRenderer.MeasureText(
                    displayStart.ToString(), Font).Width;
                int displayEndWidth = TextRenderer.MeasureText(
                    displayEnd.ToString(), Font).Width;
                int maxWidth = Math.Max(displayStartWidth, displayEndWidth);
                // Twice the wider of the two numbers' widths leaves room around the centred text.
                RowHeadersWidth = maxWidth * 2;
            }
            // The base call comes last, so RowPostPaint event handlers draw over the number.
            base.OnRowPostPaint(e);
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (AutoSelectEditMode)
            {
                // A left click on a cell switches to EditOnEnter so editing starts at once; other
                // buttons on a cell leave the mode unchanged.
                if (HitTest(e.X, e.Y).Type == DataGridViewHitTestType.Cell)
                {
                    if (e.Button == MouseButtons.Left &&
                        EditMode != DataGridViewEditMode.EditOnEnter)
                        EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    if (EditMode != DataGridViewEditMode.EditOnKeystrokeOrF2)
                    {
                        EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                        // Leaving the cell area ends any edit in progress after the mode is
                        // switched back.
                        EndEdit();
                    }
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Write-only: true re-enables the grid with the saved look, and false disables it with the
        /// grey preset.
        /// </summary>
        internal bool EnableWithStyle
        {
            set
            {
                if (value)
                {
                    // If the grid was never disabled, there is nothing saved, so the current look
                    // is left as it is.
                    if (enabledStyle != null)
                        enabledStyle.Apply(this);
                    Enabled = true;
                }
                else
                {
                    // The look is saved only while the grid is enabled or nothing is saved yet, so
                    // disabling twice does not overwrite the saved look with the grey one.
                    if (Enabled || enabledStyle == null)
                        enabledStyle = new DataGridViewEnabledStyle(this);
                    DataGridViewEnabledStyle.DefaultDisabledStyle().Apply(this);
                    // Clearing the current cell before disabling leaves no focused cell on the
                    // greyed grid.
                    CurrentCell = null;
                    Enabled = false;
                }
            }
        }
    }
}
