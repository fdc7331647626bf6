/*
 * Routes log events to attached IEventLogger targets by severity, and remembers recent events so
 * that a target enabled later receives earlier output. LogEvent numbers each event, counts it in
 * Statistics, caches it and then hands it to every target. The first 250 events go to the startup
 * cache as clones and later ones go to the context cache; ErrorSevere events are also cloned into
 * a 20-entry error cache until it fills. Enabling a target calls its OnEnabled, replays the caches
 * through ApplyRememberedEvents and then calls PostEnabled. LogMessage reuses the oldest context
 * event object once that cache is full.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Linq;
using GalmeVik;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Logging
{
    public class EventLogManager : DebugLogInterface
    {

        /// <summary>
        /// Targets in attach order; LogEvent writes to them in this order.
        /// </summary>
        List<EventLoggerDetails> _logTargets = new List<EventLoggerDetails>();

        /// <summary>
        /// Holds the newest events once the startup cache is full. It keeps the original objects
        /// rather than clones, so NewOrRecycleEvent can reuse them.
        /// </summary>
        EventCache _contextEvents = new EventCache(250);
        /// <summary>
        /// Holds the first 250 events as clones. Once full it takes no more until CloseLogs clears
        /// it, and later events go to the context cache.
        /// </summary>
        EventCache _startupEvents = new EventCache(250);
        /// <summary>
        /// Keeps clones of the first 20 ErrorSevere events logged after the startup cache filled,
        /// so errors that scroll out of the context cache can still be replayed.
        /// </summary>
        EventCache _errorEvents = new EventCache(20);
        bool _isClosed;
        /// <summary>
        /// Starts at 1 so that 0 can mean an unset Index and an unbounded range in ReplayCache;
        /// SafeIncrement wraps it back to 1, never to 0.
        /// </summary>
        int _nextEventIndex = 1;


        public EventStatistics Statistics { get; set; } = new EventStatistics();

        public bool DevDebugEnabled { get; set; }

        /// <summary>
        /// Resizes only the context cache; shrinking it drops the oldest context events at once.
        /// </summary>
        public int CacheSize
        {
            get { return _contextEvents.Capacity; }
            set { _contextEvents.Capacity = value; }
        }

        // Events that happened before a log file, or logging window could be opened.
        // These will be replayed when the log becomes available, up to the capacity of the caches
        internal IEnumerable<LogEventDetails> InitialErrors
        {
            get
            {
                // The two sources never overlap, because the error cache is filled only after the
                // startup cache is full. The query is lazy and reflects the caches at the moment
                // it is enumerated.
                return _startupEvents.Events.Where(e => e.SeverityLevel == MessageSeverity.ErrorSevere).Concat(_errorEvents.Events);
            }
        }

        /// <summary>
        /// Returned by GetLoggerSeverity for an unknown id and updated by SetAllSeverity.
        /// AttachLogger takes its level from its argument instead.
        /// </summary>
        public MessageSeverity DefaultSeverityLevel { get; set; } = MessageSeverity.InfoNormal;
        internal bool AttachLogger(string logger_id, IEventLogger event_logger, MessageSeverity severity_level, bool logger_enabled, bool skip_remembered_events = false)
        {
            try
            {
                EventLoggerDetails new_target = new EventLoggerDetails();
                new_target.LoggerId = logger_id;
                new_target.EventLogger = event_logger;
                new_target.MaxSeverity = severity_level;
                new_target.SkipRememberedEvents = skip_remembered_events;
                // Starting disabled makes the following SetLoggerEnabled see a change, so a target
                // attached as enabled goes through OnEnabled, replay and PostEnabled.
                new_target.Enabled = false;
                _logTargets.Add(new_target);
                SetLoggerEnabled(logger_id, logger_enabled);
                return true;
            }
            catch (Exception ex)
            {
                // An OnEnabled that throws ends up here: the target stays in the list but
                // disabled, and the call returns false.
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal bool RemoveLogger(string logger_id)
        {
            try
            {
                EventLoggerDetails old_logger = this[logger_id];
                if (old_logger != null)
                {
                    // Disabling first lets the target's OnDisabled run, such as ScreenLogger
                    // closing its window, before the target leaves the list.
                    SetLoggerEnabled(old_logger, false);
                    _logTargets.Remove(old_logger);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal void CloseLogs()
        {
            // _isClosed makes repeat calls do nothing. Afterwards no targets remain, but LogEvent
            // still numbers and caches new events.
            if (!_isClosed)
            {
                // Close all the loggers so that they can flush any cached logs or otherwise release file locks
                foreach (EventLoggerDetails logger in _logTargets)
                {
                    if (logger.Enabled)
                    {
                        logger.Enabled = false;
                        logger.EventLogger.OnDisabled();
                    }
                }
                _logTargets.Clear();
                _contextEvents.Clear();
                _startupEvents.Clear();
                _errorEvents.Clear();
                _isClosed = true;
            }
        }

        public bool GetLoggerEnabled(string logger_id)
        {
            EventLoggerDetails log = this[logger_id];
            if (log != null)
            {
                return log.Enabled;
            }
            return false;
        }

        private void SetLoggerEnabled(EventLoggerDetails logger, bool logger_enabled)
        {
            // Does nothing for a null target (an unknown id) or when the state already matches, so
            // OnEnabled and OnDisabled run only on a real change.
            if (logger != null && logger.Enabled != logger_enabled)
            {
                // Enabled is set before OnEnabled because the replay below goes through
                // WriteEventToLog, which skips targets that are not enabled.
                logger.Enabled = logger_enabled;
                if (logger_enabled)
                {
                    bool cancel_enabling;
                    // OnEnabled may throw, for example FileLogger does when no path is set; in
                    // that case Enabled goes back to false and the exception reaches the caller.
                    try
                    {
                        logger.EventLogger.OnEnabled(this, logger.LoggerId, out cancel_enabling);
                    }
                    catch
                    {
                        logger.Enabled = false;
                        throw;
                    }
                    // The EnableLogger method can cancel the enabledness by setting logger_enabled to false
                    if (cancel_enabling == false)
                    {
                        // Replay comes before PostEnabled, so anything the target logs there, such
                        // as FileLogger's path notice, lands after the remembered events. The
                        // replay result is ignored.
                        ApplyRememberedEvents(logger);
                        logger.EventLogger.PostEnabled();
                    }
                    else
                    {
                        // The cancel_enabling flag means, don't bother replaying remembered events
                        // but don't touch the _isClosed flag either
                        logger.Enabled = false;
                    }
                }
                else if (logger_enabled == false)
                {
                    // Reached only on a change from true to false; a cancelled enable above resets
                    // Enabled without calling this.
                    logger.EventLogger.OnDisabled();
                }
            }
        }

        public void SetLoggerEnabled(string logger_id, bool logger_enabled)
        {
            SetLoggerEnabled(this[logger_id], logger_enabled);
        }
        public void SetAllEnabled(bool logger_enabled)
        {
            foreach (EventLoggerDetails log in _logTargets)
            {
                // A target whose OnEnabled throws ends the loop, leaving the targets after it
                // unchanged.
                SetLoggerEnabled(log, logger_enabled);
            }
        }
        public MessageSeverity GetLoggerSeverity(string logger_id)
        {
            EventLoggerDetails log = this[logger_id];
            if (log != null)
            {
                return log.MaxSeverity;
            }
            return DefaultSeverityLevel;
        }

        public void SetLoggerSeverity(string logger_id, MessageSeverity logger_severity)
        {
            EventLoggerDetails log = this[logger_id];
            if (log != null)
            {
                log.MaxSeverity = logger_severity;
            }
        }

        public void SetAllSeverity(MessageSeverity logger_severity)
        {
            _logTargets.ForEach(delegate (EventLoggerDetails t)
            {
                // Changes every target's threshold and also the default, so GetLoggerSeverity for
                // an unknown id then returns the same level.
                t.MaxSeverity = logger_severity;
            });
            DefaultSeverityLevel = logger_severity;
        }

        internal IEventLogger GetLogger(string logger_id)
        {
            // An unknown id makes the lookup null, so this throws NullReferenceException instead
            // of returning null.
            return this[logger_id].EventLogger;
        }

        private EventLoggerDetails this[string logger_id]
        {
            get
            {
                // Ids match case-insensitively under the current culture and the first match wins,
                // so with duplicate ids only the earliest attached target is found.
                return _logTargets.FirstOrDefault(t => string.Equals(t.LoggerId, logger_id, StringComparison.CurrentCultureIgnoreCase));
            }
        }


        class EventLoggerDetails
        {
            public string LoggerId { get; set; }
            public IEventLogger EventLogger { get; set; }
            public bool Enabled { get; set; }
            /// <summary>
            /// When true, ApplyRememberedEvents writes nothing to this target.
            /// </summary>
            public bool SkipRememberedEvents { get; set; }
            public MessageSeverity MaxSeverity { get; set; }
        }


        /// <summary>
        /// Replays cached events into a newly enabled target, oldest first. The startup cache goes
        /// first, then, if a gap exists, the errors that have dropped out of the context cache, and
        /// finally the context cache. Returns false at the first failed marker or replay, and
        /// returns true at once when the target skips remembered events.
        /// </summary>
        private bool ApplyRememberedEvents(EventLoggerDetails logger)
        {
            if (logger.SkipRememberedEvents == false)
            {
                bool start_and_errors_distinct = false;
                // A gap exists only when both caches are full and indexes were lost between them.
                // Startup holding 1 to 250 and context holding 351 to 600 gives 351 > 251, so
                // events 251 to 350 are missing.
                if (_startupEvents.IsFull && _contextEvents.IsFull && (_contextEvents[0].Index > _startupEvents[_startupEvents.Count - 1].Index + 1))
                {
                    start_and_errors_distinct = true;
                }
                if (start_and_errors_distinct)
                {
                    if (NeedsToReplayCache(logger, _startupEvents))
                    {
                        // Markers go straight to the target's LogEvent, so they are not numbered,
                        // cached or filtered by severity, and a false result from the target ends
                        // the replay.
                        if (logger.EventLogger.LogEvent(new LogEventDetails("->Replaying start-up log...", MessageSeverity.InfoNormal)) == false)
                        {
                            return false;
                        }
                        if (ReplayCache(logger, _startupEvents) == false)
                        {
                            return false;
                        }
                        if (logger.EventLogger.LogEvent(new LogEventDetails("->Finished replaying start-up log", MessageSeverity.InfoNormal)) == false)
                        {
                            return false;
                        }
                    }
                    if (_errorEvents.Count > 0)
                    {
                        // Only errors older than the oldest context event are replayed here,
                        // because later ones come out with the context cache. In the example the
                        // bound is 351, so error entries numbered up to 350 qualify.
                        int first_error_index = _contextEvents[0].Index;
                        if (NeedsToReplayCache(logger, _errorEvents, 0, first_error_index))
                        {
                            if (logger.EventLogger.LogEvent(new LogEventDetails("->Replaying error log...", MessageSeverity.InfoNormal)) == false)
                            {
                                return false;
                            }
                            if (ReplayCache(logger, _errorEvents, 0, first_error_index) == false)
                            {
                                return false;
                            }
                            if (logger.EventLogger.LogEvent(new LogEventDetails("->Finished replaying error log", MessageSeverity.InfoNormal)) == false)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    if (ReplayCache(logger, _startupEvents) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return true;
            }
            // Both branches end here. The context cache goes last because it holds the newest
            // events.
            return ReplayCache(logger, _contextEvents);
        }

        /// <summary>
        /// Events will only be applied between the specified index values
        /// </summary>
        /// <param name="stop_before_index">0 leaves the range unbounded</param>
        private bool ReplayCache(EventLoggerDetails logger, EventCache event_cache, int start_after_index = 0, int stop_before_index = 0)
        {
            try
            {
                if (stop_before_index == 0 && event_cache.Count > 0)
                {
                    // Example: a last cached index of 600 gives a bound of 601, so event 600 is
                    // included. An empty cache keeps 0, which the empty loop never uses.
                    stop_before_index = event_cache[event_cache.Count - 1].Index + 1;
                }
                // ToList collects the matching events before any write. Messages a target logs
                // while writing, such as a FileLogger rotation notice, therefore do not join this
                // replay.
                Enumerable.Range(0, event_cache.Count).Select(i => event_cache[i]).Where(
                    e => e.Index > start_after_index && e.Index < stop_before_index).ToList()
                    .ForEach(e => WriteEventToLog(logger, e));
                return true;
            }
            catch (Exception)
            {
                // An error occurred writing earlier log events
                return false;
            }
        }

        /// <summary>
        /// Are they any events stored that will actually get written to this logger?
        /// </summary>
        private static bool NeedsToReplayCache(EventLoggerDetails logger, EventCache event_cache, int start_after_index = 0, int stop_before_index = 0)
        {
            if (stop_before_index == 0 && event_cache.Count > 0)
            {
                stop_before_index = event_cache[event_cache.Count - 1].Index + 1;
            }
            // Return true if there is any event that "TransmitLog" will pass to the logger
            return Enumerable.Range(0, event_cache.Count).Select(i => event_cache[i]).Any(
                    e => e.Index > start_after_index && e.Index < stop_before_index
                    && ((e.SeverityLevel <= logger.MaxSeverity) || (e.SeverityLevel == MessageSeverity.DevDebug)));
        }

        /// <summary>
        /// Severity filter shared by live logging and replay. Disabled targets receive nothing, and
        /// the target's LogEvent result is ignored.
        /// </summary>
        private void WriteEventToLog(EventLoggerDetails logger, LogEventDetails event_details)
        {
            if (logger.Enabled)
            {
                if (event_details.SeverityLevel == MessageSeverity.DevDebug)
                {
                    // For developer messages only pass them to loggers that specifically want them
                    // or when the application has specifically requested that developer messages be logged
                    // (really in DEBUG mode)
                    if (DevDebugEnabled || logger.MaxSeverity == MessageSeverity.DevDebug)
                    {
                        logger.EventLogger.LogEvent(event_details);
                    }
                }
                else
                {
                    // If the severity is not greater than the MaxLogLevel
                    // then log the event
                    if ((event_details.SeverityLevel <= logger.MaxSeverity) || logger.MaxSeverity == MessageSeverity.DevDebug)
                    {
                        logger.EventLogger.LogEvent(event_details);
                    }
                }
            }
        }

        /// <summary>
        /// Numbers, counts, caches and dispatches one event. Caching comes before dispatch because
        /// a FileLogger that rotates while writing re-enables itself and replays the caches, and
        /// these must already hold this event. Returns false if anything throws, including a
        /// target, in which case the targets after it are skipped.
        /// </summary>
        internal bool LogEvent(LogEventDetails event_details)
        {
            try
            {
                // Important state data
                event_details.Index = _nextEventIndex;
                // Index is set before caching so that replay ranges can place the event.
                _nextEventIndex = SafeIncrement(_nextEventIndex);

                // A severity with no case here, such as an int cast from DebugLogInterface that
                // matches no member, is still cached and dispatched but not counted.
                switch (event_details.SeverityLevel)
                {
                    case MessageSeverity.ErrorSevere:
                        Statistics.ErrorCount = SafeIncrement(Statistics.ErrorCount);
                        break;
                    case MessageSeverity.WarnSevere:
                        Statistics.SevereWarningCount = SafeIncrement(Statistics.SevereWarningCount);
                        break;
                    case MessageSeverity.WarnNormal:
                        Statistics.NormalWarningCount = SafeIncrement(Statistics.NormalWarningCount);
                        break;
                    case MessageSeverity.InfoNormal:
                        Statistics.NormalInfoCount = SafeIncrement(Statistics.NormalInfoCount);
                        break;
                    case MessageSeverity.InfoDetail:
                        Statistics.DetailInfoCount = SafeIncrement(Statistics.DetailInfoCount);
                        break;
                    case MessageSeverity.DevDebug:
                        Statistics.DevDebugCount = SafeIncrement(Statistics.DevDebugCount);
                        break;
                }

                if (_startupEvents.IsFull) // Has the start-up log been filled?
                {
                    // Yes...
                    _contextEvents.Add(event_details);
                    if (event_details.SeverityLevel == MessageSeverity.ErrorSevere && _errorEvents.IsFull == false)
                    {
                        // We have to clone the event details because the original details will be recycled and modified
                        _errorEvents.Add(event_details.Clone());
                    }
                }
                else
                {
                    // We are still filling the start-up log, so add the event there instead
                    _startupEvents.Add(event_details.Clone());
                }

                // Bunch all the derived output logging into one method
                _logTargets.ForEach(delegate (EventLoggerDetails l)
                {
                    WriteEventToLog(l, event_details);
                });
                return true;
            }
            catch (Exception)
            {
                // An error occurred trying to log the event...
                return false;
            }
        }

        /// <summary>
        /// Wraps from int.MaxValue to 1 instead of overflowing to a negative value: 2147483647
        /// becomes 1.
        /// </summary>
        private static int SafeIncrement(int old_value)
        {
            if (old_value < int.MaxValue)
            {
                return old_value + 1;
            }
            return 1;
        }

        internal bool LogMessage(string message_text, MessageSeverity severity_level = MessageSeverity.InfoNormal)
        {
            // Prefer old events that can be recycled rather than creating new objects
            try
            {
                // Once the context cache is full, this takes its oldest event with Index,
                // EventCode and EventTime reset; otherwise it creates a new event stamped with the
                // current time.
                LogEventDetails new_event = _contextEvents.NewOrRecycleEvent();
                new_event.Text = message_text;
                new_event.SeverityLevel = severity_level;
                return LogEvent(new_event);
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool RelogMessage(string message_text, MessageSeverity severity_level, DateTime event_time)
        {
            try
            {
                LogEventDetails new_event = _contextEvents.NewOrRecycleEvent();
                new_event.Text = message_text;
                new_event.SeverityLevel = severity_level;
                // Overrides the time set by recycling or construction, so a relogged message keeps
                // its original time.
                new_event.EventTime = event_time;
                return LogEvent(new_event);
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static string GetSeverityShortName(MessageSeverity severity)
        {
            switch (severity)
            {
                case MessageSeverity.DevDebug:
                    return "DEV";
                case MessageSeverity.ErrorSevere:
                    return "ERROR";
                case MessageSeverity.WarnSevere:
                case MessageSeverity.WarnNormal:
                    return "WARN";
                case MessageSeverity.InfoNormal:
                case MessageSeverity.InfoDetail:
                    return "INFO";
                default:
                    // A value outside the enum has no short name, so a FileLogger throws for
                    // it and AppendToFile is never reached.
                    throw new ArgumentOutOfRangeException(nameof(severity));
            }
        }


        bool DebugLogInterface.LogMessage(string debug_message, int debug_level)
        {
            // The int is cast without a check, so a value that matches no MessageSeverity member
            // reaches LogEvent as it is.
            return LogMessage(debug_message, (MessageSeverity)debug_level);
        }

        internal IEnumerable<string> TargetIds
        {
            // Lazy over the live target list.
            get { return _logTargets.Select(t => t.LoggerId); }
        }

        public class EventStatistics
        {
            public int ErrorCount { get; set; }
            public int SevereWarningCount { get; set; }
            public int NormalWarningCount { get; set; }
            public int NormalInfoCount { get; set; }
            public int DetailInfoCount { get; set; }
            public int DevDebugCount { get; set; }

            public EventStatistics Clone()
            {
                // All members are ints, so MemberwiseClone gives an independent snapshot of the
                // counts.
                return (EventStatistics)this.MemberwiseClone();
            }
        }
    }
}
