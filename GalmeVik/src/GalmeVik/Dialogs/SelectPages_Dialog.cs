using System;
using System.Drawing;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks for a page range (or one page) of the current document for the action named in
    /// select_type, e.g. "Delete". The range comes back through the ref values on OK only.
    /// </summary>
    public class SelectPages_Dialog : OIForm
    {
        private readonly Label From_Label;
        private readonly NumericUpDown From_NumericUpDown;
        private readonly Label To_Label;
        private readonly NumericUpDown To_NumericUpDown;
        private readonly Label PageCount_Label;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        public SelectPages_Dialog()
        {
            Name = "SelectPages_Dialog";
            From_Label = new Label { Text = "From page:", AutoSize = true, Location = new Point(12, 15) };
            From_NumericUpDown = new NumericUpDown { Location = new Point(90, 12), Size = new Size(70, 20), Minimum = 1 };
            To_Label = new Label { Text = "To page:", AutoSize = true, Location = new Point(180, 15) };
            To_NumericUpDown = new NumericUpDown { Location = new Point(240, 12), Size = new Size(70, 20), Minimum = 1 };
            PageCount_Label = new Label { AutoSize = true, Location = new Point(12, 45) };
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(154, 72), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 72), Size = new Size(75, 23) };

            From_NumericUpDown.ValueChanged += (s, e) => { if (To_NumericUpDown.Value < From_NumericUpDown.Value) To_NumericUpDown.Value = From_NumericUpDown.Value; };
            To_NumericUpDown.ValueChanged += (s, e) => { if (From_NumericUpDown.Value > To_NumericUpDown.Value) From_NumericUpDown.Value = To_NumericUpDown.Value; };

            ClientSize = new Size(322, 107);
            Controls.AddRange(new Control[] { From_Label, From_NumericUpDown, To_Label, To_NumericUpDown, PageCount_Label, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, string select_type, ref int first_page, ref int last_page, int document_page_count, bool single_page_only)
        {
            var page_count = Math.Max(1, document_page_count);
            Text = string.IsNullOrEmpty(select_type) ? "Select Pages" : select_type + " Pages";
            From_NumericUpDown.Maximum = page_count;
            To_NumericUpDown.Maximum = page_count;
            From_NumericUpDown.Value = Math.Min(page_count, Math.Max(1, first_page));
            To_NumericUpDown.Value = Math.Min(page_count, Math.Max((int) From_NumericUpDown.Value, last_page));
            PageCount_Label.Text = string.Format("The document has {0} page(s)", document_page_count);
            if (single_page_only)
            {
                // One page only: the "to" page follows the "from" page.
                From_Label.Text = "Page:";
                To_Label.Visible = false;
                To_NumericUpDown.Visible = false;
                From_NumericUpDown.ValueChanged += (s, e) => To_NumericUpDown.Value = From_NumericUpDown.Value;
                To_NumericUpDown.Value = From_NumericUpDown.Value;
            }

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                first_page = (int) From_NumericUpDown.Value;
                last_page = (int) To_NumericUpDown.Value;
            }
            return result;
        }
    }
}
