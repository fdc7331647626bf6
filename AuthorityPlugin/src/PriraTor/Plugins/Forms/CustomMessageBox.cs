/*
 * Modal dialog that shows a message with up to four caller-named buttons and reports which one was
 * pressed. Show fills in the caption, text and button labels, hides unused buttons, resets the
 * stored choice and opens the form over an owner window. Each button handler records its
 * zero-based index and closes the form, and Show then returns that index.
 */
using System;
using System.Windows.Forms;
using PriraTor.Plugins.Common;

namespace PriraTor.Plugins.Forms
{
    partial class CustomMessageBox : BaseForm
    {
        internal CustomMessageBox()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
        }
        /// <summary>
        /// The owner is whatever Win32.GetForegroundWindow returns.
        /// </summary>
        internal int Show(string text, string caption, string[] buttons)
        {
            var hwnd = Win32.GetForegroundWindow();
            return Show(hwnd, text, caption, buttons);
        }
        /// <summary>
        /// Button labels beyond the fourth are ignored. Returns -1 when the dialog closes without a
        /// button press, for example from the title-bar close button.
        /// </summary>
        internal int Show(IntPtr parent_hwnd, string text, string caption, string[] buttons)
        {
            this.Text = caption;
            MessageText_Label.Text = text;

            //buttons
            if (buttons.Length > 0) { Custom1_Button.Text = buttons[0]; Custom1_Button.Visible = true; } else Custom1_Button.Visible = false;
            if (buttons.Length > 1) { Custom2_Button.Text = buttons[1]; Custom2_Button.Visible = true; } else Custom2_Button.Visible = false;
            if (buttons.Length > 2) { Custom3_Button.Text = buttons[2]; Custom3_Button.Visible = true; } else Custom3_Button.Visible = false;
            if (buttons.Length > 3) { Custom4_Button.Text = buttons[3]; Custom4_Button.Visible = true; } else Custom4_Button.Visible = false;

            // Reset on every call so a reused instance does not return the choice from an earlier
            // showing.
            _selectedIndex = -1;

            // NativeWindow.FromHandle returns null for a handle no NativeWindow in this process
            // wraps, such as another application's window. In that case the raw handle is wrapped
            // so it can still serve as the owner.
            var parent_window = NativeWindow.FromHandle(parent_hwnd) ?? (IWin32Window)new WindowWrapper(parent_hwnd);
            ShowDialog(parent_window);

            return _selectedIndex;
        }

        /// <summary>
        /// The index matches the label's position in the buttons array passed to Show.
        /// </summary>
        void Custom1_Button_Click(object sender, System.EventArgs e)
        {
            _selectedIndex = 0;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        void Custom2_Button_Click(object sender, System.EventArgs e)
        {
            _selectedIndex = 1;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        void Custom3_Button_Click(object sender, System.EventArgs e)
        {
            _selectedIndex = 2;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        void Custom4_Button_Click(object sender, System.EventArgs e)
        {
            _selectedIndex = 3;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private int _selectedIndex;

        /// <summary>
        /// Minimal IWin32Window that only carries a raw handle for ShowDialog.
        /// </summary>
        private class WindowWrapper : IWin32Window
        {
            public WindowWrapper(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; private set; }
        }

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
