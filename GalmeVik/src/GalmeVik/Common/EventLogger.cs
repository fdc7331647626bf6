/*
 * Holds one process-wide event logger behind a lock and forwards log calls to it. Calls are
 * dropped when no logger is set. `Initialise` disposes any earlier wrapper before installing a new
 * one, and `Close` disposes the current one. The wrapper builds a control on the thread that
 * constructs it. Calls made from other threads are posted back to that thread through
 * `BeginInvoke` before the COM logger is reached, and disposal releases the COM reference.
 */
using System;


using System.Windows.Forms;
using CydaRix;
using System.Runtime.InteropServices;
using GalmeVik.Common;

namespace GalmeVik.Common
{
    static class EventLogger
    {
        /// <summary>
        /// Null means logging is off. It is read and replaced only under `_syncObject`.
        /// </summary>
        private static EventLoggerWrapper _instance = null;
        private static object _syncObject = new object();

        internal static void Initialise(EventLoggerInterface logger)
        {
            lock (EventLogger._syncObject)
            {
                // Disposing the old wrapper first releases its COM reference and control before
                // the field is overwritten.
                CloseInternal();
                _instance = new EventLoggerWrapper(logger);
            }
        }

        internal static void LogEvent(EventLogEntryTypes event_type, ServiceEventIds event_id, string message)
        {
            lock (EventLogger._syncObject)
            {
                // Calls made before `Initialise` or after `Close` are ignored silently.
                if (_instance != null)
                {
                    _instance.LogEvent(event_type, event_id, message);
                }
            }
        }

        /// <summary>
        /// Callers hold `_syncObject`. Any error from disposal is logged and swallowed, so
        /// `Initialise` still installs its new wrapper.
        /// </summary>
        private static void CloseInternal()
        {
            try
            {
                if (_instance != null)
                {
                    _instance.Dispose();
                    _instance = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        internal static void Close()
        {
            lock (EventLogger._syncObject)
            {
                CloseInternal();
            }
        }

        private class EventLoggerWrapper : IDisposable
        {
            private EventLoggerInterface _logger = null;
            private Control _uiThreadControl;
            private bool _isDisposed;
            private object _syncRoot = new object();

            public EventLoggerWrapper(EventLoggerInterface logger)
            {
                _logger = logger;

                // Creating the control here binds its handle to the constructing thread, which is
                // the thread `LogEvent` marshals to. That thread must pump messages for posted
                // calls to run.
                _uiThreadControl = new Control();
                _uiThreadControl.CreateControl();

            }

            public void LogEvent(EventLogEntryTypes event_type, ServiceEventIds event_id, string message)
            {
                if (this._isDisposed)
                {
                    throw new ObjectDisposedException("EventLoggerWrapper");
                }
                // `BeginInvoke` posts the call and returns at once, so the calling thread is not
                // blocked. The re-entered `LogEvent` then runs on the control's thread and takes
                // the direct path below.
                if (this._uiThreadControl.InvokeRequired)
                {
                    this._uiThreadControl.BeginInvoke(new LogEventDelegate(this.LogEvent), new object[] { event_type, event_id, message });
                    return;
                }
                // Sharing `_syncRoot` with `Dispose` keeps the COM logger from being released in
                // the middle of a call.
                lock (this._syncRoot)
                {
                    this._logger.LogEvent(event_type, event_id, message);
                }
            }

            public void Dispose()
            {
                lock (this._syncRoot)
                {
                    // A second `Dispose` call does nothing.
                    if (!this._isDisposed)
                    {
                        try
                        {
                            if (_logger != null)
                            {
                                Marshal.ReleaseComObject(_logger);
                                _logger = null;
                            }

                            if (_uiThreadControl != null)
                            {
                                _uiThreadControl.Dispose();
                                _uiThreadControl = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                        finally
                        {
                            // The wrapper is marked disposed even when cleanup throws, so later
                            // `LogEvent` calls throw `ObjectDisposedException` instead of touching
                            // half-released state.
                            this._isDisposed = true;
                        }
                    }
                }
            }

            /// <summary>
            /// This delegate matches `LogEvent` so that `BeginInvoke` can re-enter it with the same
            /// three arguments.
            /// </summary>
            private delegate void LogEventDelegate(EventLogEntryTypes event_type, ServiceEventIds event_id, string message);
        }
    }
}
