using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// A prompt with one text box and OK / Cancel. The string form returns the text entered, or an
    /// empty string when cancelled; the ref form passes the value in as the default and back out
    /// only when OK is pressed.
    /// </summary>
    public class InputBox_Dialog : Form
    {
        private readonly Label Prompt_Label;
        private readonly TextBox Value_TextBox;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        public InputBox_Dialog()
        {
            Prompt_Label = new Label { AutoSize = false, Location = new Point(12, 9), Size = new Size(360, 48), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            Value_TextBox = new TextBox { Location = new Point(12, 64), Size = new Size(360, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 96), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 96), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            ClientSize = new Size(384, 131);
            Controls.AddRange(new Control[] { Prompt_Label, Value_TextBox, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public static string InputBox(string prompt, string title, IWin32Window owner = null)
        {
            string value = "";
            return InputBox(prompt, title, ref value, owner) == DialogResult.OK ? value : "";
        }

        public static DialogResult InputBox(string prompt, string title, ref string value, IWin32Window owner = null)
        {
            using (var dialog = new InputBox_Dialog())
            {
                dialog.Text = title ?? "";
                dialog.Prompt_Label.Text = prompt ?? "";
                dialog.Value_TextBox.Text = value ?? "";
                dialog.Value_TextBox.SelectAll();
                if (owner == null)
                {
                    dialog.StartPosition = FormStartPosition.CenterScreen;
                }
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    value = dialog.Value_TextBox.Text;
                }
                return result;
            }
        }
    }
}
