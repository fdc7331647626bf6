/*
 * Builds a fixed-size modal dialog in code: three radio buttons that pick the file order, a check
 * box for separator pages, and OK and Cancel buttons. The ShowDialog overload sets the radio
 * buttons and the check box from the ref values, then shows the form through the base ShowDialog.
 * When OK is pressed, it maps the checked radio button back to a CombineFileOrders value. The
 * separator flag is read back only if its check box was shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Asks in which order several selected files are combined into one document, and whether
    /// separator pages go between them. The choices come back through the ref values on OK only.
    /// </summary>
    public class CombineFileOrder_Dialog : OIForm
    {
        /// <summary>
        /// The three radio buttons share one group box, so WinForms lets only one of them be
        /// checked at a time.
        /// </summary>
        private readonly RadioButton Selected_RadioButton;
        private readonly RadioButton Name_RadioButton;
        private readonly RadioButton Date_RadioButton;
        private readonly CheckBox InsertSeparators_CheckBox;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        public CombineFileOrder_Dialog()
        {
            Name = "CombineFileOrder_Dialog";
            var order_group = new GroupBox { Text = "Combine the files in", Location = new Point(12, 12), Size = new Size(360, 96) };
            Selected_RadioButton = new RadioButton { Text = "The order they were selected", AutoSize = true, Location = new Point(12, 20) };
            Name_RadioButton = new RadioButton { Text = "File name order", AutoSize = true, Location = new Point(12, 44) };
            Date_RadioButton = new RadioButton { Text = "File date order", AutoSize = true, Location = new Point(12, 68) };
            order_group.Controls.AddRange(new Control[] { Selected_RadioButton, Name_RadioButton, Date_RadioButton });
            InsertSeparators_CheckBox = new CheckBox { Text = "Insert separator pages between the files", AutoSize = true, Location = new Point(12, 118) };
            // Because these buttons set DialogResult, clicking either one closes the modal form
            // with that result, and no click handlers are needed.
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 146), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 146), Size = new Size(75, 23) };

            ClientSize = new Size(384, 181);
            Controls.AddRange(new Control[] { order_group, InsertSeparators_CheckBox, OK_Button, Cancel_Button });
            // With these set, Enter presses OK and Esc presses Cancel.
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, string title, bool show_insert_separators_checkbox, ref bool insert_separators, ref CombineFileOrders combine_order)
        {
            Text = title ?? "";
            // If combine_order matches none of the three values, no button is checked. Confirming
            // without picking one then yields CombineInSelectedOrder through the fallback below.
            Selected_RadioButton.Checked = combine_order == CombineFileOrders.CombineInSelectedOrder;
            Name_RadioButton.Checked = combine_order == CombineFileOrders.CombineInNameOrder;
            Date_RadioButton.Checked = combine_order == CombineFileOrders.CombineInDateOrder;
            InsertSeparators_CheckBox.Visible = show_insert_separators_checkbox;
            InsertSeparators_CheckBox.Checked = insert_separators;

            var result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                // Name is tested first and Date second, so selected order is the fallback when
                // neither of those is checked.
                combine_order = Name_RadioButton.Checked ? CombineFileOrders.CombineInNameOrder
                              : Date_RadioButton.Checked ? CombineFileOrders.CombineInDateOrder
                              : CombineFileOrders.CombineInSelectedOrder;
                // While the box is hidden, insert_separators keeps the caller's value even on OK.
                if (show_insert_separators_checkbox)
                {
                    insert_separators = InsertSeparators_CheckBox.Checked;
                }
            }
            return result;
        }
    }
}
