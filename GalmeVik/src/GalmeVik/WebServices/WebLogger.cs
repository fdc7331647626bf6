/*
 * Each call becomes a single MireTo.DebugMessage whose severity is mapped from LogLevels.
 * Exceptions are flattened to one string.
 */
using System;
using PriraTor.Models;
using PriraTor.WebServices.Core;
using GalmeVik.Common;

namespace GalmeVik.WebServices
{
    /// <summary>
    /// Routes web service log calls into MireTo so they land in the application's own debug log.
    /// </summary>
    class WebLogger : IWebLogger
    {
        public void LogMessage(LogLevels log_level, string message)
        {
            MireTo.DebugMessage(message, LogLevelToSeverity(log_level));
        }

        public void LogException(LogLevels log_level, Exception ex)
        {
            // The text holds only message, throwing method and stack trace, with no inner
            // exceptions. An exception that was never thrown has null TargetSite and StackTrace,
            // which interpolate as empty text.
            MireTo.DebugMessage($"{ex.Message}: {ex.TargetSite}: {ex.StackTrace}", LogLevelToSeverity(log_level));
        }

        /// <summary>
        /// Trace and Debug both become InfoDetail and Error and Fatal both become ErrorSevere, so
        /// those pairs can't be told apart afterwards. Any unlisted level also falls through to
        /// ErrorSevere.
        /// </summary>
        private static MessageSeverity LogLevelToSeverity(LogLevels log_level)
        {
            switch (log_level)
            {
                case LogLevels.Trace: 
                    return MessageSeverity.InfoDetail;
                case LogLevels.Debug:
                    return MessageSeverity.InfoDetail;
                case LogLevels.Info:
                    return MessageSeverity.InfoNormal;
                case LogLevels.Warn:
                    return MessageSeverity.WarnNormal;
                case LogLevels.Error:
                    return MessageSeverity.ErrorSevere;
                case LogLevels.Fatal:
                    return MessageSeverity.ErrorSevere;
            }

            return MessageSeverity.ErrorSevere;
        }
    }
}
