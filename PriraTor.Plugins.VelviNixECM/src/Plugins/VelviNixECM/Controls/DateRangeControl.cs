/*
 * Presents two checkbox date pickers as an optional from/to range whose ends are read and written
 * as strings, and re-raises key presses from either picker as this control's own KeyDown.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PriraTor.Plugins.VelviNixECM.Controls
{
    /// <summary>
    /// A from/to pair of optional dates for searching a date field. A value is "" when its box is
    /// unticked, otherwise the date as yyyy-MM-dd.
    /// </summary>
    public class DateRangeControl : UserControl
    {
        private readonly DateTimePicker From_Picker = new DateTimePicker { Name = "From_Picker", ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short, Dock = DockStyle.Left, Width = 120 };
        private readonly DateTimePicker To_Picker = new DateTimePicker { Name = "To_Picker", ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short, Dock = DockStyle.Left, Width = 120 };

        public DateRangeControl()
        {
            Height = 24;
            // Added in reverse order because left-docked controls are laid out from the end of the
            // collection, which puts From_Picker leftmost.
            Controls.Add(To_Picker);
            Controls.Add(new Label { Text = " to ", Dock = DockStyle.Left, Width = 28, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Controls.Add(From_Picker);
            From_Picker.KeyDown += (s, e) => OnKeyDown(e);
            To_Picker.KeyDown += (s, e) => OnKeyDown(e);
        }

        public string DateValue1
        {
            get { return GetValue(From_Picker); }
            set { SetValue(From_Picker, value); }
        }

        public string DateValue2
        {
            get { return GetValue(To_Picker); }
            set { SetValue(To_Picker, value); }
        }

        /// <summary>
        /// Invariant culture keeps the digits and separators fixed whatever the user's locale.
        /// </summary>
        private static string GetValue(DateTimePicker picker) =>
            picker.Checked ? picker.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "";

        private static void SetValue(DateTimePicker picker, string value)
        {
            DateTime date;
            // Text that fails to parse, such as "", unticks the box and leaves the previous Value
            // in place.
            picker.Checked = DateTime.TryParse(value, out date);
            if (picker.Checked)
                picker.Value = date;
        }
    }
}
