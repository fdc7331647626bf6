/*
 * Shows a modeless progress window over a parent window handle, driven by callers setting values
 * on the UI thread. ShowDialog sets the caption, maximum and cancel visibility, then shows the
 * form owned by the handle. The page, caption, maximum, progress and FormVisible setters each call
 * UpdateProgress, which clamps the value into the bar and applies visibility. Once the form is
 * shown, a background worker polls the shared progress fields about every 10 ms and reports them
 * back to the UI thread. The form closes with OK when the polled percent reaches 100, or when
 * Complete is called. Initialise supplies the settings and owner handle that Shown and FormClosing
 * read.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ZenviVia;
using GalmeVik.Common;
using CydaRix;

namespace GalmeVik.Dialogs
{
    public partial class Status_Dialog : Form, IStatusDialog
    {
        PriraTorSettings_Class _settingsFile;
        /// <summary>
        /// Starts at 1 so CalculateProgress does not divide by zero before ShowDialog sets the
        /// maximum.
        /// </summary>
        private int _statusMax = 1;
        /// <summary>
        /// Kept as an int and turned into an IntPtr when the form is shown and positioned.
        /// </summary>
        private int _parentFormHwnd;
        private int _statusValue;
        private int _pageStart = 1;
        private int _pageEnd = 1;
        private bool _showCancel;
        private string _dialogCaption = "";
        /// <summary>
        /// Every UpdateProgress call copies this flag into Visible, so it decides whether the form
        /// shows at all.
        /// </summary>
        private bool _isVisible;

        //=============================================================
        // Constructor
        //=============================================================
        public Status_Dialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the reference is stored; the settings are read on Shown and written on FormClosing.
        /// </summary>
        internal void Initialise(ref PriraTorSettings_Class settings_file, int parent_hwnd)
        {
            _parentFormHwnd = parent_hwnd;
            _settingsFile = settings_file;
        }

        private void StatusDisplay_Form_Load(object sender, EventArgs e)
        {
            FormUtil.SetupPriraTorForm(this, null);
        }

        private void StatusDisplay_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormUtil.SaveFormSettings(this, _settingsFile);
        }

        private void StatusDisplay_Form_Shown(object sender, EventArgs e)
        {
            // Positioning runs after the form is shown, and only then does polling begin.
            FormUtil.PositionFormFromSettings(_settingsFile, this, _parentFormHwnd, FormStartPositions.CenterScreen, "", true);
            // Both flags must be set before RunWorkerAsync, because ReportProgress and CancelAsync
            // throw when the matching flag is false.
            Progress_BackgroundWorker.WorkerReportsProgress = true;
            Progress_BackgroundWorker.WorkerSupportsCancellation = true;
            this.Progress_BackgroundWorker.RunWorkerAsync();
        }

        private void Progress_BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                int loop_percent = 0;

                // The loop stops once the percent reaches 100 or a cancel is requested, for
                // example by Complete.
                while (loop_percent < 100 && !Progress_BackgroundWorker.CancellationPending)
                {
                    loop_percent = CalculateProgress();
                    Progress_BackgroundWorker.ReportProgress(loop_percent);
                    // Sleeping keeps the poll at roughly a hundred reports per second.
                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Marking the run as cancelled still raises RunWorkerCompleted, which closes the
                // form.
                e.Cancel = true;
            }
        }

        private int CalculateProgress()
        {
            // Integer percent, for example a value of 30 with a maximum of 120 gives 3000 / 120 =
            // 25. A zero maximum returns 1, so the loop cannot reach 100 and keeps polling until
            // it is cancelled.
            if (_statusMax != 0)
                return ((_statusValue * 100) / _statusMax);

            MireTo.DebugMessage("Status Maximum cannot be zero", MessageSeverity.ErrorSevere);
            return 1;
        }

        private void Progress_BackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Closing here also raises FormClosing, which saves the form settings.
        /// </summary>
        private void Progress_BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            MireTo.DebugMessage("Background worker run completed", MessageSeverity.InfoDetail);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Update the form with the new status - used on the UI thread, not the background thread
        /// </summary>
        private void UpdateControls()
        {
            Progress_ProgressBar.Maximum = _statusMax;
            // Clamps the value into the bar's range: with a maximum of 100, a value of 150 shows
            // as 100 and -5 shows as the minimum.
            Progress_ProgressBar.Value = Math.Max(Progress_ProgressBar.Minimum, Math.Min(_statusValue, Progress_ProgressBar.Maximum));
            this.Update();
            this.BringToFront();
        }

        /// <summary>
        /// Set the maximum value for the status
        /// </summary>
        public int StatusMax
        {
            get { return _statusMax; }
            set
            {
                _statusMax = value;
                UpdateProgress(_statusValue);
            }
        }

        public string DialogCaption
        {
            // Returns the form text, which UpdateProgress sets from _dialogCaption, so an empty
            // caption reads back as a single space.
            get { return this.Text; }
            set 
            {
                _dialogCaption = value;
                UpdateProgress(_statusValue); 
            }
        }

        /// <summary>
        /// Update the progress value on the dialog
        /// </summary>
        public int ProgressValue
        {
            get { return _statusValue; }
            set
            {
                _statusValue = value;
                UpdateProgress(_statusValue);
            }
        }

        public int PageStart
        {
            get { return _pageStart; }
            set 
            {
                _pageStart = value;
                UpdateProgress(_statusValue); 
            }
        }

        public int PageEnd
        {
            get { return _pageEnd; }
            set 
            { 
                _pageEnd = value;
                UpdateProgress(_statusValue); 
            }
        }

        /// <summary>
        /// Finish the status display
        /// </summary>
        public void Complete()
        {
            // Fills the bar at once instead of waiting for the next poll.
            Progress_ProgressBar.Value = Progress_ProgressBar.Maximum;
            if (Progress_BackgroundWorker.IsBusy)
                Progress_BackgroundWorker.CancelAsync();
            // Gives the worker a short pause to see the cancel before the form closes.
            Thread.Sleep(100);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Show the form
        /// </summary>
        /// <param name="status_caption">Caption of the status dialog</param>
        /// <param name="status_max">Maximum of progress bar</param>
        /// <param name="allow_cancel">Visibility of cancel button</param>
        public void ShowDialog(string status_caption, int status_max, bool allow_cancel)
        {
            this.Text = status_caption;
            // An empty caption is replaced with a single space.
            if (this.Text == "")
                this.Text = " ";
            _statusMax = status_max;
            _showCancel = allow_cancel;
            _dialogCaption = status_caption;
            _isVisible = true;

            IntPtr hwnd = new IntPtr(_parentFormHwnd);
            this.Show(NativeWindow.FromHandle(hwnd));
            // Resets the shown value to 0 and applies the cancel, page label and visibility state
            // set above.
            UpdateProgress(0);
            this.Refresh();
            MireTo.DebugMessage("IStatusDialog.ShowDialog Finish", MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// Update the progress bar and show/hide the other controls
        /// </summary>
        /// <param name="progress_value">Value to set on the progress bar</param>
        public void UpdateProgress(int progress_value)
        {
            this.Text = _dialogCaption == "" ? " " : _dialogCaption;
            this._statusValue = progress_value;
            Progress_ProgressBar.Maximum = this._statusMax;

            // With a maximum of 50, a value of 60 sets the bar to 50; values at or below the
            // minimum set it to the minimum.
            if (progress_value >= Progress_ProgressBar.Maximum)
                Progress_ProgressBar.Value = Progress_ProgressBar.Maximum;
            else if (progress_value <= Progress_ProgressBar.Minimum)
                Progress_ProgressBar.Value = Progress_ProgressBar.Minimum;
            else
                Progress_ProgressBar.Value = progress_value;

            CurrentPage_Label.Text = string.Format("{0} of {1}", _pageStart, _pageEnd);
            // The page label is shown or hidden together with the cancel button.
            CurrentPage_Label.Visible = _showCancel;

            Cancel_Button.Visible = _showCancel;
            if (this._isVisible)
                this.Visible = true;
            else
                this.Visible = false;
        }

        /// <summary>
        /// An explicit interface member, so it can only be reached through IStatusDialog; setting
        /// it re-applies visibility at once.
        /// </summary>
        bool IStatusDialog.FormVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                UpdateProgress(_statusValue);
            }
        }
    }
}
