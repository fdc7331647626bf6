/*
 * Exposes a progress-reporting object to COM callers. When enabled at `Initialise`, it drives a
 * progress dialog through a `ProgressDialogManager`. Each update stores the caption, status,
 * position or maximum in fields first, then forwards it to the dialog if one exists, so the
 * properties return the last values even with no dialog. The expected order is `Initialise`,
 * `InitialiseProgress`, repeated `IncrementProgress`, then `CompleteProgress`. `CloseAndUnload` or
 * `Dispose` closes any dialog still open. The ref overloads log exceptions and return false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalmeVik.Dialogs;
using System.Xml.Serialization;
using ZenviVia;

namespace GalmeVik.Common
{
    [Guid("990BF6A1-4FEC-4EB0-9CB0-3BD044B66E7A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class ProgressableWrapper : ProgressableWrapperInterface, IProgressable, IDisposable
    {
        /// <summary>
        /// This is null before `InitialiseProgress`, when dialogs are turned off, and after
        /// `CompleteProgress` or `CloseAndUnload`. Every forward to the dialog checks for this.
        /// </summary>
        private ProgressDialogManager _dialogManager;

        private bool _showProgressDialog;
        private IntPtr _parentWindowHandle;
        private PriraTorSettings_Class _settingsFile;

        private string _dialogCaption;
        private string _statusCaption;
        private int _progressPosition;
        private int _progressIncrements;
        private bool _userCancelled;

        #region ProgressableWrapperInterface Members

        /// <summary>
        /// Must be called before `InitialiseProgress`, which reads these three values when it
        /// builds the dialog.
        /// </summary>
        public void Initialise(bool show_progress_dialog, IntPtr parent_window_handle, PriraTorSettings_Class settings_file)
        {
            _showProgressDialog = show_progress_dialog;
            _parentWindowHandle = parent_window_handle;
            _settingsFile = settings_file;
        }

        public IProgressable ProgressInterface
        {
            get { return this; }
        }

        #endregion

        #region IProgressable Members

        private IProgressDialog ProgressDialog
        {
            get { return _dialogManager; }
        }

        public void InitialiseProgress(string dialog_caption, bool automatically_close, string initial_status_caption, bool enable_cancel, int status_max)
        {
            // The short overload fills the extra dialog options with false and 0 and discards the
            // success flag.
            bool see_below = false;
            int close_delay = 0;
            bool show_close_checkbox = false;
            InitialiseProgress(ref dialog_caption, ref automatically_close, ref initial_status_caption, ref enable_cancel, ref status_max, ref see_below, ref close_delay, ref show_close_checkbox);
        }

        public bool InitialiseProgress(ref string dialog_caption, ref bool automatically_close, ref string initial_status_caption, ref bool enable_cancel, ref int status_max, ref bool be_pessimistic, ref int close_delay, ref bool show_close_checkbox)
        {
            try
            {
                // Any dialog left from an earlier run is closed first, so at most one dialog is
                // held.
                CloseAndUnload();

                _dialogCaption = dialog_caption;
                _statusCaption = initial_status_caption;
                _progressIncrements = status_max;
                _progressPosition = 0;

                if (_showProgressDialog)
                {
                    Progress_Dialog progressDialog_Form = new Progress_Dialog();

                    // `ToInt32` throws `OverflowException` for a handle outside the Int32 range.
                    // The catch below turns that into a false return.
                    progressDialog_Form.Initialise(ref _settingsFile, _parentWindowHandle.ToInt32(), dialog_caption, automatically_close,
                        initial_status_caption, enable_cancel, status_max, be_pessimistic, close_delay, show_close_checkbox, true);

                    _dialogManager = new ProgressDialogManager(progressDialog_Form, _parentWindowHandle.ToInt32());
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        public void IncrementProgress(string status_text, int progress_value, int status_max = 0)
        {
            // A maximum of 0 means "keep the current one". For example, `IncrementProgress("x",
            // 5)` while an open dialog has a maximum of 20 passes 20, read through
            // `ProgressIncrements`.
            if(status_max == 0)
            { 
                status_max = ProgressIncrements;
            }

            IncrementProgress(ref status_text, ref progress_value, ref status_max);
        }

        public bool IncrementProgress(ref string status_text, ref int progress_value, ref int status_max)
        {
            try
            {
                // The fields are updated before the dialog, so the values are kept even when no
                // dialog is shown.
                _statusCaption = status_text;
                _progressIncrements = status_max;
                _progressPosition = progress_value;

                if (ProgressDialog != null)
                {
                    // The maximum is set before the position so the new position is measured
                    // against the new maximum.
                    ProgressDialog.StatusMax = status_max;
                    ProgressDialog.UpdateStatus(status_text, progress_value);
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }

        }

        public void CompleteProgress(string status_caption)
        {
            // Reading `UserCancelled` here refreshes the cached flag from any open dialog before
            // completion.
            CompleteProgress(ref status_caption, UserCancelled);
        }

        public bool CompleteProgress(ref string status_caption, bool user_cancelled)
        {
            try
            {
                _statusCaption = status_caption;

                if (ProgressDialog != null)
                {
                    ProgressDialog.Complete(status_caption);
                    // The cancel flag is captured before the form closes and the manager is
                    // cleared, so `UserCancelled` still reports it afterwards.
                    _userCancelled = ProgressDialog.UserCancelled;
                    ProgressDialog.CloseForm();
                    // Clearing the manager sends later calls down the field-only path and stops
                    // `CloseAndUnload` from closing the form again.
                    _dialogManager = null;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        public bool UserCancelled
        {
            get
            {
                // While a dialog is open, the live flag is copied into the field. Afterwards the
                // last copied value is returned.
                if (ProgressDialog != null)
                {
                    _userCancelled = ProgressDialog.UserCancelled;
                }

                return _userCancelled;
            }
        }

        public string DialogCaption
        {
            get { return _dialogCaption; }
            set { _dialogCaption = value; if (ProgressDialog != null) { ProgressDialog.SetCaption(value); } }
        }

        public string StatusMessage
        {
            get { return _statusCaption; }
            // Changing the status text redraws it at the current stored position.
            set { _statusCaption = value; if (ProgressDialog != null) { ProgressDialog.UpdateStatus(_statusCaption, _progressPosition); } }
        }

        public int ProgressIncrements
        {
            get
            {
                // The getter refreshes the stored maximum from an open dialog, so it reflects any
                // change the dialog made.
                if (ProgressDialog != null)
                {
                    _progressIncrements = ProgressDialog.StatusMax;
                }

                return _progressIncrements;
            }
            set { _progressIncrements = value; if (ProgressDialog != null) { ProgressDialog.StatusMax = _progressIncrements; } }
        }

        public int ProgressPosition
        {
            get { return _progressPosition; }
            set { _progressPosition = value; if (ProgressDialog != null) { ProgressDialog.UpdateStatusValue(value); } }
        }

        #endregion

        #region IPriraTorProgressBar Members

        public void CloseAndUnload()
        {
            try
            {
                // The form is closed only when it is still open; the manager is cleared either
                // way. Errors are logged quietly so Dispose never throws from here.
                if (_dialogManager != null && !_dialogManager.IsClosed)
                {
                    MireTo.DebugMessage("Unloading Progress_Dialog", CydaRix.MessageSeverity.InfoDetail);

                    _dialogManager.CloseForm();
                }
                _dialogManager = null;
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// No disposed flag is kept, so repeated calls only repeat a close that finds no manager.
        /// </summary>
        public void Dispose()
        {
            CloseAndUnload();
        }

        #endregion
    }
}
