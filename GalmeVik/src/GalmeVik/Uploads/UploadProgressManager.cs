/*
 * Routes progress events from ItemProgress objects onto one Upload_Form. Attach subscribes
 * handlers to an item's max, message, value and completion events, then returns the same item. Max
 * and value changes both sync the dialog's tool strip progress bar to the item, while message
 * changes and completion set the dialog's status text. Every attached item shares that single bar,
 * so whichever item raised the latest event decides what is shown.
 */
using GalmeVik.Common;
using GalmeVik.Dialogs;

namespace GalmeVik.Uploads
{

    class UploadProgressManager : IProgressManager
    {
        private Upload_Form _dialog;

        public UploadProgressManager(Upload_Form dialog)
        {
            _dialog = dialog;
        }

        public ItemProgress Attach(ItemProgress item)
        {
            // Subscribes only and returns the item unchanged, so callers can wrap a new item in a
            // using statement in one expression.
            item.StatusMaxChanged += StatusMaxChanged;
            item.StatusMessageChanged += StatusMessageChanged;
            item.StatusValueChanged += StatusValueChanged;
            item.ProgressCompleted += ItemCompleted;
            return item;
        }

        private void ItemCompleted(object sender, string status)
        {
            // Events from senders of any other type are ignored.
            if (sender is ItemProgress)
            {
                // Set the upload status that previously used the Complete method on the progress bar
                _dialog.Upload_ToolStripProgressBar.Value = _dialog.Upload_ToolStripProgressBar.Maximum;

                _dialog.SetStatus(status);
            }
        }

        private void StatusValueChanged(object sender, int status_value)
        {
            var progress = sender as ItemProgress;
            if (progress != null)
            {
                UpdateSharedProgressBar(progress);
            }
        }

        private void UpdateSharedProgressBar(ItemProgress item)
        {
            // When the bar's current value is above the item's new maximum, the value is lowered
            // first; for example, after a completion leaves the bar at 100 of 100, an item with
            // max 10 and value 3 sets the value to 3 before the maximum drops to 10.
            if (_dialog.Upload_ToolStripProgressBar.Value > item.StatusMax)
            {
                _dialog.Upload_ToolStripProgressBar.Value = item.StatusValue;
            }

            // The maximum is updated before the value, so a value above the old maximum is already
            // in range when it is set.
            if (_dialog.Upload_ToolStripProgressBar.Maximum != item.StatusMax)
            {
                _dialog.Upload_ToolStripProgressBar.Maximum = item.StatusMax;
            }
            if (_dialog.Upload_ToolStripProgressBar.Value != item.StatusValue)
            {
                _dialog.Upload_ToolStripProgressBar.Value = item.StatusValue;
            }
        }

        private void StatusMessageChanged(object sender, string status_message)
        {
            if (sender is ItemProgress)
            {
                _dialog.SetStatus(status_message);
            }
        }

        private void StatusMaxChanged(object sender, int status_max)
        {
            var progress = sender as ItemProgress;
            if (progress != null)
            {
                UpdateSharedProgressBar(progress);
            }
        }
    }
}
