using System;
using System.Drawing;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks which pages to move (first page and count) and the page they move to. The values come
    /// back through the ref parameters on OK only; the source range never runs past the last page.
    /// </summary>
    public class Move_Form : OIForm
    {
        private readonly NumericUpDown Source_NumericUpDown;
        private readonly NumericUpDown Count_NumericUpDown;
        private readonly NumericUpDown Target_NumericUpDown;
        private readonly Label PageCount_Label;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;
        private int _pageCount = 1;

        public Move_Form()
        {
            Name = "Move_Form";
            Text = "Move Pages";
            Source_NumericUpDown = new NumericUpDown { Location = new Point(150, 12), Size = new Size(70, 20), Minimum = 1 };
            Count_NumericUpDown = new NumericUpDown { Location = new Point(150, 40), Size = new Size(70, 20), Minimum = 1 };
            Target_NumericUpDown = new NumericUpDown { Location = new Point(150, 68), Size = new Size(70, 20), Minimum = 1 };
            PageCount_Label = new Label { AutoSize = true, Location = new Point(12, 100) };
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(64, 124), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(145, 124), Size = new Size(75, 23) };
            Source_NumericUpDown.ValueChanged += (s, e) => LimitCount();

            ClientSize = new Size(232, 159);
            Controls.AddRange(new Control[] {
                new Label { Text = "Move from page:", AutoSize = true, Location = new Point(12, 15) }, Source_NumericUpDown,
                new Label { Text = "Number of pages:", AutoSize = true, Location = new Point(12, 43) }, Count_NumericUpDown,
                new Label { Text = "Move to page:", AutoSize = true, Location = new Point(12, 71) }, Target_NumericUpDown,
                PageCount_Label, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private void LimitCount()
        {
            Count_NumericUpDown.Maximum = Math.Max(1, _pageCount - (int) Source_NumericUpDown.Value + 1);
        }

        private static decimal Clamp(int value, decimal min, decimal max)
        {
            return Math.Min(max, Math.Max(min, value));
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, int page_count, int current_page, ref int first_source_page, ref int first_target_page, ref int pages_to_move)
        {
            _pageCount = Math.Max(1, page_count);
            Source_NumericUpDown.Maximum = _pageCount;
            Target_NumericUpDown.Maximum = _pageCount;
            Source_NumericUpDown.Value = Clamp(first_source_page > 0 ? first_source_page : current_page, 1, _pageCount);
            LimitCount();
            Count_NumericUpDown.Value = Clamp(pages_to_move, 1, Count_NumericUpDown.Maximum);
            Target_NumericUpDown.Value = Clamp(first_target_page > 0 ? first_target_page : current_page, 1, _pageCount);
            PageCount_Label.Text = string.Format("The document has {0} page(s)", page_count);

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                first_source_page = (int) Source_NumericUpDown.Value;
                pages_to_move = (int) Count_NumericUpDown.Value;
                first_target_page = (int) Target_NumericUpDown.Value;
            }
            return result;
        }
    }
}
