// The log window of the logging component (COM class VisualLog_Class, interface _VisualLog_Class),
// written as a managed class: a Windows Forms window listing the messages it is given, with a
// "Log to file" menu item that asks its owner (VisualFileLog_CLass) for the file through the
// TogglingLogToFile event.
namespace CydaRix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The events of the log window (the COM source interface __VisualLog_Class).
    /// </summary>
    public interface __VisualLog_Class_Event
    {
        /// <summary>
        /// Handlers receive state, left, top, border style, width and height in that order, as
        /// SavePosition passes them; TogglingLogToFile takes the path by reference so a handler can
        /// write one back.
        /// </summary>
        event __VisualLog_Class_RequestingSavePositionEventHandler RequestingSavePosition;
        event __VisualLog_Class_TogglingLogToFileEventHandler TogglingLogToFile;
    }

    /// <summary>
    /// One logged message, kept so that it can be shown again or passed on by OutputCache.
    /// </summary>
    internal sealed class LogEntry
    {
        /// <summary>
        /// Never null when created by LogMessage, which stores an empty string in place of a null
        /// message.
        /// </summary>
        internal string Text;
        internal MessageSeverity Severity;
        internal DateTime Time;

        internal static bool Passes(MessageSeverity severity, MessageSeverity max_severity, bool todo_enabled)
        {
            // Severities rise in detail from ErrorSevere (1) to InfoDetail (16); TodoItem (-1)
            // passes only while to-do items are enabled.
            return severity == MessageSeverity.TodoItem ? todo_enabled : severity <= max_severity;
        }

        public override string ToString()
        {
            // The time is written to the second, year first, on a 24-hour clock. The severity
            // comes from the enum's own ToString, which gives its name, or its number if the value
            // has no name. This same line is shown in the window and appended to the log file.
            return String.Format("{0:yyyy-MM-dd HH:mm:ss} - {1} - {2}", Time, Severity, Text);
        }
    }

    /// <summary>
    /// Messages are kept in _entries whether or not a window exists. When the window is built, its
    /// ListBox is filled from them and then kept in step: one item per entry, in the same order.
    /// </summary>
    public class VisualLog_Class : _VisualLog_Class, __VisualLog_Class_Event, ILogger
    {
        /// <summary>
        /// Oldest first. With the default limit of 1000, the 1001st message removes the first one
        /// from the front.
        /// </summary>
        private readonly List<LogEntry> _entries = new List<LogEntry>();
        private MessageSeverity _max_severity = MessageSeverity.InfoDetail;
        /// <summary>
        /// Zero or a negative value turns trimming off, and the list then grows without limit.
        /// </summary>
        private int _max_line_count = 1000;
        private string _application_description = "";
        /// <summary>
        /// Read once, when the logger is created; together with the description they make up the
        /// window caption.
        /// </summary>
        private string _user_name = Environment.UserName;
        private string _computer_name = Environment.MachineName;
        private bool _file_integration_enabled;
        private bool _todo_enabled;
        /// <summary>
        /// Set by StopLogging; from then on LogMessage refuses every message with false.
        /// </summary>
        private bool _stopped;
        private bool _log_to_file_checked;
        private int _form_state = (int)FormWindowState.Normal;
        /// <summary>
        /// The normal (restored) bounds, kept even while the window is minimized or maximized, so
        /// that a window created later opens with them.
        /// </summary>
        private Rectangle _bounds = new Rectangle(100, 100, 640, 400);
        private Form _form;
        private ListBox _list;
        private ToolStripMenuItem _log_to_file_item;

        public event __VisualLog_Class_RequestingSavePositionEventHandler RequestingSavePosition;
        public event __VisualLog_Class_TogglingLogToFileEventHandler TogglingLogToFile;

        /// <summary>
        /// Returns false only after StopLogging. A message filtered out by severity still counts as
        /// handled and returns true.
        /// </summary>
        public bool LogMessage(string message_text, MessageSeverity severity_level, DateTime message_time)
        {
            if (_stopped)
                return false;
            if (!LogEntry.Passes(severity_level, _max_severity, _todo_enabled))
                return true;
            LogEntry entry = new LogEntry { Text = message_text ?? "", Severity = severity_level, Time = message_time };
            _entries.Add(entry);
            // Only once the window has been built; until then the message waits in _entries and
            // CreateForm adds it.
            if (_list != null)
                _list.Items.Add(entry.ToString());
            // Trimming after the add keeps both the list and the ListBox at no more than
            // _max_line_count items.
            TrimToMaxLineCount();
            return true;
        }

        public MessageSeverity get_MaxSeverityLevel() { return _max_severity; }
        public void set_MaxSeverityLevel(ref MessageSeverity value) { _max_severity = value; }

        public int get_MaxLineCount() { return _max_line_count; }
        /// <summary>
        /// Lowering the limit trims at once: going from 1000 to 10 with 50 messages held drops the
        /// 40 oldest.
        /// </summary>
        public void set_MaxLineCount(ref int p0) { _max_line_count = p0; TrimToMaxLineCount(); }

        public string get_ApplicationDescription() { return _application_description; }
        public void set_ApplicationDescription(ref string p0) { _application_description = p0 ?? ""; UpdateCaption(); }

        public string get_UserName() { return _user_name; }
        public void set_UserName(ref string p0) { _user_name = p0 ?? ""; UpdateCaption(); }

        public string get_ComputerName() { return _computer_name; }
        public void set_ComputerName(ref string p0) { _computer_name = p0 ?? ""; UpdateCaption(); }

        public bool get_FileIntegrationEnabled() { return _file_integration_enabled; }
        public void set_FileIntegrationEnabled(ref bool p0)
        {
            _file_integration_enabled = p0;
            // The menu item exists only after CreateForm; until then the value is just stored, and
            // CreateForm applies it.
            if (_log_to_file_item != null)
                _log_to_file_item.Visible = p0;
        }

        public bool get_TodoEnabled() { return _todo_enabled; }
        public void set_TodoEnabled(ref bool p0) { _todo_enabled = p0; }

        /// <summary>
        /// Opens the window (or brings it forward) with every message still held.
        /// </summary>
        public void Show()
        {
            // A closed window has been disposed, so it is rebuilt with every held message instead
            // of being shown again.
            if (_form == null || _form.IsDisposed)
                CreateForm();
            _form.Show();
            _form.Activate();
        }

        public void Clear()
        {
            // After this OutputCache has nothing to pass on.
            _entries.Clear();
            if (_list != null)
                _list.Items.Clear();
        }

        /// <summary>
        /// Stops taking messages and closes the window.
        /// </summary>
        public void StopLogging()
        {
            // The flag is set before the close, so messages logged while FormClosing raises the
            // save request are refused.
            _stopped = true;
            if (_form != null && !_form.IsDisposed)
                _form.Close();
        }

        public bool GetPosition(ref int form_state, ref int form_left, ref int form_top, ref int form_width, ref int form_height)
        {
            // With the window open, its live position is read first. Otherwise the values last
            // stored are returned, by default normal state at 100,100, 640 by 400. The result is
            // always true.
            if (_form != null && !_form.IsDisposed)
                ReadFormPosition();
            form_state = _form_state;
            form_left = _bounds.Left;
            form_top = _bounds.Top;
            form_width = _bounds.Width;
            form_height = _bounds.Height;
            return true;
        }

        public bool SetPosition(int form_state, int form_left, int form_top, int form_width, int form_height)
        {
            // A width or height of zero or less is refused with false, and the stored position
            // stays as it was; the state is taken as given.
            if (form_width <= 0 || form_height <= 0)
                return false;
            _form_state = form_state;
            _bounds = new Rectangle(form_left, form_top, form_width, form_height);
            if (_form != null && !_form.IsDisposed)
                ApplyFormPosition();
            return true;
        }

        /// <summary>
        /// Hands the window position to the owner through RequestingSavePosition, to be stored
        /// where the owner keeps its settings.
        /// </summary>
        public void SavePosition(int form_state, int form_left, int form_top, int border_style, int form_width, int form_height)
        {
            // With no subscriber the position is simply dropped.
            if (RequestingSavePosition != null)
                RequestingSavePosition(form_state, form_left, form_top, border_style, form_width, form_height);
        }

        /// <summary>
        /// Asks the owner to switch logging to file on or off (the owner chooses the file).
        /// </summary>
        public void ToggleLogToFile()
        {
            // The path starts empty, and nothing a handler writes back is read here. The owner
            // applies the switch and reports the new state through UpdateFileLogMenuCheck.
            string file_path = "";
            if (TogglingLogToFile != null)
                TogglingLogToFile(ref file_path);
        }

        public void UpdateFileLogMenuCheck(ref bool menu_checked)
        {
            // Also stored, so that a window created later shows the same check.
            _log_to_file_checked = menu_checked;
            if (_log_to_file_item != null)
                _log_to_file_item.Checked = menu_checked;
        }

        /// <summary>
        /// Sends the messages held so far to another logger.
        /// </summary>
        public bool OutputCache(ref _ILogger target_log)
        {
            // A null target is refused with false.
            if (target_log == null)
                return false;
            bool ok = true;
            // The copy keeps the loop valid if the target's LogMessage adds to or trims this list,
            // as it does when the target is this same window. ok turns false if any message is
            // refused, but every message is still sent.
            foreach (LogEntry entry in _entries.ToArray())
                ok &= target_log.LogMessage(entry.Text, entry.Severity, entry.Time);
            return ok;
        }

        private void TrimToMaxLineCount()
        {
            if (_max_line_count <= 0)
                return;
            while (_entries.Count > _max_line_count)
            {
                _entries.RemoveAt(0);
                if (_list != null && _list.Items.Count > 0)
                    _list.Items.RemoveAt(0);
            }
        }

        private void CreateForm()
        {
            _form = new Form();
            // With IntegralHeight off, the list fills the window exactly instead of snapping to
            // whole rows.
            _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            foreach (LogEntry entry in _entries)
                _list.Items.Add(entry.ToString());
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem log_menu = new ToolStripMenuItem("&Log");
            _log_to_file_item = new ToolStripMenuItem("Log to &file", null, delegate { ToggleLogToFile(); });
            _log_to_file_item.Visible = _file_integration_enabled;
            _log_to_file_item.Checked = _log_to_file_checked;
            log_menu.DropDownItems.Add(_log_to_file_item);
            log_menu.DropDownItems.Add(new ToolStripMenuItem("&Clear", null, delegate { Clear(); }));
            menu.Items.Add(log_menu);
            // The fill-docked list is added before the menu. Windows Forms docks later-added
            // controls first, so the menu takes the top edge and the list fills the rest.
            _form.Controls.Add(_list);
            _form.Controls.Add(menu);
            _form.MainMenuStrip = menu;
            // A manual start position makes the form keep the bounds set next instead of taking a
            // default location.
            _form.StartPosition = FormStartPosition.Manual;
            ApplyFormPosition();
            UpdateCaption();
            _form.FormClosing += delegate
            {
                // Read while the window still exists, so the position saved is the last one it had
                // on screen.
                ReadFormPosition();
                SavePosition(_form_state, _bounds.Left, _bounds.Top, (int)_form.FormBorderStyle, _bounds.Width, _bounds.Height);
            };
        }

        private void ApplyFormPosition()
        {
            _form.Bounds = _bounds;
            // Bounds are set before the state, so a maximized window still restores to _bounds.
            _form.WindowState = (FormWindowState)_form_state;
        }

        private void ReadFormPosition()
        {
            _form_state = (int)_form.WindowState;
            // While the window is minimized or maximized, Bounds describe that state, so
            // RestoreBounds is stored as the size to return to.
            _bounds = _form.WindowState == FormWindowState.Normal ? _form.Bounds : _form.RestoreBounds;
        }

        private void UpdateCaption()
        {
            if (_form != null)
                _form.Text = String.Format("{0} Log - {1} on {2}", _application_description, _user_name, _computer_name).Trim();
        }
    }
}
