using System;
using System.Windows.Forms;

namespace PriraTor.Windows.Native
{
    /// <summary>
    /// Fades a form while it is in use: the form is made see-through on creation and restored on dispose, so that
    /// <c>using (new TransparentWindowEffect(Handle)) { ... }</c> shows a form is busy or behind a dialog.
    /// </summary>
    public sealed class TransparentWindowEffect : IDisposable
    {
        /// <summary>
        /// The default opacity, on the 0 (invisible) to 255 (opaque) scale of a layered window.
        /// </summary>
        public const int DEFAULT_ALPHA = 128;

        private readonly Form _form;
        private readonly double _original_opacity;

        public TransparentWindowEffect(IntPtr window_handle, int alpha = DEFAULT_ALPHA)
        {
            _form = Control.FromHandle(window_handle) as Form;
            if (_form != null)
            {
                _original_opacity = _form.Opacity;
                _form.Opacity = Math.Max(0, Math.Min(255, alpha)) / 255.0;
            }
        }

        public void Dispose()
        {
            if (_form != null && !_form.IsDisposed)
            {
                _form.Opacity = _original_opacity;
            }
        }
    }
}
