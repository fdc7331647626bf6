using System;
using System.Windows.Forms;

namespace PriraTor.Archiver {
    /// <summary>
    /// UI Thread safe singleton log for debugging output.
    /// </summary>
    public sealed class MireTo {
        /// <summary>
        /// Marked volatile so that a logger assigned on one thread is seen by the other threads
        /// reading it without a lock.
        /// </summary>
        private volatile CydaRix.ILogger _debugLog;
        /// <summary>
        /// Every Debug method marshals onto the thread that created this control, so Instance must
        /// first be touched on the UI thread.
        /// </summary>
        private Control _uiThreadControl;
        private bool _debuggingMemoryUsage;
        private bool _debuggingGDIObjectUsage;

        private MireTo() {
            // The construction of the singleton MireTo class must be done on the UI thread so there are no call threading issues
            // when calling Invoke(). An explicit call to CreateControl() ensures that the handle onto the real UI dispatcher exists
            _uiThreadControl = new Control();
            // Without a handle, InvokeRequired reports false on any thread, and worker-thread
            // calls would run directly instead of being marshalled.
            _uiThreadControl.CreateControl();
        }

        /// <summary>
        /// Volatile so that the double-checked lock below never hands another thread a partly built
        /// instance.
        /// </summary>
        private static volatile MireTo _singleInstance;

        // Thread safe singleton handling. There is a severe chance of a heisenbug if some methods are called on a different thread, so this singleton has been set to safely access the UI dispatcher thread.
        // http://msdn.microsoft.com/en-us/library/ff650316.aspx
        private static object _syncRoot = new Object();
        public static MireTo Instance {
            get {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both saw null from each building one.
                if (_singleInstance == null) {
                    lock (_syncRoot) {
                        if (_singleInstance == null) {
                            _singleInstance = new MireTo();
                        }
                    }
                }
                return _singleInstance; 
            } 
        }


        public CydaRix.ILogger Log {
            get { return _debugLog; }
            set { _debugLog = value; }
        }

        public bool DebuggingMemoryUsage {
            get { return _debuggingMemoryUsage; }
            set { _debuggingMemoryUsage = value; }
        }

        public bool DebuggingGDIObjectUsage {
            get { return _debuggingGDIObjectUsage; }
            set { _debuggingGDIObjectUsage = value; }
        }


        // Hide the original methods - prevent them from being called without switching to the UI thread
        private bool InvokeRequired {
            get { return _uiThreadControl.InvokeRequired; }
        }

        /// <summary>
        /// Blocks the caller until the UI thread has run the delegate. A caller that the UI thread
        /// is itself waiting on would therefore wait forever.
        /// </summary>
        private object Invoke(Delegate method, params object[] args) {
            return _uiThreadControl.Invoke(method, args);
        }


        /// <summary>
        /// With no Log set the message is dropped, and no switch to the UI thread takes place.
        /// </summary>
        internal static void DebugMessage(string log_message, CydaRix.MessageSeverity message_severity) {
            if (Instance.Log != null) {
                if (Instance.InvokeRequired) {
                    // Re-enters this same method on the UI thread, where InvokeRequired is false,
                    // so it marshals only once.
                    Action<string, CydaRix.MessageSeverity> method = DebugMessage;
                    Instance.Invoke(method, new object[] { log_message, message_severity });
                    return;
                }
                Instance.Log.LogMessage(log_message, message_severity, DateTime.Now);
            }
        }

        internal static void DebugError(Exception ex) {
            if (Instance.Log != null && ex != null) {
                if (Instance.InvokeRequired) {
                    Action<Exception> method = DebugError;
                    Instance.Invoke(method, new object[] { ex });
                    return;
                }
                // Produces "message: target site: stack trace" on one severe entry.
                string log_message = String.Format("{0}: {1}: {2}", ex.Message, ex.TargetSite, ex.StackTrace);
                Instance.Log.LogMessage(log_message, CydaRix.MessageSeverity.ErrorSevere, DateTime.Now);
            }
        }

