/*
 * Routes plugin log messages through one static instance. Messages go to the product logging
 * interface when DebugLog has been set, and otherwise to the console, coloured by level. The
 * static Log methods all pass their format text and arguments to this instance. User error
 * messages go to a separate channel on the same interface.
 */
using PriraTor.Interfaces;
using System;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Class used to display output for debug settings
    /// </summary>
    public class PluginLogger
    {
        /// <summary>
        /// Created once by the static constructor; every static method writes through this
        /// instance, so DebugLog is effectively global.
        /// </summary>
        private static readonly PluginLogger _instance;
        private ILogging _debugLog;

        static PluginLogger()
        {
            _instance = new PluginLogger();
        }

        public PluginLogger()
        {
        }

        /// <summary>
        /// Reference to the product debug logging interface
        /// </summary>
        public static ILogging DebugLog
        {
            // The static property reads and writes the instance field, so setting it once
            // redirects every later message from the console to the product log.
            get { return _instance._debugLog; }
            set { _instance._debugLog = value; }
        }

        public static PluginLogger Instance
        {
            get { return _instance; }
        }

        #region Logging to the debug file

        //
        // Write an item to the output file
        //
        // Normal is for normal use.    Detail is when things get messy
        // Severe is a warning that something is quite wrong
        // User is something to display on the screen
        //

        public static void LogTodoItem(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptTODO, text, args);
        }

        public static void LogInfoDetail(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptInfoDetail, text, args);
        }

        public static void LogInfoNormal(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptInfoNormal, text, args);
        }

        public static void LogWarnNormal(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptWarnNormal, text, args);
        }

        public static void LogWarnSevere(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptWarnSevere, text, args);
        }

        public static void LogErrorSevere(string text, params object[] args)
        {
            _instance.LogMessage(PluginDebugLevel.ptErrorSevere, text, args);
        }

        /// <summary>
        /// Logs the failing method and message, then the stack trace, both at severe warning level,
        /// and then each inner exception's message at normal warning level.
        /// </summary>
        public static void LogException(Exception ex)
        {
            _instance.LogMessage(PluginDebugLevel.ptWarnSevere, "{0} Exception: {1}", ex.TargetSite, ex.Message);
            _instance.LogMessage(PluginDebugLevel.ptWarnSevere, "Stacktrace: {0}", ex.StackTrace);

            // recursive log for inner exceptions
            LogInnerException(ex);
        }

        /// <summary>
        /// Recurses down the InnerException chain and stops at the first exception that has no
        /// inner exception.
        /// </summary>
        private static void LogInnerException(Exception ex)
        {
            if (ex.InnerException != null)
            {
                _instance.LogMessage(PluginDebugLevel.ptWarnNormal, "Inner Exception: {0}", ex.InnerException.Message);
                LogInnerException(ex.InnerException);
            }
        }

        #endregion Logging to the debug file

        #region Logging back to the form

        public static void LogUserErrorMessage(string text, params object[] args)
        {
            _instance.LogUserMessage(text, args);
        }

        #endregion Logging back to the form

        /// <summary>
        /// Formats first, then either hands the message to the product log and returns, or writes
        /// it to the console.
        /// </summary>
        private void LogMessage(PluginDebugLevel level, string text, params object[] args)
        {
            // String.Format runs even when args is empty, so braces in the text are read as format
            // items.
            var msg = String.Format(text, args);

            // pass the message to the product debug log when one is set
            if (_debugLog != null)
            {
                _debugLog.LogPluginMessage(msg, level);
                return;
            }

            // Write to the console with colours depending on the debug level
            switch (level)
            {
                case PluginDebugLevel.ptTODO:
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    break;

                case PluginDebugLevel.ptErrorSevere:
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.ForegroundColor = ConsoleColor.White;
                    break;

                case PluginDebugLevel.ptInfoDetail:
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Blue;
                    break;

                case PluginDebugLevel.ptInfoNormal:
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.White;
                    break;

                case PluginDebugLevel.ptWarnNormal:
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Red;
                    break;

                case PluginDebugLevel.ptWarnSevere:
                    Console.BackgroundColor = ConsoleColor.DarkRed;
                    Console.ForegroundColor = ConsoleColor.White;
                    break;
            }

            // The extra NewLine leaves a blank line after each console message.
            Console.WriteLine(msg + Environment.NewLine);
        }

        private void LogUserMessage(string text, params object[] args)
        {
            var msg = text;
            // Unlike LogMessage, formatting happens only when arguments are given, so text passed
            // without arguments is used literally, braces included.
            if (args != null && args.Length > 0)
                msg = String.Format(text, args);

            if (_debugLog != null)
            {
                _debugLog.LogUserErrorMessage(msg);
                return;
            }

            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(msg + Environment.NewLine);
        }
    }
}
