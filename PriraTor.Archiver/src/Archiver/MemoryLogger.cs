using System;
using System.Collections.Generic;
using CydaRix;

namespace PriraTor.Archiver
{
    public delegate void MessageAddedEventHandler(object sender);

    class MemoryLogger : CydaRix.ILogger
    {
        public MemoryLogger()
        {
            _messages = new List<string>(DEFAULT_ARRAY_SIZE);
        }

        public MemoryLogger(int array_size)
        {
            _messages = new List<string>(array_size);
        }

        // Dump messages only if there are any new. This ensures that a notification event
        //  does not occur unless there was really a new message added since the last message
        //  count taken.
        // Note that there is no locking scheme, dumping messages from ths thread and writing
        //  messages happen on the same thread - so no locking is needed to protect against collissions.
        public int DumpMessagesFrom(int from_position, out string[] messages)
        {
            messages = new string[0];
            // from_position equal to Count is valid and returns an empty array with the count
            // unchanged; a larger value returns one error line and keeps the position.
            if (from_position > _messages.Count)
            {
                messages = new string[1] { String.Format("ERROR: position of {0} is invalid in MemoryLogger.DumpMessagesFrom()", from_position) };
                return from_position;
            }
            messages = _messages.GetRange(from_position, _messages.Count - from_position).ToArray();
            return _messages.Count;
        }

        public IEnumerable<string> Messages(int from_position = 0)
        {
            // from_position above Count makes GetRange throw, and only when enumeration starts.
            foreach (string str in _messages.GetRange(from_position, _messages.Count - from_position))
                yield return str;
        }

        /// <summary>
        /// Log a message with the specifed text, severity level and date, and return a bool result code indicating success (true).
        /// </summary>
        /// <param name="message_text">The type is string.</param>
        /// <param name="severity_level">The type is CydaRix.MessageSeverity.</param>
        /// <param name="message_time">The type is System.DateTime.</param>
        /// <returns>The type is System.Boolean.</returns>
        public bool LogMessage(string message_text, CydaRix.MessageSeverity severity_level, System.DateTime message_time)
        {
            _messages.Add(String.Format("{0} - {1} - {2}", message_time, severity_level.ToString(), message_text));

            // The handler runs synchronously on the thread that logs.
            if (MessageAdded != null)
                MessageAdded(this);

            return true;
        }
        
        /// <summary>
        /// Gets the MaxSeverityLevel property from the object's core data.
        /// </summary>
        /// <returns>CydaRix.MessageSeverity</returns>
        public CydaRix.MessageSeverity get_MaxSeverityLevel()
        {
            return _max_severity;
        }
        /// <summary>
        /// Sets the MaxSeverityLevel property to a new value.
        /// </summary>
        /// <param name="__p1">CydaRix.MessageSeverity</param>
        public void set_MaxSeverityLevel(ref CydaRix.MessageSeverity __p1)
        {
            _max_severity = __p1;
        }

        /// <summary>
        /// Event used by the logger to notify client code when it has put a message 
        /// in the log.
        /// </summary>
        public event MessageAddedEventHandler MessageAdded;

        private const int DEFAULT_ARRAY_SIZE = 1000; // this is completely arbitrary
        private List<string> _messages;
        private CydaRix.MessageSeverity _max_severity = CydaRix.MessageSeverity.InfoDetail;
    }
}
