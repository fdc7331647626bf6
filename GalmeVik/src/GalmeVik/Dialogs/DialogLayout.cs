using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Lays out the small settings dialogs that are built in code: a two-column grid of captions
    /// and controls above an OK/Cancel button row.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Sets the form's frame and adds the grid and the OK/Cancel buttons; returns the grid.
        /// </summary>
        internal static TableLayoutPanel Setup(Form form, string title, int width, int height, out Button ok_button)
        {
            form.Text = title;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ClientSize = new Size(width, height);

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(4) };
            var cancel_button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok_button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel_button);
            buttons.Controls.Add(ok_button);

            // The grid is added first so that the button row docks to the bottom before it fills.
            form.Controls.Add(table);
            form.Controls.Add(buttons);
            form.AcceptButton = ok_button;
            form.CancelButton = cancel_button;
            return table;
        }

        /// <summary>
        /// Adds a row; a null caption lets the control span both columns.
        /// </summary>
        internal static T AddRow<T>(TableLayoutPanel table, string caption, T control, float height = 0) where T : Control
        {
            int row = table.RowCount++;
            table.RowStyles.Add(height > 0 ? new RowStyle(SizeType.Percent, height) : new RowStyle(SizeType.AutoSize));
            control.Dock = DockStyle.Fill;
            if (caption == null)
            {
                table.Controls.Add(control, 0, row);
                table.SetColumnSpan(control, 2);
            }
            else
            {
                table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Padding = new Padding(0, 4, 0, 0) }, 0, row);
                table.Controls.Add(control, 1, row);
            }
            return control;
        }
    }
}
