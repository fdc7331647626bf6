using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Settings;
using GalmeVik.Logging;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Common
{
    /// <summary>
    /// The application's debug log. Every message goes to the one EventLogManager (Instance), which
    /// passes it on to the attached loggers: "Screen" (the debug log window) and "File" (a log file
    /// under the common data folder's Logs folder), plus any a caller attaches. Serilog events reach
    /// it through MireToSink. Callers may give a CydaRix severity; it has the same values.
    /// </summary>
    public static class MireTo
    {
        private const string SCREEN_LOGGER_ID = "Screen";
        private const string FILE_LOGGER_ID = "File";

        private static readonly object _syncRoot = new object();
        private static EventLogManager _instance;
        private static ScreenLogger _screenLogger;
        private static FileLogger _fileLogger;

        public static EventLogManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new EventLogManager();
                        }
                    }
                }
                return _instance;
            }
        }

        public static EventLogManager.EventStatistics Statistics
        {
            get { return Instance.Statistics; }
        }

        /// <summary>
        /// Set from -fallbacklog: errors met before a logger could be opened are shown in a message
        /// box by DisplayFallbackErrors.
        /// </summary>
        internal static bool UsingFallbackLogging { get; set; }

        /// <summary>
        /// The Windows event log of the service; when set, errors and severe warnings are also
        /// written to it.
        /// </summary>
        internal static EventLog EventLog { get; set; }

        internal static string LogFilePath
        {
            get { return _fileLogger?.FilePath ?? ""; }
        }

        /// <summary>
        /// Attaches the screen and file loggers, both disabled until SetLoggerEnabled turns them on.
        /// todo_enabled lets developer (TodoItem) messages through to every logger.
        /// </summary>
        internal static void RegisterLoggers(bool todo_enabled)
        {
            lock (_syncRoot)
            {
                Instance.DevDebugEnabled = todo_enabled;
                if (_screenLogger == null)
                {
                    _screenLogger = new ScreenLogger();
                    Instance.AttachLogger(SCREEN_LOGGER_ID, _screenLogger, MessageSeverity.InfoDetail, false);
                }
                if (_fileLogger == null)
                {
                    _fileLogger = new FileLogger();
                    Instance.AttachLogger(FILE_LOGGER_ID, _fileLogger, MessageSeverity.InfoDetail, false);
                }
            }
        }

        /// <summary>
        /// Points the file logger at the Logs folder under the common data folder and gives the
        /// screen logger its status bar details.
        /// </summary>
        internal static void ConfigureLoggers(AppContext context, string common_data_folder)
        {
            RegisterLoggers(Instance.DevDebugEnabled);
            _screenLogger.ApplicationDescription = ApplicationInstance.ApplicationInstanceName + " " + ApplicationInstance.ApplicationVersion;
            _screenLogger.UserName = Environment.UserName;
            _screenLogger.ComputerName = Environment.MachineName;
            if (!string.IsNullOrEmpty(common_data_folder))
            {
                string log_folder = Path.Combine(common_data_folder, "Logs");
                try
                {
                    Directory.CreateDirectory(log_folder);
                }
                catch (Exception ex)
                {
                    DebugQuietError(ex);
                }
                _fileLogger.FilePath = Path.Combine(log_folder, ApplicationInstance.ApplicationInstanceName + "_Debug.log");
            }
        }

        internal static void SetScreenLoggerSettings(IConfigFile config_file)
        {
            if (_screenLogger != null)
            {
                _screenLogger.ConfigFile = config_file;
            }
        }

        internal static void SaveScreenLoggerSettings()
        {
            _screenLogger?.SavePosition();
        }

        /// <summary>
        /// An enable that fails (no log path, no write access) is logged, and the logger stays off.
        /// </summary>
        internal static void SetLoggerEnabled(string logger_id, bool logger_enabled)
        {
            try
            {
                lock (_syncRoot)
                {
                    Instance.SetLoggerEnabled(logger_id, logger_enabled);
                }
            }
            catch (Exception ex)
            {
                lock (_syncRoot)
                {
                    Instance.SetLoggerEnabled(logger_id, false);
                }
                DebugError(ex);
            }
        }

        internal static void DebugMessage(string log_message, MessageSeverity message_severity = MessageSeverity.InfoDetail)
        {
            lock (_syncRoot)
            {
                Instance.LogMessage(log_message ?? "", message_severity);
            }
            WriteToEventLog(log_message, message_severity);
        }

        /// <summary>
        /// CydaRix severities carry the same numbers as the model's (TodoItem is DevDebug).
        /// </summary>
        internal static void DebugMessage(string log_message, CydaRix.MessageSeverity message_severity)
        {
            DebugMessage(log_message, (MessageSeverity)(int)message_severity);
        }

        internal static void RelogMessage(string log_message, MessageSeverity message_severity, DateTime event_time)
        {
            lock (_syncRoot)
            {
                Instance.RelogMessage(log_message ?? "", message_severity, event_time);
            }
        }

        internal static void DebugError(Exception ex)
        {
            if (ex != null)
            {
                // "message: target site: stack trace" on one severe entry.
                DebugMessage(string.Format("{0}: {1}: {2}", ex.Message, ex.TargetSite, ex.StackTrace), MessageSeverity.ErrorSevere);
            }
        }

        internal static void DebugError(string message)
        {
            DebugMessage(message ?? "", MessageSeverity.ErrorSevere);
        }

        /// <summary>
        /// A handled error: logged at detail level with a prefix, so it can be told apart from
        /// severe ones.
        /// </summary>
        internal static void DebugQuietError(Exception ex)
        {
            if (ex != null)
            {
                DebugMessage(string.Format("(suppressed error) {0}: {1}: {2}", ex.Message, ex.TargetSite, ex.StackTrace), MessageSeverity.InfoDetail);
            }
        }

        internal static void LogWarningAndShowUser(string error_message, string caption_text = "", MessageSeverity MessageSeverity = MessageSeverity.WarnNormal)
        {
            LogWarningAndShowUserIf(error_message, caption_text, MessageSeverity, true);
        }

        /// <summary>
        /// The message is always logged (newlines become spaces in the log); the box is shown only
        /// when show_user is set and there is a desktop to show it on.
        /// </summary>
        internal static void LogWarningAndShowUserIf(string error_message, string caption_text, MessageSeverity message_severity, bool show_user)
        {
            error_message = error_message ?? "";
            caption_text = caption_text ?? "";
            DebugMessage(error_message.Replace("\n", " "), message_severity);
            if (show_user && Environment.UserInteractive)
            {
                MessageBox.Show(error_message, caption_text, MessageBoxButtons.OK, IconFromSeverity(message_severity));
            }
        }

        /// <summary>
        /// Logs the text, shows the box and logs the user's answer.
        /// </summary>
        internal static DialogResult LoggedMessageBox(string text, string caption, IWin32Window owner, MessageBoxButtons buttons, MessageBoxIcon icon, MessageSeverity message_severity)
        {
            DebugMessage((text ?? "").Replace("\n", " "), message_severity);
            DialogResult result = MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
            DebugMessage("User answered " + result, message_severity);
            return result;
        }

        /// <summary>
        /// Working set in whole kilobytes, e.g. "Memory: Current Working Set = 51,200 KB".
        /// </summary>
        internal static void DebugMemoryUsage()
        {
            using (var process = Process.GetCurrentProcess())
            {
                DebugMessage(string.Format("Memory: Current Working Set = {0:#,##0} KB", process.WorkingSet64 / 1024), MessageSeverity.InfoDetail);
            }
        }

        internal static void DebugApplicationInfo()
        {
            DebugMessage(string.Format("{0} {1} (build {2}, {3:yyyy'/'MM'/'dd})", ApplicationInstance.ApplicationInstanceName, ApplicationInstance.ApplicationVersion,
                ApplicationInstance.BuildVersion, ApplicationInstance.ExecutableBuildDate), MessageSeverity.InfoNormal);
            DebugMessage(string.Format("OS = {0}, 64-bit OS = {1}, 64-bit process = {2}, CLR = {3}", Environment.OSVersion, Environment.Is64BitOperatingSystem,
                Environment.Is64BitProcess, Environment.Version), MessageSeverity.InfoNormal);
            DebugMessage(string.Format("User = {0}\\{1}, Machine = {2}, Interactive = {3}", Environment.UserDomainName, Environment.UserName,
                Environment.MachineName, Environment.UserInteractive), MessageSeverity.InfoNormal);
        }

        /// <summary>
        /// With -fallbacklog, the errors logged before any logger was open are shown in one box.
        /// </summary>
        internal static void DisplayFallbackErrors()
        {
            if (UsingFallbackLogging)
            {
                string[] errors;
                lock (_syncRoot)
                {
                    errors = Instance.InitialErrors.Select(e => e.BasicText).ToArray();
                }
                if (errors.Length > 0)
                {
                    MessageBox.Show(string.Join(Environment.NewLine, errors), ApplicationInstance.ApplicationInstanceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        internal static void Close()
        {
            lock (_syncRoot)
            {
                Instance.CloseLogs();
            }
            Serilog.Log.CloseAndFlush();
        }

        private static MessageBoxIcon IconFromSeverity(MessageSeverity message_severity)
        {
            switch (message_severity)
            {
                case MessageSeverity.WarnNormal:
                case MessageSeverity.WarnSevere:
                    return MessageBoxIcon.Warning;
                case MessageSeverity.ErrorSevere:
                    return MessageBoxIcon.Error;
                case MessageSeverity.DevDebug:
                case MessageSeverity.InfoNormal:
                case MessageSeverity.InfoDetail:
                    return MessageBoxIcon.Information;
                default:
                    return MessageBoxIcon.None;
            }
        }

        private static void WriteToEventLog(string log_message, MessageSeverity message_severity)
        {
            var event_log = EventLog;
            if (event_log == null || (message_severity != MessageSeverity.ErrorSevere && message_severity != MessageSeverity.WarnSevere))
            {
                return;
            }
            try
            {
                event_log.WriteEntry(log_message ?? "", message_severity == MessageSeverity.ErrorSevere ? EventLogEntryType.Error : EventLogEntryType.Warning);
            }
            catch (Exception)
            {
                // The event log is a second copy; the message is already in the debug log.
            }
        }
    }
}
