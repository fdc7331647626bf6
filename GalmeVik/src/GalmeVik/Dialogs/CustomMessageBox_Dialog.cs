using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// A message box with caller-defined buttons. The result is the index of the button pressed;
    /// closing the box (Esc or the close box) gives the cancel button's index, or -1 when there is none.
    /// </summary>
    public class CustomMessageBox_Dialog : Form
    {
        /// <summary>
        /// The same values as the connectors' CustomMessageBoxIcons (the Windows MB_ICON* values), so
        /// one casts to the other.
        /// </summary>
        public enum CustomMessageBoxIcons
        {
            Default = -1,
            Critical = 0x10,
            Question = 0x20,
            Exclamation = 0x30,
            Information = 0x40
        }

        public class CustomMessageBoxButton
        {
            public CustomMessageBoxButton(string caption, string tooltip, bool enabled = true)
            {
                Caption = caption;
                Tooltip = tooltip;
                Enabled = enabled;
            }

            public string Caption { get; set; }
            public string Tooltip { get; set; }
            public bool Enabled { get; set; }
        }

        private readonly PictureBox Icon_PictureBox;
        private readonly Label Prompt_Label;
        private readonly FlowLayoutPanel Buttons_FlowLayoutPanel;
        private readonly ToolTip Main_ToolTip;
        private int _result = -1;
        private int _cancelButton = -1;

        public CustomMessageBox_Dialog()
        {
            Icon_PictureBox = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage };
            Prompt_Label = new Label { Location = new Point(56, 12), AutoSize = true, MaximumSize = new Size(420, 0) };
            Buttons_FlowLayoutPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
            Main_ToolTip = new ToolTip();
            Controls.AddRange(new Control[] { Icon_PictureBox, Prompt_Label, Buttons_FlowLayoutPanel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Shows the prompt with the buttons (left to right in list order) and gives the index of the
        /// one pressed. default_button (-1 for none) takes the focus; cancel_button is the result of
        /// Esc or closing the box.
        /// </summary>
        public int ShowCustomMessageBoxDialog(AppContext context, IWin32Window owner, string prompt_text, IEnumerable<CustomMessageBoxButton> button_list,
            CustomMessageBoxIcons icon_image = CustomMessageBoxIcons.Default, int default_button = 0, int cancel_button = -1, string dialog_caption = "")
        {
            Text = string.IsNullOrEmpty(dialog_caption) ? ApplicationInstance.ApplicationName : dialog_caption;
            Prompt_Label.Text = prompt_text ?? "";
            Icon_PictureBox.Image = IconFor(icon_image)?.ToBitmap();
            _cancelButton = cancel_button;
            _result = cancel_button;

            var buttons = (button_list ?? Enumerable.Empty<CustomMessageBoxButton>()).ToList();
            Buttons_FlowLayoutPanel.Controls.Clear();
            var created = new List<Button>();
            for (int index = 0; index < buttons.Count; index++)
            {
                var definition = buttons[index];
                var button = new Button { Text = definition.Caption ?? "", Enabled = definition.Enabled, AutoSize = true, MinimumSize = new Size(75, 23), Tag = index };
                if (!string.IsNullOrEmpty(definition.Tooltip))
                {
                    Main_ToolTip.SetToolTip(button, definition.Tooltip);
                }
                button.Click += Button_Click;
                created.Add(button);
            }
            // The panel flows right to left, so the buttons are added last first to read left to right.
            for (int index = created.Count - 1; index >= 0; index--)
            {
                Buttons_FlowLayoutPanel.Controls.Add(created[index]);
            }

            int width = Math.Max(Prompt_Label.PreferredSize.Width + 80, created.Sum(b => b.PreferredSize.Width + 12) + 24);
            ClientSize = new Size(Math.Max(300, width), Math.Max(Prompt_Label.PreferredSize.Height, 32) + 24 + Buttons_FlowLayoutPanel.PreferredSize.Height);
            if (default_button >= 0 && default_button < created.Count)
            {
                AcceptButton = created[default_button];
                ActiveControl = created[default_button];
            }
            if (owner == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }

            ShowDialog(owner);
            return _result;
        }

        /// <summary>
        /// A box with up to three buttons (blank captions are left out); the result is the index of
        /// the button pressed among the three.
        /// </summary>
        public static int ShowBasic(AppContext context, IWin32Window owner, string prompt_text, string button1_caption, string button2_caption, string button3_caption,
            CustomMessageBoxIcons icon_image = CustomMessageBoxIcons.Default, int cancel_button = -1, string dialog_caption = "")
        {
            var captions = new[] { button1_caption, button2_caption, button3_caption };
            var buttons = captions.Select(c => new CustomMessageBoxButton(c ?? "", "", true)).ToList();
            using (var dialog = new CustomMessageBox_Dialog())
            {
                dialog.Load += (s, e) =>
                {
                    foreach (Button button in dialog.Buttons_FlowLayoutPanel.Controls)
                    {
                        button.Visible = !string.IsNullOrEmpty(button.Text);
                    }
                };
                return dialog.ShowCustomMessageBoxDialog(context, owner, prompt_text, buttons, icon_image, 0, cancel_button, dialog_caption);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _result = _cancelButton;
                Close();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            _result = (int)((Button)sender).Tag;
            Close();
        }

        private static Icon IconFor(CustomMessageBoxIcons icon_image)
        {
            switch (icon_image)
            {
                case CustomMessageBoxIcons.Critical:
                    return SystemIcons.Error;
                case CustomMessageBoxIcons.Question:
                    return SystemIcons.Question;
                case CustomMessageBoxIcons.Exclamation:
                    return SystemIcons.Exclamation;
                case CustomMessageBoxIcons.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}
