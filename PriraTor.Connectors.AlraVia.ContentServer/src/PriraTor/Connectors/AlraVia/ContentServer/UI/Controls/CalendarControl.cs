/*
 * A date-and-hour picker made of four drop-down lists that reads and writes a nullable DateTime
 * through SetValue, GetValue and ValueIsEmpty. The constructor only builds the layout, so
 * Initialise must run before use to fill the lists and read the attribute's ShowTime flag. Every
 * selection change goes through one handler per box into UpdateComboBoxes. That method either
 * clears all four boxes or fills blank ones with the current date and hour, and it rebuilds the
 * day list whenever its length no longer fits the chosen month. GetValue then assembles the
 * selected integers into a DateTime.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// Date picker made of month, day, year and optional hour lists. Every list starts with a blank
    /// entry of value -1, meaning "not chosen".
    /// </summary>
    public class CalendarControl : UserControl, IAttributeInputControl
    {
        /// <summary>
        /// Set by Initialise; only its ShowTime flag is read here.
        /// </summary>
        private AttributeInfo _attribute;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each box holds ListItem objects whose Value is unboxed as int throughout, so every item
        /// added must carry an int.
        /// </summary>
        private ComboBox Time_ComboBox;
        private ComboBox Year_ComboBox;
        private ComboBox Day_ComboBox;
        private ComboBox Month_ComboBox;

        public CalendarControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The attribute must not be null, since its ShowTime is read at the end. Adding items does
        /// not change a box's selection, so none of the change handlers run during this method.
        /// </summary>
        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;

            // The blank entries go in first so index 0 is always the empty choice. A second
            // Initialise call would add every entry again.
            Month_ComboBox.Items.Add(new ListItem(-1, ""));
            Day_ComboBox.Items.Add(new ListItem(-1, ""));
            Year_ComboBox.Items.Add(new ListItem(-1, ""));
            Time_ComboBox.Items.Add(new ListItem(-1, ""));

            // Each width is the widest expected text in this control's font plus room for the
            // drop-down scroll bar.
            Month_ComboBox.Width = TextRenderer.MeasureText("September", Font).Width + SystemInformation.VerticalScrollBarWidth;
            Month_ComboBox.Items.AddRange(GetMonthListItems());

            Day_ComboBox.Width = TextRenderer.MeasureText("30", Font).Width + SystemInformation.VerticalScrollBarWidth;
            // January 1970 gives all 31 days until a year and month are chosen; UpdateDayListItems
            // then rebuilds the list for that month.
            Day_ComboBox.Items.AddRange(GetDayListItems(1970, 1));

            Year_ComboBox.Width = TextRenderer.MeasureText("2000", Font).Width + SystemInformation.VerticalScrollBarWidth;
            // Years run from 1990 to 2026 (1990 plus 37 entries). A date outside that range leaves
            // the year unselected.
            Year_ComboBox.Items.AddRange(GetYearListItems(1990, 37));

            Time_ComboBox.Width = TextRenderer.MeasureText("12 PM", Font).Width + SystemInformation.VerticalScrollBarWidth;
            Time_ComboBox.Items.AddRange(GetTimeListItems());

            // A hidden time box is still filled with the current hour by UpdateComboBoxes, so
            // GetValue still gets an hour.
            Time_ComboBox.Visible = _attribute.ShowTime;
        }

        /// <summary>
        /// The year 1970 only serves to build a DateTime for the month name; any year would give
        /// the same names.
        /// </summary>
        private object[] GetMonthListItems()
        {
            var result = new object[12];

            for (var i = 0; i < 12; i++)
            {
                var date = new DateTime(1970, i + 1, 1);
                // The value is 1–12 and the text is the month name in the current culture.
                result[i] = new ListItem(date.Month, date.ToString("MMMM"));
            }

            return result;
        }

        private object[] GetYearListItems(int start_year, int num_years)
        {
            var result = new object[num_years];

            for (var i = 0; i < num_years; i++)
            {
                var date = new DateTime(start_year + i, 1, 1);
                result[i] = new ListItem(date.Year, date.Year.ToString());
            }

            return result;
        }

        /// <summary>
        /// The item count comes from DaysInMonth. For example, (2023, 2) gives 28 items valued
        /// 1–28, and (2024, 2) gives 29.
        /// </summary>
        private object[] GetDayListItems(int year, int month)
        {
            var num_days = DateTime.DaysInMonth(year, month);
            var result = new object[num_days];

            for (var i = 0; i < num_days; i++)
            {
                var date = new DateTime(year, month, i + 1);
                result[i] = new ListItem(date.Day, date.Day.ToString("d"));
            }

            return result;
        }

        private object[] GetTimeListItems()
        {
            var result = new object[24];

            for (var i = 0; i < 24; i++)
            {
                var date = new DateTime(1970, 1, 1, i, 1, 1);
                // The value is the hour 0–23 and the text is 12-hour, e.g. hour 13 shows "01 PM".
                // Minute and second do not matter here.
                result[i] = new ListItem(date.Hour, date.ToString("hh tt"));
            }

            return result;
        }

        /// <summary>
        /// The year is selected first, and its change handler may fill the still-blank boxes with
        /// today's values before the following lines replace them. Selecting the month can rebuild
        /// the day list, which is why the day is selected after it.
        /// </summary>
        public void SetValue(object value)
        {
            // Null leaves the current selection as it is. Unboxing any type other than DateTime
            // throws InvalidCastException.
            var date = (DateTime?)value;

            if (date.HasValue && date.HasValue)
            {
                SelectComboxBoxListItemByValue(Year_ComboBox, date.Value.Year);
                SelectComboxBoxListItemByValue(Month_ComboBox, date.Value.Month);
                SelectComboxBoxListItemByValue(Day_ComboBox, date.Value.Day);
                SelectComboxBoxListItemByValue(Time_ComboBox, date.Value.Hour);
            }
        }

        /// <summary>
        /// Assigning SelectedItem raises the box's SelectedIndexChanged when the index changes,
        /// which re-enters UpdateComboBoxes.
        /// </summary>
        private void SelectComboxBoxListItemByValue(ComboBox combo, int item_value)
        {
            // The first item with a matching value wins; no match leaves the selection unchanged.
            foreach (ListItem li in combo.Items)
            {
                if ((int)li.Value == item_value)
                {
                    combo.SelectedItem = li;
                    break;
                }
            }
        }

        /// <summary>
        /// For example, March (3), day 15, year 2025 and hour 13 give 15 March 2025 13:00:00.
        /// </summary>
        public object GetValue()
        {
            DateTime? result = null;

            var year = (ListItem)Year_ComboBox.SelectedItem;
            var month = (ListItem)Month_ComboBox.SelectedItem;
            var day = (ListItem)Day_ComboBox.SelectedItem;
            var time = (ListItem)Time_ComboBox.SelectedItem;

            // The month alone decides emptiness: with no real month the result is null. Minutes
            // and seconds are always 0.
            if (month != null && (int)month.Value > 0)
                result = new DateTime((int)year.Value, (int)month.Value, (int)day.Value, (int)time.Value, 0, 0);

            return result;
        }

        /// <summary>
        /// True exactly when GetValue finds no real month selected, whatever the other boxes hold.
        /// </summary>
        public bool ValueIsEmpty()
        {
            var value = (DateTime?)GetValue();
            return value == null;
        }

        private void UpdateDayListItems()
        {
            var year = (ListItem)Year_ComboBox.SelectedItem;
            var month = (ListItem)Month_ComboBox.SelectedItem;
            var day = Day_ComboBox.SelectedItem as ListItem;

            // The selected day was read before this clear, because clearing the list drops the
            // current selection.
            Day_ComboBox.Items.Clear();
            Day_ComboBox.Items.Add(new ListItem(-1, ""));

            // Without both a real year and a real month, only the blank entry remains.
            if (year != null && month != null && (int)year.Value > 0 && (int)month.Value > 0)
            {
                // For example, day 31 followed by a switch to February 2023 leaves 29 items, so
                // Math.Min(31, 28) selects day 28.
                Day_ComboBox.Items.AddRange(GetDayListItems((int)year.Value, (int)month.Value));
                // A previously chosen day is kept, moved back to the month's last day if needed.
                if (day != null && (int)day.Value > 0)
                    SelectComboxBoxListItemByValue(Day_ComboBox, Math.Min((int)day.Value, Day_ComboBox.Items.Count - 1));
            }
        }

        /// <summary>
        /// A null selection, as after SelectedIndex = -1, and the blank entry both count as a
        /// request to clear every box.
        /// </summary>
        private void Year_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = Year_ComboBox.SelectedItem as ListItem;
            var clear_selections = (item == null || (int)item.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void Month_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = Month_ComboBox.SelectedItem as ListItem;
            var clear_selections = (item == null || (int)item.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void Day_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = Day_ComboBox.SelectedItem as ListItem;
            var clear_selections = (item == null || (int)item.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void Time_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = Time_ComboBox.SelectedItem as ListItem;
            var clear_selections = (item == null || (int)item.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        /// <summary>
        /// All four handlers share this method. Picking a blank entry clears all four boxes.
        /// Picking a real value fills any box still blank with today's year, month, day or hour.
        /// Each selection set here raises that box's handler, which comes back into this method.
        /// </summary>
        private void UpdateComboBoxes(bool clear_selections)
        {
            var day_year = Year_ComboBox.SelectedItem as ListItem;
            var day_month = Month_ComboBox.SelectedItem as ListItem;
            // The day list is rebuilt only when its real entries, which are the count minus the
            // blank, differ from the month's length. For example, the initial 31 days against
            // February 2024 compares 31 with 29, so the list is rebuilt.
            if (!clear_selections && day_year != null && day_month != null && (int)day_year.Value > 0 && (int)day_month.Value > 0
                && Day_ComboBox.Items.Count - 1 != DateTime.DaysInMonth((int)day_year.Value, (int)day_month.Value))
                UpdateDayListItems();

            // The loop visits the boxes in the order they were added to the panel: time, year,
            // day, then month.
            foreach (Control cn in tableLayoutPanel1.Controls)
            {
                if (cn is ComboBox)
                {
                    var combo = cn as ComboBox;
                    var selected_item = combo.SelectedItem as ListItem;

                    if (clear_selections)
                    {
                        // -1 shows no entry at all, rather than the blank entry at index 0.
                        combo.SelectedIndex = -1;
                    }
                    else if (selected_item == null || (int)selected_item.Value == -1)
                    {
                        // The names matched here are the Name values set in InitializeComponent;
                        // renaming a box there would stop it being filled.
                        switch (combo.Name)
                        {
                            // If the current year is past the end of the list, no item matches and
                            // the year stays blank.
                            case "Year_ComboBox": { SelectComboxBoxListItemByValue(combo, DateTime.Now.Year); break; }
                            case "Month_ComboBox": { SelectComboxBoxListItemByValue(combo, DateTime.Now.Month); break; }
                            case "Day_ComboBox":
                                {
                                    // The day list is rebuilt for the chosen year and month first.
                                    // If today's day is past that month's end, the month's
                                    // last day is selected.
                                    UpdateDayListItems();
                                    // For example, February 2023 gives 29 items, so on the 30th of
                                    // the current month Math.Min(30, 28) selects the 28th.
                                    SelectComboxBoxListItemByValue(combo, Math.Min(DateTime.Now.Day, combo.Items.Count - 1));
                                    break;
                                }
                            case "Time_ComboBox": { SelectComboxBoxListItemByValue(combo, DateTime.Now.Hour); break; }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one row of four columns, with month, day, year and time in columns 0 to 3. Each
        /// box is a DropDownList, so only listed entries can be chosen, and each box's
        /// SelectedIndexChanged is wired to its own handler. The widths set here are replaced in
        /// Initialise, although MinimumSize keeps the month and day boxes from shrinking below
        /// these sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Time_ComboBox = new ComboBox();
            this.Year_ComboBox = new ComboBox();
            this.Day_ComboBox = new ComboBox();
            this.Month_ComboBox = new ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.Time_ComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.Year_ComboBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.Day_ComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Month_ComboBox, 0, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 25);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // Time_ComboBox
            // 
            this.Time_ComboBox.DropDownHeight = 150;
            this.Time_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Time_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time_ComboBox.FormattingEnabled = true;
            this.Time_ComboBox.IntegralHeight = false;
            this.Time_ComboBox.Location = new System.Drawing.Point(236, 1);
            this.Time_ComboBox.Margin = new Padding(1);
            this.Time_ComboBox.Name = "Time_ComboBox";
            this.Time_ComboBox.Size = new System.Drawing.Size(95, 23);
            this.Time_ComboBox.TabIndex = 3;
            this.Time_ComboBox.SelectedIndexChanged += new EventHandler(this.Time_ComboBox_SelectedIndexChanged);
            // 
            // Year_ComboBox
            // 
            this.Year_ComboBox.DropDownHeight = 150;
            this.Year_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Year_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Year_ComboBox.FormattingEnabled = true;
            this.Year_ComboBox.IntegralHeight = false;
            this.Year_ComboBox.Location = new System.Drawing.Point(139, 1);
            this.Year_ComboBox.Margin = new Padding(1);
            this.Year_ComboBox.Name = "Year_ComboBox";
            this.Year_ComboBox.Size = new System.Drawing.Size(95, 23);
            this.Year_ComboBox.TabIndex = 2;
            this.Year_ComboBox.SelectedIndexChanged += new EventHandler(this.Year_ComboBox_SelectedIndexChanged);
            // 
            // Day_ComboBox
            // 
            this.Day_ComboBox.DropDownHeight = 150;
            this.Day_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Day_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Day_ComboBox.FormattingEnabled = true;
            this.Day_ComboBox.IntegralHeight = false;
            this.Day_ComboBox.Location = new System.Drawing.Point(96, 1);
            this.Day_ComboBox.Margin = new Padding(1);
            this.Day_ComboBox.MinimumSize = new System.Drawing.Size(41, 0);
            this.Day_ComboBox.Name = "Day_ComboBox";
            this.Day_ComboBox.Size = new System.Drawing.Size(41, 23);
            this.Day_ComboBox.TabIndex = 1;
            this.Day_ComboBox.SelectedIndexChanged += new EventHandler(this.Day_ComboBox_SelectedIndexChanged);
            // 
            // Month_ComboBox
            // 
            this.Month_ComboBox.DropDownHeight = 150;
            this.Month_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Month_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month_ComboBox.FormattingEnabled = true;
            this.Month_ComboBox.IntegralHeight = false;
            this.Month_ComboBox.Location = new System.Drawing.Point(1, 1);
            this.Month_ComboBox.Margin = new Padding(1);
            this.Month_ComboBox.MinimumSize = new System.Drawing.Size(93, 0);
            this.Month_ComboBox.Name = "Month_ComboBox";
            this.Month_ComboBox.Size = new System.Drawing.Size(93, 23);
            this.Month_ComboBox.TabIndex = 0;
            this.Month_ComboBox.SelectedIndexChanged += new EventHandler(this.Month_ComboBox_SelectedIndexChanged);
            // 
            // AttributeInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new Padding(0);
            this.Name = "AttributeInputControl";
            this.Size = new System.Drawing.Size(338, 31);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
