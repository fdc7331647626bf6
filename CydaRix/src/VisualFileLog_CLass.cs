// The file-and-window logger of the logging component (COM class VisualFileLog_CLass, whose COM
// wrapper VisualFileLog_CLassClass.cs is not built), written as a managed class: each message
// that passes MaxSeverityLevel is appended to the log file (FilePath) while LogToFile is on, and
// goes to the log window (VisualLog_Class), which LogToScreen opens.
namespace CydaRix
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// The events of the file logger (the COM source interface __VisualFileLog_CLass).
    /// </summary>
    public interface __VisualFileLog_CLass_Event
    {
        event __VisualFileLog_CLass_RequestingSavePositionEventHandler RequestingSavePosition;
        event __VisualFileLog_CLass_TogglingLogToFileEventHandler TogglingLogToFile;
    }

    public class VisualFileLog_CLass : __VisualFileLog_CLass_Event, ILogger
    {
        private readonly VisualLog_Class _window = new VisualLog_Class();
        private MessageSeverity _max_severity = MessageSeverity.InfoDetail;
        private bool _log_to_file;
        private bool _log_to_screen;
        private bool _todo_enabled;
        private string _file_path = "";

        public event __VisualFileLog_CLass_RequestingSavePositionEventHandler RequestingSavePosition;
        public event __VisualFileLog_CLass_TogglingLogToFileEventHandler TogglingLogToFile;

        public VisualFileLog_CLass()
        {
            bool file_integration = true;
            _window.set_FileIntegrationEnabled(ref file_integration);
            // The window's events are passed on to whoever owns this logger.
            _window.RequestingSavePosition += delegate (int form_state, int form_left, int form_top, int border_style, int form_width, int form_height)
            {
                if (RequestingSavePosition != null)
                    RequestingSavePosition(form_state, form_left, form_top, border_style, form_width, form_height);
            };
            _window.TogglingLogToFile += delegate (ref string file_path)
            {
                // The owner may name the file; without one the current FilePath is kept.
                file_path = _file_path;
                if (TogglingLogToFile != null)
                    TogglingLogToFile(ref file_path);
                if (!String.IsNullOrEmpty(file_path))
                    set_FilePath(ref file_path);
                bool log_to_file = !_log_to_file;
                set_LogToFile(ref log_to_file);
            };
        }

        public bool LogMessage(string message_text, MessageSeverity severity_level, DateTime message_time)
        {
            if (!LogEntry.Passes(severity_level, _max_severity, _todo_enabled))
                return true;
            // The window keeps every message (for OutputCache), and shows them while it is open.
            bool ok = _window.LogMessage(message_text, severity_level, message_time);
            if (_log_to_file && _file_path != "")
            {
                try
                {
                    LogEntry entry = new LogEntry { Text = message_text ?? "", Severity = severity_level, Time = message_time };
                    File.AppendAllText(_file_path, entry.ToString() + Environment.NewLine, Encoding.UTF8);
                }
                catch (Exception)
                {
                    ok = false;
                }
            }
            return ok;
        }

        public MessageSeverity get_MaxSeverityLevel() { return _max_severity; }
        public void set_MaxSeverityLevel(ref MessageSeverity p0) { _max_severity = p0; _window.set_MaxSeverityLevel(ref p0); }

        public bool get_LogToFile() { return _log_to_file; }
        public void set_LogToFile(ref bool p0)
        {
            _log_to_file = p0;
            _window.UpdateFileLogMenuCheck(ref p0);
        }

        /// <summary>
        /// Turning this on opens the log window.
        /// </summary>
        public bool get_LogToScreen() { return _log_to_screen; }
        public void set_LogToScreen(ref bool p0)
        {
            _log_to_screen = p0;
            if (p0)
                _window.Show();
        }

        public string get_FilePath() { return _file_path; }
        public void set_FilePath(ref string p0) { _file_path = p0 ?? ""; }

        public int get_MaxLineCount() { return _window.get_MaxLineCount(); }
        public void set_MaxLineCount(ref int p0) { _window.set_MaxLineCount(ref p0); }

        public string get_ApplicationDescription() { return _window.get_ApplicationDescription(); }
        public void set_ApplicationDescription(ref string p0) { _window.set_ApplicationDescription(ref p0); }

        public bool get_TodoEnabled() { return _todo_enabled; }
        public void set_TodoEnabled(ref bool p0) { _todo_enabled = p0; _window.set_TodoEnabled(ref p0); }

        public bool GetPosition(ref int form_state, ref int form_left, ref int form_top, ref int form_width, ref int form_height)
        {
            return _window.GetPosition(ref form_state, ref form_left, ref form_top, ref form_width, ref form_height);
        }

        public bool SetPosition(ref int form_state, ref int form_left, ref int form_top, ref int form_width, ref int form_height)
        {
            return _window.SetPosition(form_state, form_left, form_top, form_width, form_height);
        }

        /// <summary>
        /// Clears the window; the log file is left as it is.
        /// </summary>
        public void Clear()
        {
            _window.Clear();
        }

        public bool OutputCache(ref _ILogger target_log)
        {
            return _window.OutputCache(ref target_log);
        }
    }
}
