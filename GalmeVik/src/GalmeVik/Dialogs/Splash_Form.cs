using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// The start-up splash: the application's name and version and the licence message, shown
    /// by SplashFormManager on its own thread until StartCloseTimer closes it.
    /// </summary>
    internal class Splash_Form : Form
    {
        private readonly Label Title_Label = new Label { AutoSize = true, Font = new Font(SystemFonts.DefaultFont.FontFamily, 16f, FontStyle.Bold) };
        private readonly Label Version_Label = new Label { AutoSize = true };
        private readonly Label License_Label = new Label { AutoSize = true, MaximumSize = new Size(400, 0) };
        private Timer _closeTimer;

        public Splash_Form()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(16);

            var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
            layout.Controls.Add(Title_Label);
            layout.Controls.Add(Version_Label);
            layout.Controls.Add(License_Label);
            Controls.Add(layout);
        }

        internal void SetupForm(string license_message)
        {
            Title_Label.Text = Application.ProductName;
            Version_Label.Text = "Version " + Application.ProductVersion;
            License_Label.Text = license_message ?? string.Empty;
            License_Label.Visible = !string.IsNullOrEmpty(license_message);
        }

        /// <summary>
        /// Closes the form after interval_ms; a second call restarts the wait.
        /// </summary>
        internal void StartCloseTimer(int interval_ms)
        {
            if (_closeTimer == null)
            {
                _closeTimer = new Timer();
                // A modal dialog shown meanwhile on the main thread disables the other open forms (under Mono this one too,
                // on its own thread), and a disabled form ignores Close.
                _closeTimer.Tick += (s, e) => { _closeTimer.Stop(); Enabled = true; Close(); };
            }
            _closeTimer.Stop();
            _closeTimer.Interval = Math.Max(1, interval_ms);
            _closeTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _closeTimer?.Dispose();
            base.Dispose(disposing);
        }
    }
}
