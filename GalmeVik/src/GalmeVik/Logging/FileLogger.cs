/*
 * Appends each event to FilePath as one CSV-style line: the short severity name, a #-wrapped
 * timestamp, and the text in quotes with inner quotes doubled. Enabling rotates or deletes the
 * previous file and sets the next daily rotation time. Later rotations, daily or by size, disable
 * and re-enable the logger through EventLogManager, which runs OnEnabled again and replays the
 * remembered events into the fresh file. _suppressPathDebug keeps PostEnabled silent during those
 * rotations.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows;
using System.Linq;
using GalmeVik.Common;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Logging
{
    internal class FileLogger : IEventLogger
    {

        public bool RotateDaily { get; set; }
        /// <summary>
        /// Number of files kept, counting the current one; a value of 1 or less deletes the old
        /// file instead of rotating.
        /// </summary>
        public int LogsToKeep { get; set; } = 10;

        string _filePath = "";
        int _rotateOnMbSize = 0;
        decimal _rotateonByteSize = 0;
        decimal _currentByteSize = 0;
        string _loggerId;
        EventLogManager _logManager;
        DateTime _nextRotateDate;
        bool _suppressPathDebug;

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value.NonNull().Trim(); }
        }

        internal int RotateOnMbSize
        {
            get { return _rotateOnMbSize; }
            set
            {
                _rotateOnMbSize = value;
                // Example: 5 gives 5,242,880; 0 turns size rotation off.
                _rotateonByteSize = Convert.ToDecimal(value) * 1024 * 1024;
            }
        }

        private bool AppendToFile(string file_path, string line_of_text)
        {
            try
            {
                // _nextRotateDate is the midnight after the last StartNewLog, so the first write
                // after that midnight triggers rotation.
                if (RotateDaily && DateTime.Now > _nextRotateDate)
                {
                    // Toggle the enabled status
                    ToggleEnabledState();

                    _logManager.LogMessage("Rotated file log at start of day");
                    // The line that triggered a daily rotation is not written here: enabling the
                    // logger again replays the remembered events, which already hold it, into the
                    // new file.
                    return true;
                }
                File.AppendAllLines(file_path, new string[] { line_of_text }, Encoding.Default);
                // Counts the characters of the line, without the line break, against the byte
                // limit.
                _currentByteSize += line_of_text.Length;
                if (_rotateonByteSize > 0 && _currentByteSize > _rotateonByteSize)
                {
                    // Toggle the enabled status
                    ToggleEnabledState();

                    // This message goes back through the manager and lands in the new file, after
                    // the replayed events.
                    _logManager.LogMessage("Rotated file log after reaching the " + _rotateOnMbSize.ToString() + "mb limit");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal void RotateLogs(string log_path)
        {
            // Any failure here, such as a locked file during a move, is ignored.
            try
            {
                if (File.Exists(log_path))
                {
                    List<string> filenames = new List<string>();
                    filenames.Add(log_path);
                    do
                    {
                        // Names are log_path and then log_path with "(2)", "(3)" and so on,
                        // stopping at LogsToKeep names or at the first name that does not exist.
                        // Example: with log and its (2) copy present, the list is log, (2), (3).
                        // After reversing, (3) is deleted if present, (2) moves to (3) and log
                        // moves to (2).
                        filenames.Add(FileSystemUtil.AppendTextToFilename(log_path, string.Format("({0})", filenames.Count + 1)));
                    }
                    while (filenames.Count < LogsToKeep && File.Exists(filenames.Last()));

                    filenames.Reverse();

                    try
                    {
                        // Remove the oldest
                        if (File.Exists(filenames.First()))
                        {
                            File.Delete(filenames.First());
                        }
                    }
                    catch
                    {
                        // It's not really important if this works for now, there's no dependency in logic with (n) = 0 existing
                        // The oldest might also be locked.
                    }



                    // Moves run from oldest to newest, so each destination has already been freed.
                    for (int i = 1; i < filenames.Count; i++)
                    {
                        File.Move(filenames[i], filenames[i - 1]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public bool LogEvent(LogEventDetails event_details)
        {
            // The format string quotes / and : so the date and time separators stay fixed whatever
            // the culture.
            return AppendToFile(_filePath, EventLogManager.GetSeverityShortName(event_details.SeverityLevel) + ",#" + event_details.EventTime.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#,\"" + event_details.BasicText.Replace("\"", "\"\"") + "\"");
        }

        /// <summary>
        /// Nothing to release, because each write opens and closes the file through
        /// File.AppendAllLines.
        /// </summary>
        public void OnDisabled()
        {
        }

        public void OnEnabled(EventLogManager log_manager, string logger_id, out bool cancel_enabling)
        {
            cancel_enabling = false;
            // Stored for ToggleEnabledState and the rotation messages.
            _loggerId = logger_id;
            _logManager = log_manager;

            if (!string.IsNullOrEmpty(_filePath))
            {
                StartNewLog();
                if (!FileSystemUtil.HasWritePermissions(_filePath))
                {
                    cancel_enabling = true;
                    throw new IOException("User '" + Environment.UserName + "' does not have access to write to log file '" + _filePath + "'");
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
            if (LogsToKeep > 1)
            {
                RotateLogs(_filePath);
            }
            else
            {
                FileUtil.SafeDelete(_filePath, null);
            }
            _currentByteSize = decimal.Zero;

            _nextRotateDate = DateTime.Now.AddDays(1);
            // Truncates to midnight: enabling at 14:30 makes the first write after the next 00:00
            // rotate.
            _nextRotateDate = new DateTime(_nextRotateDate.Year, _nextRotateDate.Month, _nextRotateDate.Day);
        }

        private void ToggleEnabledState()
        {
            // Toggle the enabled status
            _logManager.SetLoggerEnabled(_loggerId, false);
            // Set only around the re-enable, whose PostEnabled would otherwise log the path and
            // rotation notices again.
            _suppressPathDebug = true;
            _logManager.SetLoggerEnabled(_loggerId, true);
            _suppressPathDebug = false;
        }

        public void PostEnabled()
        {
            if (_suppressPathDebug != true)
            {
                // Moved to post enabled so that logging logging is showing up first, if it fails it at least will appear after attempt
                _logManager.LogMessage("Debugging to: " + this.FilePath);
                if (LogsToKeep > 1)
                {
                    _logManager.LogMessage("Rotating previous debug logs");
                }
            }
        }
    }
}
