using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits how each page is split into parts: the heights of the rows and the widths of the
    /// columns, each as a percentage of the page, separated by commas. The part after the last
    /// split is the remainder, so each list must add up to less than 100. The lists come back only
    /// on OK.
    /// </summary>
    public class Split_Dialog : OIForm
    {
        private readonly TextBox RowSplits_TextBox;
        private readonly TextBox ColumnSplits_TextBox;

        public Split_Dialog()
        {
            var table = DialogLayout.Setup(this, "Split Pages", 380, 150, out Button ok_button);
            RowSplits_TextBox = DialogLayout.AddRow(table, "Row heights (%):", new TextBox());
            ColumnSplits_TextBox = DialogLayout.AddRow(table, "Column widths (%):", new TextBox());
            DialogLayout.AddRow(table, null, new Label { Text = "e.g. 50 splits a page in two halves; 25,25,25 in four quarters.", AutoSize = true });
            // OK closes the dialog only once its checks pass.
            ok_button.DialogResult = DialogResult.None;
            ok_button.Click += OK_Button_Click;
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, ref List<decimal> row_splits, ref List<decimal> column_splits)
        {
            RowSplits_TextBox.Text = string.Join(", ", row_splits.NonNull().Select(v => v.ToString(CultureInfo.CurrentCulture)));
            ColumnSplits_TextBox.Text = string.Join(", ", column_splits.NonNull().Select(v => v.ToString(CultureInfo.CurrentCulture)));

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                TryParseSplits(RowSplits_TextBox.Text, out row_splits);
                TryParseSplits(ColumnSplits_TextBox.Text, out column_splits);
            }
            return result;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (!TryParseSplits(RowSplits_TextBox.Text, out _) || !TryParseSplits(ColumnSplits_TextBox.Text, out _))
            {
                MessageBox.Show(this, "Enter percentages greater than 0, separated by commas, that add up to less than 100.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private static bool TryParseSplits(string text, out List<decimal> splits)
        {
            splits = new List<decimal>();
            foreach (var part in text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                if (!decimal.TryParse(part, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value) || value <= 0)
                    return false;
                splits.Add(value);
            }
            return splits.Sum() < 100;
        }
    }
}
