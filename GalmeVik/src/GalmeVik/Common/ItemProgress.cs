/*
 * Keeps one task's progress state and tells listeners only about real changes, since each setter
 * raises its event only when the new value differs. Complete is a one-shot transition: a lock lets
 * a single caller flip Completed. That caller then sets the final message, fills the bar and
 * raises ProgressCompleted. Dispose routes through Complete, so a using block ends the task with
 * whatever message was last shown.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// One task's progress (title, message, value of max), shown by ProgressManager's dialog or the
    /// upload form's bar through its change events. Complete (or Dispose) ends it once and raises
    /// ProgressCompleted; the user's cancel request is read back through UserCancelled.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ItemProgress : IDisposable
    {
        /// <summary>
        /// Guards only the Completed check-and-set; setters and event raises run outside it.
        /// </summary>
        private readonly object _lock = new object();
        private string _statusMessage;
        private int _statusMax;
        private int _statusValue;

        /// <summary>
        /// Values given here raise no events, because they go straight to the fields.
        /// </summary>
        public ItemProgress(string title = null, string status_message = null, int status_max = 100, IWin32Window owner = null, int status_value = 0)
        {
            Title = title;
            Owner = owner;
            _statusMessage = status_message;
            _statusMax = status_max;
            _statusValue = status_value;
        }

        public event EventHandler<string> StatusMessageChanged;
        public event EventHandler<int> StatusMaxChanged;
        public event EventHandler<int> StatusValueChanged;
        public event EventHandler<string> ProgressCompleted;

        public string Title { get; set; }

        public IWin32Window Owner { get; }

        /// <summary>
        /// Nothing in this class reads this flag, so running work must poll it to stop.
        /// </summary>
        public bool UserCancelled { get; set; }

        public bool Completed { get; private set; }

        public string StatusMessage
        {
            get { return _statusMessage; }
            set
            {
                // Assigning an equal message is dropped; the same goes for max and value, so
                // setting StatusValue to 40 twice fires once.
                if (_statusMessage != value)
                {
                    _statusMessage = value;
                    StatusMessageChanged?.Invoke(this, value);
                }
            }
        }

        public int StatusMax
        {
            get { return _statusMax; }
            set
            {
                if (_statusMax != value)
                {
                    _statusMax = value;
                    StatusMaxChanged?.Invoke(this, value);
                }
            }
        }

        public int StatusValue
        {
            get { return _statusValue; }
            set
            {
                if (_statusValue != value)
                {
                    _statusValue = value;
                    StatusValueChanged?.Invoke(this, value);
                }
            }
        }

        /// <summary>
        /// The message goes first, then the value, and each raises its own event only if it
        /// changed.
        /// </summary>
        public void Update(string status_message, int status_value)
        {
            StatusMessage = status_message;
            StatusValue = status_value;
        }

        /// <summary>
        /// Sets the final message, fills the bar and raises ProgressCompleted; later calls do
        /// nothing.
        /// </summary>
        public void Complete(string status_message)
        {
            // Two threads racing here still raise ProgressCompleted once, because only the first
            // one sees Completed false.
            lock (_lock)
            {
                if (Completed)
                {
                    return;
                }

                Completed = true;
            }

            StatusMessage = status_message;
            // Fills the bar, so with max 100 and value 37 the value becomes 100 before
            // ProgressCompleted fires.
            StatusValue = StatusMax;
            ProgressCompleted?.Invoke(this, status_message);
        }

        public void Dispose()
        {
            // Does nothing after Complete; otherwise it completes with the current message.
            Complete(StatusMessage);
        }
    }
}
