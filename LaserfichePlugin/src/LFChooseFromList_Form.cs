using System;
using System.Drawing;
using System.Windows.Forms;

namespace LaserfichePlugin
{
    /// <summary>
    /// Picks one name from a repository list (templates, volumes, tags, link types, list values).
    /// </summary>
    internal class LFChooseFromList_Form : Form
    {
        private readonly ListBox Items_ListBox;
        private readonly Button OK_Button;
        private readonly Button Cancel_Button;

        internal LFChooseFromList_Form(string title, string[] items)
        {
            Text = title;
            Name = "LFChooseFromList_Form";
            ClientSize = new Size(300, 320);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;

            Items_ListBox = new ListBox { Name = "Items_ListBox", Location = new Point(8, 8), Size = new Size(284, 264), IntegralHeight = false };
            Items_ListBox.Items.AddRange(items ?? new string[0]);
            Items_ListBox.SelectedIndexChanged += (s, e) => OK_Button.Enabled = Items_ListBox.SelectedIndex >= 0;
            Items_ListBox.DoubleClick += (s, e) => { if (OK_Button.Enabled) OK_Button.PerformClick(); };

            OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(136, 284), Enabled = false };
            Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(217, 284) };
            Controls.AddRange(new Control[] { Items_ListBox, OK_Button, Cancel_Button });
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
        }

        /// <summary>The chosen name; null when nothing is selected.</summary>
        internal string SelectedItem => Items_ListBox.SelectedItem as string;
    }
}
