using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Tells the user that no valid licence is installed, with the machine name a reseller needs
    /// to issue one. It only shows the message; the licence check that led here stays as it was.
    /// </summary>
    public class Nag_Form : OIForm
    {
        private readonly Label Message_Label;
        private readonly TextBox MachineName_TextBox;
        private readonly Button OK_Button;

        public Nag_Form()
        {
            Name = "Nag_Form";
            Message_Label = new Label { AutoSize = false, Location = new Point(12, 12), Size = new Size(400, 80), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            MachineName_TextBox = new TextBox { ReadOnly = true, Location = new Point(110, 100), Size = new Size(302, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            OK_Button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(337, 132), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            ClientSize = new Size(424, 167);
            Controls.AddRange(new Control[] { Message_Label, new Label { Text = "Machine name:", AutoSize = true, Location = new Point(12, 103) }, MachineName_TextBox, OK_Button });
            AcceptButton = OK_Button;
            CancelButton = OK_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = true;
        }

        public DialogResult ShowNagForm(AppContext context, IWin32Window owner, string message, string machine_name)
        {
            Text = ApplicationInstance.ApplicationInstanceName + " - License Required";
            Message_Label.Text = message ?? "";
            MachineName_TextBox.Text = machine_name ?? "";
            if (owner == null)
            {
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            }
            return ShowDialog(context, owner);
        }
    }
}
