using System.Drawing;
using System.Windows.Forms;

namespace ActBySage
{
    /// <summary>
    /// Picks a static value for the AttachmentTab upload field: the tabs a document can be attached to,
    /// as the output form's AttachToTab_Combo offers them.
    /// </summary>
    public class StaticFieldBrowser_Form : Form
    {
        internal ListBox Values_List = new ListBox { Location = new Point(12, 12), Size = new Size(180, 56) };
        internal Button OK_Button = new Button { Text = "OK", Location = new Point(36, 76), DialogResult = DialogResult.OK };
        internal Button Cancel_Button = new Button { Text = "Cancel", Location = new Point(117, 76), DialogResult = DialogResult.Cancel };

        public StaticFieldBrowser_Form()
        {
            Text = "Attachment Tab";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(204, 112);
            Values_List.Items.AddRange(new object[] { "History", "Document" });
            Values_List.SelectedIndex = 0;
            Controls.AddRange(new Control[] { Values_List, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }

        public string GetSelectedItem => Values_List.SelectedItem?.ToString() ?? "";
    }
}
