/*
 * Shows logged events in a DebugLog_Form that runs its own message loop on a background STA
 * thread. OnEnabled refuses in non-interactive sessions; otherwise it starts that thread and waits
 * up to five seconds for the form to exist, after which LogEvent forwards events to it. When the
 * loop ends, whether the user closed the window or OnDisabled closed it, the form is disposed. If
 * the logger still counts as enabled, the manager is then told to disable it. Calls from other
 * threads reach the form through Invoke or BeginInvoke.
 */
using System;
using System.ComponentModel;
using GalmeVik.Common;
using System.Threading;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Settings;

namespace GalmeVik.Logging
{
    internal class ScreenLogger : IEventLogger
    {
        private DebugLog_Form _dialog;
        bool _enabled = false;
        private object LogLock = new object();
        private object PositionLock = new object();
        ManualResetEvent _shownWaitHandle;
        EventLogManager _logManager;
        string _loggerId;

        public DateTime StartTime { get; private set; } = DateTime.Now;
        public int MaxLineCount { get; set; } = 500;
        public IConfigFile ConfigFile { get; set; }
        public string ApplicationDescription { get; set; }
        public string UserName { get; set; }
        public string ComputerName { get; set; }

        public bool LogEvent(LogEventDetails event_details)
        {
            // Reads the field once because the UI thread can set it to null. Events that arrive
            // while there is no form are dropped and still report success.
            DebugLog_Form dialog = _dialog;
            if (dialog != null) dialog.LogMessage(new VisualLogMessage() { Description = event_details.BasicText, Severity = event_details.SeverityLevel, EventTime = event_details.EventTime });
            return true;
        }

        public void OnDisabled()
        {
            _enabled = false;
            CloseForm();
        }

        public void OnEnabled(EventLogManager log_manager, string logger_id, out bool cancel_enabling)
        {
            if (!Environment.UserInteractive)
            {
                cancel_enabling = true;
                // The warning reaches the other targets; this one has no form yet and drops it.
                log_manager.LogMessage("Unable to start screen logger when the application is not running in UserInteractive mode", MessageSeverity.WarnNormal);
                return;
            }
            cancel_enabling = false;
            _logManager = log_manager;
            _loggerId = logger_id;
            ShowDialogOnNewThread();
            // Set only after the form thread has started and cleared in OnDisabled before closing,
            // so the loop's finally block can tell a close from inside the window from a requested
            // one.
            _enabled = true;
        }

        public void PostEnabled()
        {
        }

        internal void ShowDialogOnNewThread()
        {
            try
            {
                Thread t = new Thread(new ThreadStart(StartMessageLoop));
                // A background thread does not keep the process alive when the rest of the
                // application exits; WinForms needs the STA apartment.
                t.IsBackground = true;
                t.Name = "Screen Log";
                t.SetApartmentState(ApartmentState.STA);
                using (ManualResetEvent mr = _shownWaitHandle = new ManualResetEvent(false))
                {
                    t.Start();
                    // Polls every 10 ms until the thread runs, then waits up to 5 seconds for
                    // StartMessageLoop to signal. On a timeout it carries on with no form yet.
                    while (!t.IsAlive)
                    {
                        System.Threading.Tasks.Task.Delay(10).Wait();
                    }

                    _shownWaitHandle.WaitOne(5000);
                }
                // Clearing the field means a form created after the timeout skips the signal.
                _shownWaitHandle = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Logging Failed to start: " + ex.Message, ApplicationInstance.ApplicationInstanceName);
            }
        }

        private void StartMessageLoop()
        {
            try
            {
                DebugLog_Form form = new DebugLog_Form(this);
                using (ApplicationContext context = new ApplicationContext(form))
                {
                    try
                    {

                        _dialog = form;

                        if (ConfigFile != null)
                        {
                            FormUtil.PositionFormFromSettings(ConfigFile, form, IntPtr.Zero, FormStartPositions.Manual, "Debug");
                            form.AppliedPosition = true;
                        }

                        // At this point the _dialog is no longer null, it is OK to wait for ready
                        if (_shownWaitHandle != null)
                        {
                            try
                            {
                                _shownWaitHandle.Set();
                            }
                            catch (Exception ex)
                            {
                                // Because it is unlikely we can do anything useful with this error
                                MireTo.DebugError(ex);
                            }
                        }


                        // Blocks this thread until the form closes, because the ApplicationContext
                        // ends the loop along with its main form.
                        Application.Run(context);
                    }
                    finally
                    {
                        if (form != null)
                        {
                            if (!form.Disposing && !form.IsDisposed)
                            {
                                form.Dispose();
                            }
                            // Clears the field only if it still refers to this form.
                            if (_dialog == form)
                            {
                                _dialog = null;
                            }
                            form = null;
                        }
                        // _enabled is still true only when the window closed by itself, for
                        // example through the user. The manager then marks the logger disabled and
                        // calls OnDisabled, whose CloseForm finds no form.
                        if (_enabled && _logManager != null)
                        {
                            _logManager.SetLoggerEnabled(_loggerId, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Logging Failed to start: " + ex.Message, ApplicationInstance.ApplicationInstanceName);
            }
        }

        public void CloseForm()
        {
            try
            {
                if (_dialog != null)
                {
                    if (_dialog.InvokeRequired)
                    {
                        Action close_action = new Action(CloseForm);
                        // BeginInvoke queues the close on the form's thread without waiting, and
                        // this method runs again there.
                        _dialog.BeginInvoke(close_action);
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
                            // Don't really care right now
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        internal void SavePosition()
        {
            if (_enabled && _dialog != null)
            {
                if (_dialog.InvokeRequired)
                {
                    Action save_pos_action = new Action(SavePosition);
                    // Invoke waits, so the position is saved before the call returns.
                    _dialog.Invoke(save_pos_action);
                }
                else
                {
                    try
                    {
                        _dialog.SavePosition();
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }
                }
            }
        }
    }
}
