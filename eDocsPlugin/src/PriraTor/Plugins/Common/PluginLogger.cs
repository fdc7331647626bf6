/*
 * Routes formatted log messages from static helpers through one shared instance, either to a
 * pluggable ILogging sink or, when none is set, to the console. Each Log* helper fixes a
 * PluginDebugLevel and forwards to LogMessage. LogMessage runs string.Format first and then picks
 * the destination. User-facing errors take a separate path through LogUserMessage. Setting
 * DebugLog swaps the sink for every caller at once, and leaving it null keeps console output.
 */
using System;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
    public class PluginLogger
    {
        /// <summary>
        /// Created once by the static constructor and shared by every static helper; all logger
        /// state lives in its _debugLog field.
        /// </summary>
        private static readonly PluginLogger _instance;

        /// <summary>
        /// Destination for all messages; null means messages go to the console instead.
        /// </summary>
        private ILogging _debugLog;

        public static ILogging DebugLog
        {
            get { return _instance._debugLog; }
            set { _instance._debugLog = value; }
        }

        // explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static PluginLogger()
        {
            _instance = new PluginLogger();
        }

        public static PluginLogger Instance
        {
            get { return _instance; }
        }

        public static void LogTodoItem(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.TODO_ITEM, text, args);
        }

        public static void LogInfoDetail(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.INFO_DETAIL, text, args);
        }

        public static void LogInfoNormal(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.INFO_NORMAL, text, args);
        }

        public static void LogWarnNormal(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.WARN_NORMAL, text, args);
        }

        public static void LogWarnSevere(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.WARN_SEVERE, text, args);
        }

        public static void LogErrorSevere(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ERROR_SEVERE, text, args);
        }

        public static void LogException(Exception ex)
        {
            // An exception becomes two WARN_SEVERE entries: the failing method with the message
            // first, then the stack trace as a separate entry.
            _instance.LogMessage(PluginDebugLevel.WARN_SEVERE, "{0} Exception: {1}", ex.TargetSite, ex.Message);
            _instance.LogMessage(PluginDebugLevel.WARN_SEVERE, "Stacktrace: {0}", ex.StackTrace);
        }

        public static void LogUserErrorMessage(string text, params object[] args)
        {
            _instance.LogUserMessage(text, args);
        }

        private void LogMessage(PluginDebugLevel level, string text, params object[] args)
        {
            // Formatting happens before the sink check, so text with literal braces must escape
            // them as {{ and }} even when no args are given, or string.Format throws. For example,
            // ("Setting form size: {0}", size) gives "Setting form size: {Width=800, Height=600}".
            var message = string.Format(text, args);
            if (_debugLog != null)
            {
                _debugLog.LogPluginMessage(message, level);
            }
            else
            {
                // Colours are chosen per level before writing, e.g. ERROR_SEVERE is white on red,
                // WARN_SEVERE white on dark red and INFO_DETAIL blue on black.
                switch (level) {
                    case PluginDebugLevel.TODO_ITEM:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Yellow;
                        break;
                    case PluginDebugLevel.ERROR_SEVERE:
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.INFO_DETAIL:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Blue;
                        break;
                    case PluginDebugLevel.INFO_NORMAL:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.WARN_SEVERE:
                        Console.BackgroundColor = ConsoleColor.DarkRed;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.WARN_NORMAL:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Red;
                        break;
                }
                // Appending NewLine inside WriteLine leaves an empty line after each message.
                Console.WriteLine($"{message}{Environment.NewLine}");
            }
        }

        private void LogUserMessage(string text, params object[] args)
        {
            // Same formatting rule as LogMessage; on the console, user messages always appear
            // green on black, with no level attached.
            var message = string.Format(text, args);
            if (_debugLog != null)
            {
                _debugLog.LogUserErrorMessage(message);
            }
            else
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine($"{message}{Environment.NewLine}");
            }
        }
    }
}