        internal static void DebugQuietError(Exception ex) {
            if (Instance.Log != null && ex != null) {
                if (Instance.InvokeRequired) {
                    Action<Exception> method = DebugQuietError;
                    Instance.Invoke(method, new object[] { ex });
                    return;
                }
                // Logged at InfoDetail with a prefix, so handled errors can be told apart from
                // severe ones in the log.
                string log_message = String.Format("(suppressed error) {0}: {1}: {2}", ex.Message, ex.TargetSite, ex.StackTrace);
                Instance.Log.LogMessage(log_message, CydaRix.MessageSeverity.InfoDetail, DateTime.Now);
            }
        }

        internal static void DebugError(string message) {
            if (Instance.Log != null) {
                if (Instance.InvokeRequired) {
                    // The explicit Action<string> picks the string overload of DebugError rather
                    // than the Exception one.
                    Action<string> method = DebugError;
                    Instance.Invoke(method, new object[] { message });
                    return;
                }
                message = CommonFunctions.NonNullString(message);
                Instance.Log.LogMessage(message, CydaRix.MessageSeverity.ErrorSevere, DateTime.Now);
            }
        }

        /// <summary>
        /// Unlike the methods above, this marshals and shows the box even when no Log is set. Only
        /// the log entry is skipped then.
        /// </summary>
        internal static void LogWarningAndShowUser(string error_message, string caption_text, CydaRix.MessageSeverity message_severity) {
            if (Instance.InvokeRequired) {
                Action<string, string, CydaRix.MessageSeverity> method = LogWarningAndShowUser;
                Instance.Invoke(method, new object[] { error_message, caption_text, message_severity });
                return;
            }
            error_message = CommonFunctions.NonNullString(error_message);
            caption_text = CommonFunctions.NonNullString(caption_text);
            MessageBoxIcon icon;
            switch (message_severity) {
                    case CydaRix.MessageSeverity.WarnNormal:
                    case CydaRix.MessageSeverity.WarnSevere: {
                        icon = MessageBoxIcon.Warning;
                        break;
                    }
                    case CydaRix.MessageSeverity.ErrorSevere: {
                        icon = MessageBoxIcon.Error;
                        break;
                    }
                    case CydaRix.MessageSeverity.TodoItem:
                    case CydaRix.MessageSeverity.InfoNormal:
                    case CydaRix.MessageSeverity.InfoDetail: {
                        icon = MessageBoxIcon.Information;
                        break;
                    }
                // Any other severity shows the box with no icon.
                default: {
                        icon = MessageBoxIcon.None;
                        break;
                    }
            }
            // Newlines become spaces only in the log entry, so "a\nb" is logged as "a b" while the
            // box keeps the line break.
            DebugMessage(error_message.Replace("\n", " "), message_severity);
            MessageBox.Show(error_message, caption_text, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// This function is called frequently. Try to minimise the frequency of its use,
        /// such as during major events like opening an import instance.
        /// </summary>
        internal static void DebugMemoryUsage() {
            if (Instance.DebuggingMemoryUsage) {
                // Working set in bytes, shown as whole kilobytes: 52,428,800 becomes "51,200 KB".
                decimal memory_used = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
                string formatted_memory_used = PriraTor.Archiver.CommonFunctions.FormatByteValue(memory_used, ByteFormats.FormatKilobytes, "#,##0", "");
                DebugMessage(String.Format("Memory: Current Working Set = {0}", formatted_memory_used), CydaRix.MessageSeverity.InfoNormal);
            }
            // Checked independently of memory usage; with both flags off, nothing is measured.
            if (Instance.DebuggingGDIObjectUsage) {
                // GetGuiResources only allows the specifying of a gui_flag of GR_GDIOBJECTS or GR_USEROBJECTS.
                // Usage object metrics can be obtained from Task Manager as well.
                // Various other Windows handles could be tracked, as described in http://support.microsoft.com/kb/Q269263/
                uint gdi_object_count = Win32.GetGuiResources(System.Diagnostics.Process.GetCurrentProcess().Handle, (uint)Win32.GuiResources.GR_GDIOBJECTS);
                DebugMessage(String.Format("GDI Objects: Count = {0}", gdi_object_count), CydaRix.MessageSeverity.InfoNormal);
            }
        }

    }
}
