using GalmeVik.Common;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.IO;
using System;
using System.IO;
using System.Text;
using System.Linq;


namespace GalmeVik.Logging
{
    /// <summary>
    /// Writes one line per event as severity,#timestamp#,"text" and can replay such a file back
    /// into MireTo.
    /// </summary>
    class RawFileLogger : IEventLogger
    {

        /// <summary>
        /// Set by OnEnabled.
        /// </summary>
        private string _loggerId;
        private EventLogManager _logManager;

        private string _filePath = "";
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                // The value is trimmed, so a path of only spaces ends up empty and OnEnabled
                // rejects it.
                _filePath = value.NonNull().Trim();
            }
        }


        /// <summary>
        /// Each call opens the file, appends one line and closes it again. Any failure is swallowed
        /// and reported as false.
        /// </summary>
        private bool AppendToFile(string file_path, string line_of_text)
        {
            try
            {
                File.AppendAllLines(file_path, new[] { line_of_text }, Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

       
        public bool LogEvent(LogEventDetails event_details)
        {

            // The text is escaped first and its quotes are doubled afterwards. For example, the
            // text say "hi" followed by a line feed is written as "say ""hi""~n".
            string log_entry = string.Format("{0},#{1}#,\"{2}\"",
                                               (int)event_details.SeverityLevel,
                                               event_details.EventTime.ToString("yyyy'/'MM'/'dd HH':'mm':'ss"),
                                               EscapeMessage(event_details.Text).Replace("\"", "\"\""));

            return AppendToFile(_filePath, log_entry);
        }


        /// <summary>
        /// '~' is doubled so that it cannot be mistaken for the start of a code, CR and LF become
        /// ~r and ~n, and NUL becomes ~0. For example, "a~b" followed by a line feed and then "c"
        /// becomes "a~~b~nc".
        /// </summary>
        private static string EscapeMessage(string message)
        {
            var builder = new StringBuilder();
            foreach (var ch in message)
            {
                switch (ch)
                {
                    case '~':
                        builder.Append("~~");
                        break;
                    case '\r':
                        builder.Append("~r");
                        break;
                    case '\n':
                        builder.Append("~n");
                        break;
                    case '\0':
                        builder.Append("~0");
                        break;
                    default:
                        builder.Append(ch);
                        break;
                }
            }

            return builder.ToString();
        }


        /// <summary>
        /// The input is read in pairs that start with '~'. For example, "~~n" gives the two
        /// characters '~' and 'n', not a line feed, because the first pair uses up both tildes. An
        /// unknown pair such as "~x" is kept unchanged, and a lone '~' at the end is kept as well.
        /// </summary>
        private static string UnescapeMessage(string message)
        {
            message = message.NonNull();
            var builder = new StringBuilder();

            for (int i = 0; i < message.Length; i++)
            {                
                var ch = message[i];

                if (ch == '~')
                {
                    if (i < message.Length - 1)
                    {
                        // This advances past the code character, so the loop does not read it a
                        // second time.
                        i++;
                        ch = message[i];
                        switch (ch)
                        {
                            case '~':
                                builder.Append('~');
                                break;
                            case 'r':
                                builder.Append('\r');
                                break;
                            case 'n':
                                builder.Append('\n');
                                break;
                            case '0':
                                builder.Append('\0');
                                break;
                            default:
                                builder.Append('~');
                                builder.Append(ch);
                                break;
                        }
                    }
                    else
                    {

                        builder.Append(ch);
                    }
                }
                else
                {
                    builder.Append(ch);
                }
            }

            return builder.ToString();
        }



        public void OnDisabled()
        {
        }

        public void OnEnabled(EventLogManager log_manager,  string logger_id, out bool cancel_enabling)
        {            
            // The flag is set to true before each throw, so a caller that catches the exception
            // also sees that enabling was refused.
            cancel_enabling = false;
            _loggerId = logger_id;
            _logManager = log_manager;

            if (!string.IsNullOrEmpty(_filePath))
            {                
                // Any old log at this path is deleted each time the logger is enabled, so every
                // enabled session starts with an empty file.
                StartNewLog();

                if (!FileSystemUtil.HasWritePermissions(_filePath))
                {
                    cancel_enabling = true;
                    throw new IOException("User does not have access to write to log file: " + _filePath);
                }
            }
            else
            {
                cancel_enabling = true;
                throw new IOException("Log file path has not been set");
            }

        }


        private void StartNewLog()
        {            
            FileUtil.SafeDelete(_filePath);            
        }


        public void PostEnabled()
        {
        }


        /// <summary>
        /// Blank lines are skipped. A line whose severity does not parse, or whose date does not
        /// parse, is skipped without an error. Any exception, such as a missing file or a line with
        /// fewer than three fields, stops the replay, is reported through MireTo.DebugError, and
        /// makes the method return false. Entries replayed before that point stay replayed.
        /// </summary>
        public static bool PlayBackLog(string log_path, string message_prefix = "> ")
        {

            try
            {
                foreach (var entry in (File.ReadAllLines(log_path, Encoding.UTF8)).Where(l => !string.IsNullOrWhiteSpace(l)))
                {                                                         
                    var parts = entry.SplitExtended(",", true, -1, StringComparison.CurrentCulture, '\"').ToArray();                                        

                    // A length above 2 ensures there is at least one character between the '#'
                    // marks. The Substring call strips one mark from each end.
                    if ((int.TryParse(parts[0], out int sev_level)) &&
                        parts[1].Length > 2 &&
                        DateUtil.DateFromNativeFormat(parts[1].Substring(1, parts[1].Length - 2), "yyyy'/'MM'/'dd HH':'mm':'ss", out DateTime e_date))
                    {
                        // The prefix marks the message as replayed. The stored integer is cast
                        // back to MessageSeverity and logged with its original time.
                        MireTo.RelogMessage(message_prefix + UnescapeMessage(parts[2]), (MessageSeverity)sev_level, e_date);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }            
        }

        
    }
}
