using System;
using System.Drawing;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks for a zoom factor in percent. Returns the value as text on OK, or an empty string when
    /// cancelled.
    /// </summary>
    public class InputZoom_Form : OIForm
    {
        private readonly Label Zoom_Label;
        private readonly NumericUpDown Zoom_NumericUpDown;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        public InputZoom_Form()
        {
            Name = "InputZoom_Form";
            Text = "Zoom";
            Zoom_Label = new Label { Text = "Zoom (%):", AutoSize = true, Location = new Point(12, 15) };
            Zoom_NumericUpDown = new NumericUpDown { Location = new Point(90, 12), Size = new Size(80, 20), Minimum = 1, Maximum = 6400 };
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(14, 48), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(95, 48), Size = new Size(75, 23) };

            ClientSize = new Size(184, 83);
            Controls.AddRange(new Control[] { Zoom_Label, Zoom_NumericUpDown, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public string ShowDialog(AppContext context, IWin32Window owner, int initial_value)
        {
            Zoom_NumericUpDown.Value = Math.Min(Zoom_NumericUpDown.Maximum, Math.Max(Zoom_NumericUpDown.Minimum, initial_value));
            Zoom_NumericUpDown.Select(0, Zoom_NumericUpDown.Text.Length);
            return ShowDialog(context, owner) == DialogResult.OK ? ((int) Zoom_NumericUpDown.Value).ToString() : "";
        }
    }
}
