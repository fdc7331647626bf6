/*
 * Shows progress in a window, either for one task driven directly through Initialise, UpdateStatus
 * and Complete, or for ItemProgress objects passed to AttachItem. Attached items raise change
 * events, possibly off the UI thread. The handlers look up the item's row under ItemLock and then
 * redraw through RunOnFormThread, which marshals onto the form's thread. When the primary item
 * completes, Complete runs, which fills the bar and closes the form when AutoClose is set. Cancel
 * only sets cancellation flags until the work is complete, after which it closes the form.
 * OnFormClosing reports the outcome through ProgressDialogClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;


namespace GalmeVik.Dialogs
{
    /// <summary>
    /// The progress window: a status line and bar for one task (driven through Initialise,
    /// UpdateStatus and Complete), or for the items ProgressManager attaches, each with its own
    /// line and bar. Cancel marks the dialog and every attached item as cancelled.
    /// </summary>
    public partial class Progress_Dialog : Form
    {
        /// <summary>
        /// Receives UserCancelled and AutoClose as they stand at the moment the form closes.
        /// </summary>
        public delegate void ProgressDialogClosingHandler(bool user_cancelled, bool auto_close);

        /// <summary>Raised as the form closes, with whether the user cancelled and the auto-close setting.</summary>
        public event ProgressDialogClosingHandler ProgressDialogClosing;

        /// <summary>
        /// Guards _items against item events arriving on other threads. It is internal so code
        /// outside the form can take the same lock.
        /// </summary>
        internal readonly object ItemLock = new object();

        /// <summary>
        /// Maps each attached item to the label and bar that show it. The primary item maps to the
        /// dialog's own status line and bar.
        /// </summary>
        private readonly Dictionary<ItemProgress, ItemRow> _items = new Dictionary<ItemProgress, ItemRow>();
        private ItemProgress _primaryItem;
        /// <summary>
        /// Set by Complete. From then on the pessimistic cap is lifted and Cancel acts as Close.
        /// </summary>
        private bool _completed;

        private class ItemRow
        {
            public Label Label;
            public ProgressBar Bar;
        }

        public Progress_Dialog()
        {
            InitializeComponent();
        }

        public bool AutoClose
        {
            get { return AutoClose_CheckBox.Checked; }
            set { AutoClose_CheckBox.Checked = value; }
        }

        public bool EnableCancelButton
        {
            get { return Cancel_Button.Enabled; }
            set { Cancel_Button.Enabled = value; }
        }

        public bool ShowCloseCheckBox
        {
            get { return AutoClose_CheckBox.Visible; }
            set { AutoClose_CheckBox.Visible = value; }
        }

        /// <summary>With this set the bar stops short of its end until the task is complete.</summary>
        public bool BePessimistic { get; set; }

        /// <summary>Milliseconds the dialog stays open after completing when it closes by itself.</summary>
        public int CloseDelay { get; set; }

        public bool UserCancelled { get; private set; }

        public int StatusMax
        {
            get { return Status_ProgressBar.Maximum; }
            set
            {
                // The maximum is kept at 1 or more, so 0 or a negative value becomes 1. The
                // current value is then re-applied so it stays within the new maximum, including
                // the pessimistic cap.
                Status_ProgressBar.Maximum = Math.Max(1, value);
                SetBarValue(Status_ProgressBar, Status_ProgressBar.Value);
            }
        }

        /// <summary>
        /// Another name for StatusMax.
        /// </summary>
        public int ProgressIncrements
        {
            get { return StatusMax; }
            set { StatusMax = value; }
        }

        public int ProgressPosition
        {
            get { return Status_ProgressBar.Value; }
            set { SetBarValue(Status_ProgressBar, value); }
        }

        public string StatusMessage
        {
            get { return Status_Label.Text; }
            set { Status_Label.Text = value ?? string.Empty; }
        }

        public void Initialise(ref ZenviVia.PriraTorSettings_Class settings_file, int parent_hwnd, string caption, bool auto_close,
            string initial_status, bool enable_cancel, int status_max, bool be_pessimistic, int close_delay,
            bool show_close_checkbox, bool show_progress_bar)
        {
            Text = caption ?? string.Empty;
            AutoClose = auto_close;
            StatusMessage = initial_status;
            EnableCancelButton = enable_cancel;
            BePessimistic = be_pessimistic;
            // BePessimistic is set before StatusMax and ProgressPosition, so the cap is already in
            // force when they are clamped.
            StatusMax = status_max;
            ProgressPosition = 0;
            CloseDelay = close_delay;
            ShowCloseCheckBox = show_close_checkbox;
            Status_ProgressBar.Visible = show_progress_bar;
            // A non-zero parent handle centres the dialog on its parent rather than on the screen.
            if (parent_hwnd != 0)
                StartPosition = FormStartPosition.CenterParent;
        }

        public void SetCaption(string caption)
        {
            Text = caption ?? string.Empty;
        }

        /// <summary>Shows the message and moves the bar on by status_increment.</summary>
        public void UpdateStatus(string status_message, int status_increment)
        {
            StatusMessage = status_message;
            // The new value is clamped. Example: Maximum 10, Value 8, increment 5 and
            // BePessimistic set gives 9 rather than 13.
            SetBarValue(Status_ProgressBar, Status_ProgressBar.Value + status_increment);
        }

        public void UpdateStatusValue(int status_value)
        {
            SetBarValue(Status_ProgressBar, status_value);
        }

        /// <summary>
        /// Fills the bar and shows the final message; the dialog then closes by itself (after
        /// CloseDelay) when AutoClose is set, or waits for the user to close it.
        /// </summary>
        public void Complete(string status_message)
        {
            _completed = true;
            StatusMessage = status_message;
            // The value is set directly rather than through SetBarValue, so the bar reaches its
            // true end.
            Status_ProgressBar.Value = Status_ProgressBar.Maximum;
            Cancel_Button.Text = "Close";
            Cancel_Button.Enabled = true;

            if (AutoClose)
            {
                if (CloseDelay > 0 && Visible)
                {
                    // The timer raises Tick on the form's thread. It stops and disposes itself on
                    // the first tick and then closes the form. With no delay, or while the form is
                    // hidden, the form closes at once.
                    var timer = new Timer { Interval = CloseDelay };
                    timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); Close(); };
                    timer.Start();
                }
                else
                {
                    Close();
                }
            }
        }

        internal void SetupPriraTorForm()
        {
            FormUtil.SetupPriraTorForm(this);
        }

        /// <summary>
        /// Shows an item's progress: the primary item on the dialog's own status line, any other
        /// on a line of its own below it. The lines follow the item's changes until it completes.
        /// </summary>
        internal void AttachItem(ItemProgress item, ProgressControls controls)
        {
            // A null item or one already attached is ignored.
            if (item == null || _items.ContainsKey(item))
                return;

            ItemRow row;
            // Only the primary item shares the dialog's own status controls. When it completes,
            // the dialog completes.
            if (controls != null && controls.Primary)
            {
                _primaryItem = item;
                row = new ItemRow { Label = Status_Label, Bar = Status_ProgressBar };
            }
            else
            {
                row = new ItemRow
                {
                    Label = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) },
                    Bar = new ProgressBar { Width = Items_Panel.ClientSize.Width - 8, Height = 18 },
                };
                // New rows are added on the form's thread because AttachItem may be called from
                // elsewhere.
                RunOnFormThread(() =>
                {
                    Items_Panel.Controls.Add(row.Label);
                    Items_Panel.Controls.Add(row.Bar);
                });
            }
            _items[item] = row;

            RunOnFormThread(() => ShowItem(item, row));
            // One generic handler serves all three change events. It ignores the value passed and
            // redraws from the item's current state.
            item.StatusMessageChanged += Item_Changed;
            item.StatusMaxChanged += Item_Changed;
            item.StatusValueChanged += Item_Changed;
            item.ProgressCompleted += Item_Completed;
        }

        /// <summary>Puts the primary item's title on the dialog.</summary>
        internal void AddPrimaryItem()
        {
            if (_primaryItem != null && !string.IsNullOrEmpty(_primaryItem.Title))
                Text = _primaryItem.Title;
            EnableCancelButton = true;
        }

        private void ShowItem(ItemProgress item, ItemRow row)
        {
            // Called on the form's thread. It redraws the row from the item, with the maximum kept
            // at 1 or more.
            row.Label.Text = item.StatusMessage ?? string.Empty;
            row.Bar.Maximum = Math.Max(1, item.StatusMax);
            SetBarValue(row.Bar, item.StatusValue);
        }

        private void Item_Changed<T>(object sender, T value)
        {
            var item = sender as ItemProgress;
            ItemRow row;
            lock (ItemLock)
            {
                // An item not in _items, for example one already completed, is ignored.
                if (item == null || !_items.TryGetValue(item, out row))
                    return;
            }
            RunOnFormThread(() => ShowItem(item, row));
        }

        private void Item_Completed(object sender, string status)
        {
            var item = sender as ItemProgress;
            if (item == null)
                return;

            // Unsubscribes before removing the row, so later events from this item no longer reach
            // the dialog.
            item.StatusMessageChanged -= Item_Changed;
            item.StatusMaxChanged -= Item_Changed;
            item.StatusValueChanged -= Item_Changed;
            item.ProgressCompleted -= Item_Completed;

            ItemRow row;
            lock (ItemLock)
            {
                // Removal happens under the lock, so a second completion of the same item finds no
                // row and returns.
                if (!_items.TryGetValue(item, out row))
                    return;
                _items.Remove(item);
            }

            if (ReferenceEquals(item, _primaryItem))
            {
                // The primary item ends the session, so the dialog closes with it.
                RunOnFormThread(() => Complete(status));
            }
            else
            {
                RunOnFormThread(() =>
                {
                    // A secondary item's row is removed from the panel and its controls are
                    // disposed.
                    Items_Panel.Controls.Remove(row.Label);
                    Items_Panel.Controls.Remove(row.Bar);
                    row.Label.Dispose();
                    row.Bar.Dispose();
                });
            }
        }

        private void RunOnFormThread(Action action)
        {
            // Work queued for a disposed form is dropped.
            if (IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        private void SetBarValue(ProgressBar bar, int value)
        {
            int max = bar.Maximum;
            // Before completion, the pessimistic cap holds the main bar one step short of its end,
            // but never below Minimum. Example: Minimum 0, Maximum 10, value 12 gives 9. Item bars
            // are not capped.
            if (BePessimistic && !_completed && bar == Status_ProgressBar)
                max = Math.Max(bar.Minimum, max - 1);
            bar.Value = Math.Max(bar.Minimum, Math.Min(max, value));
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Once the work is complete, the button reads Close and simply closes the form.
            if (_completed)
            {
                Close();
                return;
            }

            // Cancelling only sets flags on the dialog and every attached item and then disables
            // the button. The form stays open showing "Cancelling...".
            UserCancelled = true;
            lock (ItemLock)
            {
                foreach (var item in _items.Keys)
                    item.UserCancelled = true;
            }
            Cancel_Button.Enabled = false;
            StatusMessage = "Cancelling...";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The event is raised only if no handler cancelled the close.
            if (!e.Cancel)
                ProgressDialogClosing?.Invoke(UserCancelled, AutoClose);
        }
    }
}
