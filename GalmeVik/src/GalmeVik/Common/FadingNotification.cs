/*
 * Show and ShowDialog both go through Create, which builds the form and records the owner's screen
 * rectangle before the form is shown. OnShown centres the form on that rectangle and starts the
 * timer. Each tick lowers Opacity by a fixed step until the next step would reach zero, and then
 * closes the form. Closing stops the timer. A modeless notification then disposes itself, while
 * ShowDialog's using block disposes a modal one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// A short message in a small borderless window over the owner, which fades out by itself
    /// over fade_duration milliseconds, a step every animation_interval milliseconds. Show leaves
    /// the caller running; ShowDialog waits until the message has gone. The error theme shows it
    /// in red.
    /// </summary>
    internal class FadingNotification : Form
    {
        private const int DEFAULT_FADE_DURATION = 2000;

        private readonly Timer _timer;
        private readonly double _step;

        private FadingNotification(string text, int fade_duration, int animation_interval, bool use_error_theme)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(16);
            BackColor = use_error_theme ? Color.Firebrick : SystemColors.Info;

            var label = new Label
            {
                AutoSize = true,
                MaximumSize = new Size(480, 0),
                Text = text ?? string.Empty,
                ForeColor = use_error_theme ? Color.White : SystemColors.InfoText,
                Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 10f),
            };
            // The label fills most of the window, so it needs its own click handler for a click
            // anywhere to close the message early.
            label.Click += (s, e) => Close();
            Controls.Add(label);
            Click += (s, e) => Close();

            // A Windows Forms Timer rejects an Interval below 1, so the interval is raised to at
            // least 1.
            animation_interval = Math.Max(1, animation_interval);
            // The fraction of opacity removed per tick. For example, 50 ms over 2000 ms gives
            // 0.025, so the fade takes 40 ticks. A duration of zero or less gives 1.0, which
            // closes the form on the first tick.
            _step = fade_duration > 0 ? (double)animation_interval / fade_duration : 1.0;
            _timer = new Timer { Interval = animation_interval };
            _timer.Tick += Timer_Tick;
        }

        public static void Show(string notification_text, IWin32Window owner, int? fade_duration = null, int animation_interval = 50, bool use_error_theme = false)
        {
            var notification = Create(notification_text, owner, fade_duration, animation_interval, use_error_theme);
            notification.Show(owner);
        }

        public static void ShowDialog(string notification_text, IWin32Window owner, int? fade_duration = null, int animation_interval = 50, bool use_error_theme = false)
        {
            using (var notification = Create(notification_text, owner, fade_duration, animation_interval, use_error_theme))
            {
                notification.ShowDialog(owner);
            }
        }

        private static FadingNotification Create(string text, IWin32Window owner, int? fade_duration, int animation_interval, bool use_error_theme)
        {
            var notification = new FadingNotification(text, fade_duration ?? DEFAULT_FADE_DURATION, animation_interval, use_error_theme);
            // Taken here because OnShown needs the bounds to place the form.
            notification._ownerBounds = OwnerBounds(owner);
            return notification;
        }

        private Rectangle _ownerBounds;

        private static Rectangle OwnerBounds(IWin32Window owner)
        {
            // The owner may be a bare window wrapper rather than a Control, so the control is
            // looked up by its handle. Without one, the form is centred on the primary screen's
            // working area.
            var control = owner as Control ?? (owner != null && owner.Handle != IntPtr.Zero ? Control.FromHandle(owner.Handle) : null);
            if (control != null)
                return control.RectangleToScreen(control.ClientRectangle);
            return Screen.PrimaryScreen.WorkingArea;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This runs after auto-sizing, so Width and Height are final. For example, an owner at
            // left 100 and 800 wide with a form 300 wide gives left 350.
            Location = new Point(_ownerBounds.Left + (_ownerBounds.Width - Width) / 2, _ownerBounds.Top + (_ownerBounds.Height - Height) / 2);
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The step is tested before it is applied, so the form closes instead of staying open
            // while fully transparent.
            if (Opacity - _step <= 0)
            {
                _timer.Stop();
                Close();
            }
            else
            {
                Opacity -= _step;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            base.OnFormClosed(e);
            // Dispose is deferred with BeginInvoke until the close has finished. Modal forms are
            // skipped here because ShowDialog disposes them.
            if (!Modal)
                BeginInvoke((Action)Dispose);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
