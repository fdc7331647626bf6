/*
 * Provides a date-and-hour attribute editor built from four drop-down lists for month, day, year
 * and hour, each starting with a blank entry whose value is -1. Initialise fills the lists once.
 * SetValue and GetValue then turn a nullable DateTime into list selections and back. Whenever one
 * part is picked, the selection handlers route through UpdateComboBoxes. A blank choice there
 * clears all four lists, and any other choice fills each still-blank list with the matching part
 * of the current date and time. The day list is rebuilt from the chosen year and month so it holds
 * only that month's days.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// AttributeInputControl Date type
    /// </summary>
    public partial class CalendarControl : UserControl, IAttributeInputControl
    {
        /// <summary>
        /// Attribute passed to Initialise; its ShowTime flag decides whether the hour list is
        /// shown.
        /// </summary>
        private AttributeInfo _attribute;

        /// <summary>
        /// CalendarControl
        /// </summary>
        public CalendarControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise
        /// </summary>
        /// <param name="attribute"></param>
        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;

            // Index 0 of each list is the blank entry with value -1, which the handlers and
            // GetValue read as "nothing chosen".
            Month_ComboBox.Items.Add(new ListItem(-1, ""));
            Day_ComboBox.Items.Add(new ListItem(-1, ""));
            Year_ComboBox.Items.Add(new ListItem(-1, ""));
            Time_ComboBox.Items.Add(new ListItem(-1, ""));

            // Each width is the measured width of a sample text plus a scrollbar width, so the
            // longest entry fits beside the drop-down button.
            Month_ComboBox.Width = TextRenderer.MeasureText("September", Font).Width + SystemInformation.VerticalScrollBarWidth;
            Month_ComboBox.Items.AddRange(GetMonthListItems());

            Day_ComboBox.Width = TextRenderer.MeasureText("30", Font).Width + SystemInformation.VerticalScrollBarWidth;
            // Starts from January 1970, so the day list first holds 31 days, before any month or
            // year is chosen.
            Day_ComboBox.Items.AddRange(GetDayListItems(1970, 1));

            Year_ComboBox.Width = TextRenderer.MeasureText("2000", Font).Width + SystemInformation.VerticalScrollBarWidth;
            // 37 years starting at 1990 gives the years 1990 through 2026.
            Year_ComboBox.Items.AddRange(GetYearListItems(1990, 37));

            Time_ComboBox.Width = TextRenderer.MeasureText("12 PM", Font).Width + SystemInformation.VerticalScrollBarWidth;
            Time_ComboBox.Items.AddRange(GetTimeListItems());
            // Hiding the hour list does not exclude it from UpdateComboBoxes, so it still gets the
            // current hour and GetValue still uses it.
            Time_ComboBox.Visible = _attribute.ShowTime;
        }

        private object[] GetMonthListItems()
        {
            // Values are 1 to 12, and texts are full month names in the current culture from the
            // "MMMM" format.
            object[] item_list = new object[12];
            for (int i = 0; i < 12; ++i)
            {
                DateTime dt = new DateTime(1970, i + 1, 1);
                item_list[i] = new ListItem(dt.Month, dt.ToString("MMMM"));
            }
            return item_list;
        }

        private object[] GetYearListItems(int start_year, int num_years)
        {
            // Each item carries the year both as its value and as its text, for example 1990,
            // 1991, and so on.
            object[] item_list = new object[num_years];
            for (int i = 0; i < num_years; ++i)
            {
                DateTime dt = new DateTime(start_year + i, 1, 1);
                item_list[i] = new ListItem(dt.Year, dt.Year.ToString());
            }
            return item_list;
        }

        private object[] GetDayListItems(int year, int month)
        {
            // The count follows the calendar, so year 2024 with month 2 gives 29 items valued 1 to
            // 29.
            int days_in_month = DateTime.DaysInMonth(year, month);
            object[] item_list = new object[days_in_month];
            for (int i = 0; i < days_in_month; ++i)
            {
                DateTime dt = new DateTime(year, month, i + 1);
                item_list[i] = new ListItem(dt.Day, dt.Day.ToString("d"));
            }
            return item_list;
        }

        private object[] GetTimeListItems()
        {
            // Values are hours 0 to 23, and texts use a 12-hour clock with the culture's
            // designator; for example, hour 0 shows as "12 AM" and hour 13 as "01 PM".
            object[] item_list = new object[24];
            for (int i = 0; i < 24; ++i)
            {
                DateTime dt = new DateTime(1970, 1, 1, i, 1, 1);
                item_list[i] = new ListItem(dt.Hour, dt.ToString("hh tt"));
            }
            return item_list;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(object value)
        {
            // A null value casts to an empty DateTime? and leaves every list as it is.
            DateTime? date_time_value = (DateTime?)value;
            if (date_time_value != null && date_time_value.HasValue)
            {
                // Each selection raises that list's SelectedIndexChanged. The first one fills the
                // other blank lists with today's parts, and the later calls then overwrite them.
                // Picking the month also rebuilds the day list before the day is chosen.
                SelectComboxBoxListItemByValue(Year_ComboBox, date_time_value.Value.Year);
                SelectComboxBoxListItemByValue(Month_ComboBox, date_time_value.Value.Month);
                SelectComboxBoxListItemByValue(Day_ComboBox, date_time_value.Value.Day);
                SelectComboxBoxListItemByValue(Time_ComboBox, date_time_value.Value.Hour);
            }
        }

        private void SelectComboxBoxListItemByValue(ComboBox combo, int item_value)
        {
            // Matches by the item's integer value. When no item has that value, such as a year
            // outside 1990 to 2026, the selection stays as it was.
            foreach (ListItem item in combo.Items)
            {
                if ((int)item.Value == item_value)
                {
                    combo.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <returns></returns>
        public object GetValue()
        {
            DateTime? date_time_value = null;

            ListItem year = (ListItem)Year_ComboBox.SelectedItem;
            ListItem month = (ListItem)Month_ComboBox.SelectedItem;
            ListItem day = (ListItem)Day_ComboBox.SelectedItem;
            ListItem time = (ListItem)Time_ComboBox.SelectedItem;
            // Only the month is tested. The year, day and hour are expected to hold real entries,
            // because picking any non-blank part makes UpdateComboBoxes fill the rest. Minutes and
            // seconds are always zero.
            if (month != null && (int)month.Value > 0)
            {
                date_time_value = new DateTime((int)year.Value, (int)month.Value, (int)day.Value, (int)time.Value, 0, 0);
            }

            return date_time_value;
        }

        /// <summary>
        /// ValueIsEmpty
        /// </summary>
        /// <returns></returns>
        public bool ValueIsEmpty()
        {
            DateTime? date_time_value = (DateTime?)GetValue();
            // Empty means GetValue returned null, which happens only when the month is blank or
            // unselected.
            return (date_time_value == null || !date_time_value.HasValue);
        }

        private void UpdateDayListItems()
        {
            ListItem year = (ListItem)Year_ComboBox.SelectedItem;
            ListItem month = (ListItem)Month_ComboBox.SelectedItem;

            // Clearing drops the current day selection, so callers that want to keep a day must
            // reselect it afterwards, as RefreshDayListKeepingDay does.
            Day_ComboBox.Items.Clear();
            Day_ComboBox.Items.Add(new ListItem(-1, ""));

            // Without both a real year and a real month, the list keeps only the blank entry.
            if (year != null && month != null && (int)year.Value > 0 && (int)month.Value > 0)
            {
                Day_ComboBox.Items.AddRange(GetDayListItems((int)year.Value, (int)month.Value));
            }
        }

        private void Year_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem year = Year_ComboBox.SelectedItem as ListItem;
            // Choosing the blank year clears every list. Any other year only fills the lists that
            // are still blank.
            bool clear_selections = (year == null || (int)year.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void Month_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem month = Month_ComboBox.SelectedItem as ListItem;
            bool clear_selections = (month == null || (int)month.Value == -1);
            // The day list is rebuilt for the new month before UpdateComboBoxes runs, so a day
            // kept from the old month is moved into range first.
            if (!clear_selections)
            {
                RefreshDayListKeepingDay();
            }
            UpdateComboBoxes(clear_selections);
        }

        /// <summary>
        /// Rebuilds a filled day list for the selected month and reselects the same day, or the
        /// month's last day when it is shorter.
        /// </summary>
        private void RefreshDayListKeepingDay()
        {
            ListItem day = Day_ComboBox.SelectedItem as ListItem;
            // With no real day chosen, there is nothing to keep. UpdateComboBoxes later rebuilds
            // the list and picks today's day.
            if (day == null || (int)day.Value == -1)
            {
                return;
            }
            UpdateDayListItems();
            // Items.Count - 1 equals the month's day count because index 0 is the blank entry. For
            // example, day 31 moving to April gives 31 items, so Min(31, 30) selects day 30.
            SelectComboxBoxListItemByValue(Day_ComboBox, Math.Min((int)day.Value, Day_ComboBox.Items.Count - 1));
        }

        private void Day_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem day = Day_ComboBox.SelectedItem as ListItem;
            bool clear_selections = (day == null || (int)day.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void Time_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem time = Time_ComboBox.SelectedItem as ListItem;
            bool clear_selections = (time == null || (int)time.Value == -1);
            UpdateComboBoxes(clear_selections);
        }

        private void UpdateComboBoxes(bool clear_selections)
        {
            // The loop visits all four lists, including the hidden hour list.
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox combo = control as ComboBox;
                    ListItem selected_item = combo.SelectedItem as ListItem;

                    if (clear_selections)
                    {
                        // Setting the index to -1 raises each list's own SelectedIndexChanged with
                        // no selection.
                        combo.SelectedIndex = -1;
                        continue;
                    }

                    if (selected_item == null || (int)selected_item.Value == -1)
                    {
                        // These case labels must match the Name values set in the designer, or
                        // that list is never filled with a default.
                        switch (combo.Name)
                        {
                            case "Year_ComboBox":
                                SelectComboxBoxListItemByValue(combo, DateTime.Now.Year);
                                break;

                            case "Month_ComboBox":
                                SelectComboxBoxListItemByValue(combo, DateTime.Now.Month);
                                break;

                            case "Day_ComboBox":
                                // The day list is rebuilt from the year and month currently chosen
                                // before today's day is selected. If either one is still blank,
                                // the list keeps only the blank entry and no day is picked.
                                UpdateDayListItems();
                                SelectComboxBoxListItemByValue(combo, DateTime.Now.Day);
                                break;

                            case "Time_ComboBox":
                                SelectComboxBoxListItemByValue(combo, DateTime.Now.Hour);
                                break;
                        }
                    }
                }
            }

        }
    }
}
