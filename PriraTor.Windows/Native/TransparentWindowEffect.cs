using System;
using System.Windows.Forms;

namespace PriraTor.Windows.Native
{
    /// <summary>
    /// Fades a form while something else has the user's attention: <c>using (new TransparentWindowEffect(Handle)) { ... }</c>
    /// makes the form half see-through after a short delay (at once with a delay of 0), and dispose restores it. The
    /// delay runs on the form's message loop, so it passes while a modal dialog is shown; work that blocks the loop
    /// longer than the delay sees the effect only from the next message on.
    /// </summary>
    public sealed class TransparentWindowEffect : IDisposable
    {
        public const int DEFAULT_DELAY_MILLISECONDS = 250;

        public const double TRANSPARENT_OPACITY = 0.5;

        private readonly Form _form;
        private readonly double _originalOpacity;
        private Timer _timer;

        public TransparentWindowEffect(IntPtr window_handle, int delay_milliseconds = DEFAULT_DELAY_MILLISECONDS)
        {
            _form = Control.FromHandle(window_handle) as Form;
            if (_form == null)
            {
                return;
            }
            _originalOpacity = _form.Opacity;
            if (delay_milliseconds <= 0)
            {
                Apply();
                return;
            }
            _timer = new Timer { Interval = delay_milliseconds };
            _timer.Tick += (sender, e) =>
            {
                StopTimer();
                Apply();
            };
            _timer.Start();
        }

        private void Apply()
        {
            if (!_form.IsDisposed)
            {
                _form.Opacity = Math.Min(_originalOpacity, TRANSPARENT_OPACITY);
            }
        }

        private void StopTimer()
        {
            _timer?.Stop();
            _timer?.Dispose();
            _timer = null;
        }

        public void Dispose()
        {
            StopTimer();
            if (_form != null && !_form.IsDisposed)
            {
                _form.Opacity = _originalOpacity;
            }
        }
    }
}
