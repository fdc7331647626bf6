using System;

using PriraTor.Interfaces;

namespace LaserfichePlugin
{
    /// <summary>
    /// Routes plugin log output to the host's ILogging; every call is silently dropped until
    /// PluginLog is assigned.
    /// </summary>
    internal static class PluginLogger
    {
        /// <summary>
        /// Volatile so a logger set on one thread is seen by others without locking.
        /// </summary>
        static volatile ILogging _pluginLog;

        internal static ILogging PluginLog
        {
            get { return _pluginLog; }
            set { _pluginLog = value; }
        }

        /// <summary>
        /// Log a TODO item
        /// </summary>
        /// <param name="text">text to dump to the log</param>
        internal static void LogTodoItem(string text)
        {
            LogMessage(PluginDebugLevel.TODO_ITEM, text);
        }

        /// <summary>
        /// Additional detail about something that's happening
        /// </summary>
        /// <param name="text">text to dump to the log</param>
        internal static void LogInfoDetail(string text)
        {
            LogMessage(PluginDebugLevel.INFO_DETAIL, text);
        }

        /// <summary>
        /// Log about something normal that's happening
        /// </summary>
        /// <param name="text">text to dump to the log</param>
        internal static void LogInfoNormal(string text)
        {
            LogMessage(PluginDebugLevel.INFO_NORMAL, text);
        }

        /// <summary>
        /// This is a warning about something that could be wrong and needs to be highlighted
        /// </summary>
        /// <param name="text">warning message to log</param>
        internal static void LogWarnNormal(string text)
        {
            LogMessage(PluginDebugLevel.WARNING_NORMAL, text);
        }

        /// <summary>
        /// This is a warning about something that looks seriously wrong
        /// </summary>
        /// <param name="text">severe warning message to log</param>
        internal static void LogWarnSevere(string text)
        {
            LogMessage(PluginDebugLevel.WARNING_SEVERE, text);
        }

        /// <summary>
        /// This is an error threatening error that will stop the plugin running
        /// </summary>
        /// <param name="text">error message to log</param>
        internal static void LogErrorSevere(string text)
        {
            LogMessage(PluginDebugLevel.ERROR_SEVERE, text);
        }

        /// <summary>
        /// This will report that an exception was raised
        /// </summary>
        /// <param name="ex">the exception that was raised</param>
        internal static void LogException(Exception ex)
        {
            // Exceptions are logged at WARNING_SEVERE, not ERROR_SEVERE, as two separate messages:
            // site and message, then stack trace.
            LogMessage(PluginDebugLevel.WARNING_SEVERE, string.Format("{0} Exception: {1}", ex.TargetSite, ex.Message));
            LogMessage(PluginDebugLevel.WARNING_SEVERE, string.Format("Stacktrace: {0}", ex.StackTrace));
        }

        internal static void LogMessage(PluginDebugLevel level, string text)
        {
            // Reads the field once, so a concurrent reset to null between check and call can still
            // throw.
            if (_pluginLog != null) _pluginLog.LogPluginMessage(text, level);
        }

        internal static void LogUserErrorMessage(string text)
        {
            // Unlike LogMessage, this goes to the host's user-facing error channel rather than the
            // plugin log.
            if (_pluginLog != null) _pluginLog.LogUserErrorMessage(text);
        }
    }
}
