/*
 * Mutable record for one log event: an Index set by EventLogManager, a time that defaults to
 * creation, a severity, the text, and a cached single-line BasicText. Clone gives a shallow copy
 * that can be stored apart from the original.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GalmeVik.Common;

using PriraTor.Models;

namespace GalmeVik.Logging
{
    internal class LogEventDetails
    {
        public LogEventDetails()
        {
        }

        public LogEventDetails(string message_text, MessageSeverity message_severity = MessageSeverity.InfoNormal)
        {
            Text = message_text;
            SeverityLevel = message_severity;
        }

        public int Index { get; set; }
        public DateTime EventTime { get; set; } = DateTime.Now;
        /// <summary>
        /// The event code field is a free-purpose field that can be filled with other debugger app information
        /// </summary>
        public int EventCode { get; set; }
        public MessageSeverity SeverityLevel { get; set; }

        string _text;
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                _basicText = null;
            }
        }

        string _basicText;
        public string BasicText
        {
            get
            {
                if (_basicText != null)
                {
                    return _basicText;
                }
                // Strips NUL characters and turns Environment.NewLine into spaces, so "a\r\nb"
                // becomes "a b" on Windows. The result is cached until Text is set again, and a
                // null Text throws here.
                _basicText = _text.Replace("\0", "").Replace(Environment.NewLine, " ");
                return _basicText;
            }
        }

        public LogEventDetails Clone()
        {
            return (LogEventDetails)this.MemberwiseClone();
        }
    }
}
