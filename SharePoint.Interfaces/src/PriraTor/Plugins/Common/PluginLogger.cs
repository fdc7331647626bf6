/*
 * Routes plugin log messages to a shared ILogging sink set through Instance, and falls back to
 * coloured console output when no sink is set. Each level has a format overload that runs
 * string.Format and hands the text to a plain overload. The plain overload passes the text to
 * LogMessage with its PluginDebugLevel. User error messages go to the sink's own
 * LogUserErrorMessage. The sink is process-wide static state, and SPHelper.CreateNetworkCredential
 * replaces it with the logger it is given.
 */
using PriraTor.Interfaces;
using System;

namespace PriraTor.Plugins.Common
{
    internal static class PluginLogger
    {
        /// <summary>
        /// Volatile, so a sink assigned on one thread is seen by reads on other threads without a
        /// lock.
        /// </summary>
        static volatile ILogging _pluginLog;
        internal static ILogging Instance { get { return _pluginLog; } set { _pluginLog = value; } }

        /// <summary>
        /// A call with only text binds to the single-argument overload, so braces in plain messages
        /// are not treated as format items.
        /// </summary>
        internal static void LogTodoItem(string text, params object[] args) { LogTodoItem(string.Format(text, args)); }
        internal static void LogTodoItem(string text) { LogMessage(PluginDebugLevel.TodoOnly, text); }

        internal static void LogInfoDetail(string text, params object[] args) { LogInfoDetail(string.Format(text, args)); }
        internal static void LogInfoDetail(string text) { LogMessage(PluginDebugLevel.InfoDetail, text); }

        internal static void LogInfoNormal(string text, params object[] args) { LogInfoNormal(string.Format(text, args)); }
        internal static void LogInfoNormal(string text) { LogMessage(PluginDebugLevel.InfoNormal, text); }

        internal static void LogWarnNormal(string text, params object[] args) { LogWarnNormal(string.Format(text, args)); }
        internal static void LogWarnNormal(string text) { LogMessage(PluginDebugLevel.WarnNormal, text); }

        internal static void LogWarnSevere(string text, params object[] args) { LogWarnSevere(string.Format(text, args)); }
        internal static void LogWarnSevere(string text) { LogMessage(PluginDebugLevel.WarnSevere, text); }

        internal static void LogErrorSevere(string text, params object[] args) { LogErrorSevere(string.Format(text, args)); }
        internal static void LogErrorSevere(string text) { LogMessage(PluginDebugLevel.ErrorSevere, text); }

        /// <summary>
        /// Writes two WarnSevere entries: first the failing method with the message, then the stack
        /// trace.
        /// </summary>
        internal static void LogException(Exception ex)
        {
            LogWarnSevere("{0} Exception: {1}", ex.TargetSite, ex.Message);
            LogWarnSevere("Stacktrace: {0}", ex.StackTrace);
        }

        internal static void LogMessage(PluginDebugLevel level, string text)
        {
            // The sink takes precedence; the console path runs only when no sink is set.
            if (_pluginLog != null)
                _pluginLog.LogPluginMessage(text, level);
            else
            {
                // A level without a case here keeps whatever console colours were set last.
                switch (level)
                {
                    case PluginDebugLevel.TodoOnly:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Yellow;
                        break;
                    case PluginDebugLevel.ErrorSevere:
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.WarnSevere:
                        Console.BackgroundColor = ConsoleColor.DarkRed;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.InfoDetail:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Blue;
                        break;
                    case PluginDebugLevel.InfoNormal:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.WarnNormal:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Red;
                        break;
                }
                // Appending NewLine leaves a blank line after each console message.
                Console.WriteLine(text + Environment.NewLine);
            }
        }

        internal static void LogUserErrorMessage(string text, params object[] args) { LogUserErrorMessage(string.Format(text, args)); }
        /// <summary>
        /// The console fallback uses green on black, a colour no level in LogMessage uses.
        /// </summary>
        internal static void LogUserErrorMessage(string text)
        {
            if (_pluginLog != null)
                _pluginLog.LogUserErrorMessage(text);
            else
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine(text + Environment.NewLine);
            }
        }
    }
}
