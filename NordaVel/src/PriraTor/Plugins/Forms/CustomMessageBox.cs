/*
 * Modal message box with up to four buttons labelled by the caller, which reports the button that
 * closed it. Show fills in the caption, text and buttons, resets the selection and blocks in
 * ShowDialog. Each click handler records its button's index before closing, and Show returns that
 * index once the dialog ends. Every call resets button visibility and the index, so the same
 * instance can be shown again.
 */
using System;
using PriraTor.Plugins.Common;
using System.Windows.Forms;

namespace PriraTor.Plugins.Forms {
    internal partial class CustomMessageBox : BaseForm {

        /// <summary>
        /// The click handlers write this and Show reads it after ShowDialog returns. It stays -1
        /// when the window closes without a button click.
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// Lets a bare window handle act as the dialog owner when no managed window wraps it.
        /// </summary>
        private class WindowWrapper : IWin32Window {
            public WindowWrapper(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; private set; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal CustomMessageBox() {
            InitializeComponent();
        }

        internal int Show(string text, string caption, string[] buttons) {
            // The owner is the handle that Win32.GetForegroundWindow gives at the moment of the
            // call.
            IntPtr hwnd = Win32.GetForegroundWindow();

            return Show(hwnd, text, caption, buttons);
        }

        /// <summary>
        /// Returns the zero-based index of the clicked button, or -1 if the dialog closed another
        /// way. Only the first four labels are used; buttons with no label are hidden.
        /// </summary>
        internal int Show(IntPtr parent_hwnd, string text, string caption, string[] buttons) {
            this.Text = caption;
            this.MessageText_Label.Text = text;

            // buttons must not be null. Each slot is made visible or hidden on every call, so no
            // label from an earlier showing remains. For example, {"Yes","No"} shows the first two
            // buttons and hides the last two.
            if (buttons.Length > 0) {
                this.Custom1_Button.Text = buttons[0];
                this.Custom1_Button.Visible = true;
            } else this.Custom1_Button.Visible = false;
            if (buttons.Length > 1) {
                this.Custom2_Button.Text = buttons[1];
                this.Custom2_Button.Visible = true;
            } else this.Custom2_Button.Visible = false;
            if (buttons.Length > 2) {
                this.Custom3_Button.Text = buttons[2];
                this.Custom3_Button.Visible = true;
            } else this.Custom3_Button.Visible = false;
            if (buttons.Length > 3) {
                this.Custom4_Button.Text = buttons[3];
                this.Custom4_Button.Visible = true;
            } else this.Custom4_Button.Visible = false;

            _selectedIndex = (-1);

            // FromHandle gives null for a handle with no NativeWindow in this process; the raw
            // handle is then the owner.
            base.ShowDialog(NativeWindow.FromHandle(parent_hwnd) ?? (IWin32Window)new WindowWrapper(parent_hwnd));
            return _selectedIndex;
        }

        private void Custom1_Button_Click(object sender, EventArgs e) {
            _selectedIndex = 0;
            // Setting DialogResult is what ends ShowDialog; Close is then called as well.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Custom2_Button_Click(object sender, EventArgs e) {
            _selectedIndex = 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Custom3_Button_Click(object sender, EventArgs e) {
            _selectedIndex = 2;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Custom4_Button_Click(object sender, EventArgs e) {
            _selectedIndex = 3;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
