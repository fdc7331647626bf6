/*
 * Base dialog form that applies its styling once, restores its saved position and size from the
 * config file reached through an AppContext, and wraps a modal ShowDialog call in optional
 * pre-show and post-show callbacks. Settings are saved again on closing. When a test processor is
 * present, modal instances are pushed onto its OpenForms stack when shown and popped when closed.
 * The form also keeps reference counts for suspended drawing per control and for the wait cursor,
 * with IDisposable helpers for using-blocks, and maps Ctrl+Alt+D and Ctrl+Alt+L to enabling
 * loggers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using PriraTor.Windows.WinForms.Controls;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public class OIForm : Form
    {
        /// <summary>
        /// Last message a window receives as its non-client area is destroyed, used here to reset
        /// the taskbar icon during teardown.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// Starts as Cancel, so _showDialog returns Cancel when the pre-show callback refuses or
        /// throws and the dialog never opens.
        /// </summary>
        protected DialogResult _dialogResult = DialogResult.Cancel;
        protected AppContext _context;
        protected IWin32Window _owner;

        private ResourceLoader _resourceLoader;

        /// <summary>
        /// Guards against styling twice, since both OnLoad and _showDialog call SetupPriraTorForm.
        /// </summary>
        private bool _priratorPropertiesApplied = false;

        private Cursor _previousCursor = null;

        /// <summary>
        /// Holds the number of unmatched SuspendDrawing calls for each control; only the first call
        /// suspends a control, and only the call that brings its count to zero resumes it.
        /// </summary>
        private Dictionary<Control, int> _suspendedControls = new Dictionary<Control, int>();

        /// <summary>
        /// Nesting depth of wait-cursor requests; zero means the stored cursor has been restored.
        /// </summary>
        public int WaitCursorRequests { get; private set; }

        internal FormStartPositions FormStartPosition { get; set; }

        public OIForm()
        {
            AutoScaleMode = AutoScaleMode.Dpi;
            ShowInTaskbar = false;
        }

        protected override void WndProc(ref Message m)
        {
            // The taskbar icon is reset before base processing of this message.
            if (m.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref m);
        }

        private void SetupPriraTorForm()
        {
            if (!_priratorPropertiesApplied)
            {
                // Reading ResourceLoader here creates the loader on first use.
                FormUtil.SetupPriraTorForm(this, ResourceLoader);
                _priratorPropertiesApplied = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            SetupPriraTorForm();
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);

                // Only modal forms are pushed, which matches the Modal check before the pop in
                // OnFormClosing.
                if (Modal)
                {
                    // The comparison with false is false both when TestProcessor is null and when
                    // it is halted, so testing continues only with a processor that is present and
                    // not halted.
                    if (ApplicationInstance.TestProcessor?.Halted == false)
                    {
                        ApplicationInstance.TestProcessor.OpenForms.Push(this);
                        ApplicationInstance.TestProcessor.ContinueTesting();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                // _context is assigned in _showDialog; if the form was shown another way it is
                // null, and the exception from this call is logged rather than stopping the close.
                FormUtil.SaveFormSettings(this, _context.ConfigFile, null);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            try
            {
                if (Modal)
                {
                    // Pops only when this form is on top of the stack, so a form closing out of
                    // order leaves the stack as it is.
                    if (ApplicationInstance.TestProcessor?.OpenForms.Count > 0 && this == ApplicationInstance.TestProcessor.OpenForms.Peek())
                    {
                        ApplicationInstance.TestProcessor.OpenForms.Pop();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // The base call comes after both try blocks, so FormClosing handlers still run when
            // saving or popping fails.
            base.OnFormClosing(e);
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, Func<bool> pre_show_event = null, Func<bool> post_show_event = null)
        {
            _owner = owner;
            // The lambda defers base.ShowDialog so _showDialog can set the context, style and
            // position the form, and run the pre-show check first.
            return _showDialog(context, () => base.ShowDialog(owner), pre_show_event, post_show_event);
        }

        private DialogResult _showDialog(AppContext context, Func<DialogResult> show_dialog_method, Func<bool> pre_show_event = null, Func<bool> post_show_event = null)
        {
            try
            {
                // Must be set before SetupPriraTorForm and positioning, which read the config file
                // through the context.
                _context = context;

                SetupPriraTorForm();
                // OwnerHandle is IntPtr.Zero when no owner was given.
                FormUtil.PositionFormFromSettings(_context.ConfigFile, this, OwnerHandle, FormStartPosition, null);

                // A null callback means show unconditionally; otherwise it must return true. If it
                // returns false, _dialogResult keeps its earlier value, which is Cancel on a first
                // show.
                if (pre_show_event == null || RunPreShowMethod(pre_show_event))
                {
                    _dialogResult = show_dialog_method();
                }

                // The post-show callback runs even when the dialog was skipped, and its return
                // value is ignored.
                if (post_show_event != null)
                {
                    RunPostShowMethod(post_show_event);
                }

                return _dialogResult;
            }
            catch (Exception ex)
            {
                // A failure anywhere in setup or showing yields Cancel.
                MireTo.DebugError(ex);
                return DialogResult.Cancel;
            }
        }

        private bool RunPreShowMethod(Func<bool> pre_show_method)
        {
            try
            {
                // A throwing callback counts as false, so the dialog is not shown.
                return pre_show_method();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        private bool RunPostShowMethod(Func<bool> post_show_method)
        {
            try
            {
                return post_show_method();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal ResourceLoader ResourceLoader
        {
            get { return _resourceLoader ?? (_resourceLoader = new ResourceLoader()); }
        }

        [Browsable(false)]
        public UserSettings UserSettings
        {
            get { return _context.Settings.UserSettings; }
        }

        [Browsable(false)]
        public IntPtr OwnerHandle => _owner?.Handle ?? IntPtr.Zero;

        #region Suspend / Resume drawing

        public void SuspendDrawing(Control control = null)
        {
            if (control == null)
            {
                control = this;
            }

            // Example: two SuspendDrawing(panel) calls give a count of 2 with one real suspend;
            // the first ResumeDrawing(panel) lowers it to 1, and the second lowers it to 0,
            // removes the entry and resumes drawing.
            if (_suspendedControls.ContainsKey(control))
            {
                _suspendedControls[control] += 1;
            }
            else
            {
                _suspendedControls.Add(control, 1);
                control.SuspendDrawing();
            }
        }

        public void ResumeDrawing(Control control = null)
        {
            if (control == null)
            {
                control = this;
            }

            // A resume for a control that has no entry here does nothing.
            if (_suspendedControls.ContainsKey(control))
            {
                _suspendedControls[control] -= 1;

                if (_suspendedControls[control] <= 0)
                {
                    _suspendedControls.Remove(control);
                    control.ResumeDrawing();
                }
            }
        }

        public class SuspendDrawingContext : IDisposable
        {
            private Control _target;
            private OIForm _form;
            private bool _isDisposed;

            public SuspendDrawingContext(OIForm form, Control target = null)
            {
                try
                {
                    // A null target throws even though the parameter defaults to null; the catch
                    // logs it, and since _form is then never set, Dispose resumes nothing.
                    _target = target ?? throw new ArgumentNullException(nameof(target));
                    _form = form ?? throw new ArgumentNullException(nameof(form));

                    form.SuspendDrawing(target);
                }
                catch (Exception e)
                {
                    MireTo.DebugError(e);
                }
            }

            protected virtual void Dispose(bool disposing)
            {
                // This flag makes repeated Dispose calls resume drawing only once.
                if (!_isDisposed)
                {
                    if (disposing)
                    {
                        try
                        {
                            // Errors while resuming are swallowed so that leaving a using block
                            // does not throw.
                            _form?.ResumeDrawing(_target);
                        }
                        catch { }
                    }

                    _isDisposed = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
            }
        }

        #endregion Suspend / Resume drawing

        #region Wait Cursor

        public void RequestWaitCursor()
        {
            if (WaitCursorRequests == 0)
            {
                // Only the first request stores the cursor that the final release restores.
                _previousCursor = this.Cursor;

                this.Cursor = Cursors.WaitCursor;
            }

            this.UseWaitCursor = true;
            WaitCursorRequests++;
        }

        public void ReleaseWaitCursor()
        {
            if (WaitCursorRequests > 0)
            {
                // Clamping at zero stops an unmatched release from making the count negative.
                WaitCursorRequests--;
            }

            // Example: two requests followed by two releases move the count 2, 1, 0, and the
            // cursor is restored only at 0.
            if (WaitCursorRequests == 0)
            {
                this.UseWaitCursor = false;
                this.Cursor = _previousCursor;
                _previousCursor = null;
            }
        }

        public class ShowWaitCursor : IDisposable
        {
            private bool _isDisposed;

            private OIForm Form { get; set; }

            public ShowWaitCursor(OIForm form)
            {
                try
                {
                    // Form is assigned before the request, so Dispose still calls
                    // ReleaseWaitCursor even if RequestWaitCursor throws.
                    Form = form;

                    form.RequestWaitCursor();
                }
                catch (Exception e)
                {
                    MireTo.DebugError(e);
                }
            }

            protected virtual void Dispose(bool disposing)
            {
                if (!_isDisposed)
                {
                    if (disposing)
                    {
                        try
                        {
                            Form?.ReleaseWaitCursor();
                        }
                        catch { }
                    }

                    _isDisposed = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
            }
        }

        #endregion Wait Cursor

        /// <summary>
        /// Overrides the ProcessCmdKey function to enable global key combinations
        /// that enable screen and file logging.
        /// </summary>
        /// <param name="msg">Message received.</param>
        /// <param name="keyData">Keys associated with key press.</param>
        /// <returns>True if key has been processed, false if it still needs to be processed.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            const Keys KEY_COMBINATION = Keys.Control | Keys.Alt;

            // Both Control and Alt must be held for the logger shortcuts to be checked.
            if ((keyData & KEY_COMBINATION) == KEY_COMBINATION)
            {
                // The match is exact, so adding Shift or another modifier sends the key on to
                // base.
                if (keyData == (KEY_COMBINATION | Keys.D))
                {
                    MireTo.Instance.SetLoggerEnabled("Screen", true);

                    return true;
                }
                else if (keyData == (KEY_COMBINATION | Keys.L))
                {
                    // Ctrl+Alt+L enables file logging together with screen logging.
                    MireTo.Instance.SetLoggerEnabled("File", true);
                    MireTo.Instance.SetLoggerEnabled("Screen", true);

                    return true;
                }
            }

            // Every other key goes through normal command-key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
