/*
 * Shows a shared progress dialog only once the work appears slow. Attached ItemProgress objects
 * are kept in Items with their ProgressControls under ItemLock, and the first one attached becomes
 * primary and starts a one-shot timer. The timer callback, first after 1010 ms and then every 250
 * ms while items are tracked, compares elapsed time with reported progress. When progress lags, it
 * opens the dialog on its own STA thread for the primary item or adds secondary items to the open
 * dialog. Completion of the primary item drops all tracking, and CloseForm closes the dialog,
 * disposes the timer and clears the items.
 */
using PriraTor.Primitives.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Interop;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// Exposed to COM with no generated class interface, so COM clients reach it through the
    /// interfaces it implements.
    /// </summary>
    [Guid("2E7E760D-CF6C-4D62-A0BB-E0500CBB8321")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ProgressManager : ProgressManagerInterface, IProgressManager
    {
        public void CloseForm()
        {
            try
            {
                // When called off the dialog's thread, the call is posted to that thread, where it
                // runs again and closes the form; this call still goes on to dispose the timer and
                // clear the items.
                if (_dialog != null)
                {
                    if (_dialog.InvokeRequired)
                    {
                        var cb = new Action(CloseForm);
                        _dialog.BeginInvoke(cb);
                    }
                    else
                    {
                        try
                        {
                            _dialog.Close();
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                    }
                }

                if (_showFormTimer != null)
                {
                    using (var wh = new ManualResetEvent(false))
                    {
                        MireTo.DebugMessage("Disposing progress dialog show form timer", PriraTor.Models.MessageSeverity.InfoNormal);
                        // Dispose(WaitHandle) signals wh once any running callback has finished;
                        // the wait is capped at five seconds so closing cannot hang on a stuck
                        // callback.
                        _showFormTimer.Dispose(wh);
                        wh.WaitOne(5000);
                    }
                    _showFormTimer = null;
                }

                lock (ItemLock)
                {
                    Items.Clear();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// COM entry point: the owner handle is turned into a window with
        /// SimpleNativeWindow.FromHandleOrActive, and the arguments are reordered for the internal
        /// CreateItem.
        /// </summary>
        ItemProgress ProgressManagerInterface.CreateItem(IntPtr owner_handle, string item_title, string status_message, int status_max, int status_value)
        {
            return CreateItem(item_title, status_message, status_max, SimpleNativeWindow.FromHandleOrActive(owner_handle), status_value);
        }

        public ItemProgress Attach(ItemProgress item)
        {
            try
            {
                // In headless mode nothing is tracked or shown, but the item is still returned to
                // the caller.
                if (!Headless)
                {
                    lock (ItemLock)
                    {
                        ProgressControls controls = new ProgressControls();
                        // Adding the same item twice throws from Dictionary.Add; the exception is
                        // logged and the item is returned without a second entry.
                        Items.Add(item, controls);
                        AttachEvents(item);
                        // Only the first item of an empty manager becomes primary; it resets
                        // dialog state and schedules the first tick. The timer is created
                        // disabled, with infinite due time and period, and is reused across later
                        // sessions.
                        if (Items.Count == 1)
                        {
                            Items[item].Primary = true;

                            _formShown = false;
                            _dialog = null;

                            if (_showFormTimer == null)
                                _showFormTimer = new System.Threading.Timer(ShowFormTimerEvent, null, Timeout.Infinite, Timeout.Infinite);
                            StartShowFormTimer();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return item;
        }

        public bool Headless { get; set; } = false;

        Dictionary<ItemProgress, ProgressControls> Items { get; set; } = new Dictionary<ItemProgress, ProgressControls>();

        /// <summary>
        /// Defaults give a 0-of-100 progress item with no title, message or owner.
        /// </summary>
        internal ItemProgress CreateItem(string title = null, string status_message = null, int status_max = 100, IWin32Window owner = null, int status_value = 0)
        {
            var item = new ItemProgress(title, status_message, status_max, owner, status_value);
            return Attach(item);
        }

        internal void ShowDialogOnNewThread(IWin32Window owner)
        {
            try
            {
                // Stored before the thread starts so StartMessageLoop can centre the dialog over
                // this window.
                _owner = owner;

                var thread = new Thread(StartMessageLoop);
                thread.IsBackground = true;
                // Windows Forms needs a single-threaded apartment, and a background thread does
                // not keep the process alive.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Name = "Progress Dialog";

                using (var wh = _shownWaitHandle = new ManualResetEvent(false))
                {
                    thread.Start();
                    // Waits at most one second for the new thread to build the dialog, then marks
                    // the form shown whether or not the signal arrived; the handle is disposed
                    // when this block exits.
                    _shownWaitHandle.WaitOne(1000);
                    _formShown = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void StartMessageLoop()
        {
            try
            {
                // Runs on the dialog thread and blocks in Application.Run until the dialog's
                // message loop ends.
                Progress_Dialog dialog = new Progress_Dialog();

                using (var context = new ApplicationContext(dialog))
                {
                    try
                    {
                        _dialog = dialog;

                        dialog.ShowInTaskbar = false;

                        // FirstOrDefault returns a default pair with a null Value when no item is
                        // primary, so nothing is attached in that case.
                        var primaryItem = Items.FirstOrDefault(kv => kv.Value.Primary);
                        if (primaryItem.Value != null)
                            dialog.AttachItem(primaryItem.Key, primaryItem.Value);
                        dialog.AddPrimaryItem();

                        dialog.SetupPriraTorForm();
                        try
                        {
                            IntPtr owner_ptr = _owner?.Handle ?? IntPtr.Zero;
                            if (owner_ptr != IntPtr.Zero)
                                PriraTor.Windows.WinForms.WinFormWindow.CenterForm(dialog, PriraTor.Windows.Native.Win32Window.GetFormRectangle(owner_ptr));
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                        // If the waiting thread timed out and already disposed the handle, Set
                        // throws; that is only logged when no debugger is attached.
                        try
                        {
                            _shownWaitHandle.Set();
                        }
                        catch (Exception ex)
                        {
                            if (!Debugger.IsAttached)
                                MireTo.DebugError(ex);
                        }

                        Application.Run(context);
                    }
                    finally
                    {
                        if (dialog != null)
                        {
                            if (!dialog.Disposing && !dialog.IsDisposed)
                                dialog.Dispose();
                            // Clears the shared fields only if no other dialog has replaced this
                            // one in the meantime.
                            if (object.ReferenceEquals(_dialog, dialog))
                            {
                                _dialog = null;
                                _formShown = false;
                            }
                            dialog = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        object ItemLock = new object();
        object _timerLock = new object();

        private void ShowFormTimerEvent(object state)
        {
            try
            {
                // A tick that finds another tick still running skips its work entirely, without
                // rescheduling.
                if (Monitor.TryEnter(_timerLock))
                {
                    var statusChanged = true;

                    try
                    {
                        lock (ItemLock)
                        {
                            // An empty Items leaves statusChanged false, so the timer is not
                            // rearmed and ticks stop until Attach starts them again.
                            if (Items.Count == 0)
                            {
                                statusChanged = false;
                            }
                            else if (CanShowDialog)
                            {
                                // Considers items that have a stopwatch and are not completed;
                                // secondary items qualify only once the dialog has been shown.
                                foreach (var item in Items.Where(i => i.Value.Stopwatch != null && !i.Key.Completed && (i.Value.Primary || _formShown)))
                                {
                                    ProgressControls controls = item.Value;
                                    var elapsed = controls.Stopwatch.ElapsedMilliseconds;

                                    //  don't start showing progress items until the first second has elapsed
                                    if (elapsed < 1000)
                                        continue;

                                    // Compares time with progress, with 2500 ms counting as full
                                    // progress. At 1500 ms the ratio is 0.6: an item at 40 of 100
                                    // gives a threshold of 0.5 and is shown, while one at 60 gives
                                    // 0.7 and is not. With StatusMax 0 the quotient is infinity or
                                    // NaN, and the test is never true.
                                    double ratio = elapsed / 2500.0;
                                    if (ratio > (item.Key.StatusValue / Convert.ToDouble(item.Key.StatusMax)) + 0.10)
                                    {
                                        //  only show the dialog if there is no Owner window or if the Owner window is enabled
                                        if (!item.Value.Primary || item.Key.Owner == null || UnsafeNativeMethods.IsWindowEnabled(item.Key.Owner.Handle))
                                        {
                                            if (!item.Value.Primary)
                                            {
                                                // Copied to a local because the dialog thread may
                                                // set _dialog to null at any time.
                                                var dialog = _dialog;
                                                if (dialog != null)
                                                {
                                                    lock (dialog.ItemLock)
                                                    {
                                                        controls.ClearStopwatch();
                                                        dialog.AttachItem(item.Key, item.Value);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                controls.ClearStopwatch();
                                                ShowDialogOnNewThread(item.Key.Owner);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Every tick that saw items rearms the timer for 250 ms, so the one-shot
                        // timer behaves as a repeating one.
                        if (statusChanged)
                            RestartShowFormTimer();
                        Monitor.Exit(_timerLock);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <exception cref="ArgumentOutOfRangeException"><paramref name="dueTime" /> is negative and does not equal <see cref="F:System.Threading.Timeout.Infinite" />, or <paramref name="dueTime" /> is greater than 4294967294.</exception>
        /// <exception cref="ObjectDisposedException">The <see cref="T:System.Threading.Timer" /> has already been disposed.</exception>
        private void StartShowFormTimer()
        {
            //  fire the timer 10ms after the first second has elapsed
            _showFormTimer.Change(1010, Timeout.Infinite);
        }

        /// <exception cref="ArgumentOutOfRangeException"><paramref name="dueTime" /> is negative and does not equal <see cref="F:System.Threading.Timeout.Infinite" />, or <paramref name="dueTime" /> is greater than 4294967294.</exception>
        /// <exception cref="ObjectDisposedException">The <see cref="T:System.Threading.Timer" /> has already been disposed.</exception>
        private void RestartShowFormTimer()
        {
            //  fire the timer again after 250ms
            _showFormTimer.Change(250, Timeout.Infinite);
        }

        private void ItemCompleted(object sender, string status)
        {
            try
            {
                if (sender is ItemProgress item)
                {
                    // Unhooked first so later completion events from this item no longer reach the
                    // manager.
                    UnhookEvents(item);
                    lock (ItemLock)
                    {
                        if (Items.TryGetValue(item, out ProgressControls controls))
                        {
                            controls.ClearStopwatch();
                            // Completion of the primary item ends the whole session: secondary
                            // items are unhooked, all entries are removed, and _dialog is set to
                            // null without closing the form.
                            if (controls.Primary)
                            {
                                _formShown = false;
                                _dialog = null;
                                foreach (var kv in Items.Where(kv => !kv.Value.Primary))
                                {
                                    UnhookEvents(kv.Key);
                                    kv.Value.ClearStopwatch();
                                }
                                Items.Clear();
                            }
                            else
                            {
                                // A secondary item is simply removed; the dialog and the other
                                // items stay.
                                Items.Remove(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void AttachEvents(ItemProgress item)
        {
            item.ProgressCompleted += ItemCompleted;
        }

        private void UnhookEvents(ItemProgress item)
        {
            item.ProgressCompleted -= ItemCompleted;
        }

        /// <summary>
        /// _owner, _shownWaitHandle and _dialog are written on one thread and read on the dialog
        /// thread.
        /// </summary>
        private IWin32Window _owner;
        private ManualResetEvent _shownWaitHandle;
        private Progress_Dialog _dialog;
        private bool _formShown = false;
        /// <summary>
        /// When false, ticks keep running but never show the dialog or attach items.
        /// </summary>
        public bool CanShowDialog { get; set; } = true;
        private System.Threading.Timer _showFormTimer;
    }
}
