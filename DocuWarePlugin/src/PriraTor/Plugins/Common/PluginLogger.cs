using System;
using PriraTor.Interfaces;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Routes plugin log messages to the host logger. Until Instance is set, messages go to the
    /// console with a colour per level.
    /// </summary>
    internal static class PluginLogger
    {
        // the volatile keyword ensures that the value of _pluginLog will always be up to date whenever a 
        // read/write is done and is also 'thread-safe' from the perspective of caching
        private static volatile ILogging _pluginLog;

        /// <summary>
        /// The Instance property provides access to the PriraTor Logging class
        /// that is passed in to the plugin assemblies AFTER previously being
        /// loaded by the Plugin Manager class (see PluginManager.cs).
        /// </summary>
        internal static ILogging Instance
        {
            get { return _pluginLog; }
            set { _pluginLog = value; }
        }

        /// <summary>
        /// The same host logger under the name other plug-ins set it by.
        /// </summary>
        internal static ILogging DebugLog
        {
            get { return _pluginLog; }
            set { _pluginLog = value; }
        }

        /// <summary>
        /// The same host logger under the name the FTP and Laserfiche plug-ins set it by.
        /// </summary>
        internal static ILogging PluginLog
        {
            get { return _pluginLog; }
            set { _pluginLog = value; }
        }

        #region LOGGING_METHODS

        /// <summary>
        /// Logs a to-do item
        /// </summary>
        internal static void LogTodoItem(string text, params object[] args)
        {
            // The params overloads run string.Format, so literal braces in the text need doubling
            // or Format throws.
            LogTodoItem(string.Format(text, args));
        }

        /// <summary>
        /// Logs a to-do item
        /// </summary>
        internal static void LogTodoItem(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugTodo, text);
        }

        /// <summary>
        /// Logs information at the most granular level
        /// </summary>
        internal static void LogInfoDetail(string text, params object[] args)
        {
            LogInfoDetail(string.Format(text, args));
        }

        /// <summary>
        /// Logs information at the most granular level
        /// </summary>
        internal static void LogInfoDetail(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugInfoDetail, text);
        }

        /// <summary>
        /// Logs information at the informative level
        /// </summary>
        internal static void LogInfoNormal(string text, params object[] args)
        {
            LogInfoNormal(string.Format(text, args));
        }

        /// <summary>
        /// Logs information at the informative level
        /// </summary>
        internal static void LogInfoNormal(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugInfoNormal, text);
        }

        /// <summary>
        /// Logs a warning that PriraTor can live with
        /// </summary>
        internal static void LogWarnNormal(string text, params object[] args)
        {
            LogWarnNormal(string.Format(text, args));
        }

        /// <summary>
        /// Logs a warning that PriraTor can live with
        /// </summary>
        internal static void LogWarnNormal(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugWarnNormal, text);
        }

        /// <summary>
        /// Logs a severe warning from which PriraTor can recover
        /// </summary>
        internal static void LogWarnSevere(string text, params object[] args)
        {
            LogWarnSevere(string.Format(text, args));
        }

        /// <summary>
        /// Logs a severe warning from which PriraTor can recover
        /// </summary>
        internal static void LogWarnSevere(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugSevereWarning, text);
        }

        /// <summary>
        /// Logs a fatal error that PriraTor may not be able to cope with
        /// </summary>
        internal static void LogErrorSevere(string text, params object[] args)
        {
            LogErrorSevere(string.Format(text, args));
        }

        /// <summary>
        /// Logs a fatal error that PriraTor may not be able to cope with
        /// </summary>
        internal static void LogErrorSevere(string text)
        {
            LogMessage(PluginDebugLevel.PluginDebugSevereError, text);
        }

        /// <summary>
        /// Logs an exception
        /// </summary>
        internal static void LogException(Exception ex)
        {
            // An exception is logged as two severe warnings: the failing method with its message,
            // then the stack trace.
            LogWarnSevere("{0} Exception: {1}", ex.TargetSite, ex.Message);
            LogWarnSevere("Stacktrace: {0}", ex.StackTrace);
        }

        /// <summary>
        /// Send a message to the PriraTor LogViewer
        /// </summary>
        internal static void LogMessage(PluginDebugLevel level, string text)
        {
            // The host logger is used whenever it is present. The console path is a fallback, for
            // example when running outside the host.
            if (_pluginLog != null)
            {
                _pluginLog.LogPluginMessage(text, level);
            }
            else
            {
                // Colours are changed and never reset, so they carry over to later console output.
                // Unknown levels keep whatever colour was last set.
                switch (level)
                {
                    case PluginDebugLevel.PluginDebugTodo:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Yellow;
                        break;
                    case PluginDebugLevel.PluginDebugInfoDetail:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Blue;
                        break;
                    case PluginDebugLevel.PluginDebugInfoNormal:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.PluginDebugWarnNormal:
                        Console.BackgroundColor = ConsoleColor.Black;
                        Console.ForegroundColor = ConsoleColor.Red;
                        break;
                    case PluginDebugLevel.PluginDebugSevereWarning:
                        Console.BackgroundColor = ConsoleColor.DarkRed;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    case PluginDebugLevel.PluginDebugSevereError:
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.White;
                        break;
                    default:
                        break;
                }
                // WriteLine already ends the line, so each message is followed by a blank line.
                Console.WriteLine(text + Environment.NewLine);
            }
        }

        /// <summary>
        /// Send a message to the PriraTor LogViewer as a user error message
        /// </summary>
        internal static void LogUserErrorMessage(string text, params object[] args)
        {
            LogUserErrorMessage(string.Format(text, args));
        }

        /// <summary>
        /// Send a message to the PriraTor LogViewer as a user error message
        /// </summary>
        internal static void LogUserErrorMessage(string text)
        {
            if (_pluginLog != null)
            {
                _pluginLog.LogUserErrorMessage(text);
            }
            else
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine(text + Environment.NewLine);
            }
        }

        #endregion LOGGING_METHODS

    }

}
