/*
 * Forwards Serilog events to MireTo by translating each event level into a MessageSeverity through
 * a fixed table. Severe events that carry an exception are sent to MireTo as the exception alone.
 * Every other event is rendered to text with the stored format provider and sent with its mapped
 * severity. The extension method is how a logger configuration adds this sink.
 */
using System;
using System.Collections.Generic;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Logging
{
    /// <summary>
    /// Serilog sink that forwards each event to MireTo, translating the event level into a
    /// MessageSeverity.
    /// </summary>
    public class MireToSink : ILogEventSink
    {

        private readonly IFormatProvider _formatProvider;

        public MireToSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Fatal and Error both become ErrorSevere, and Verbose and Debug both become InfoDetail.
        /// </summary>
        static readonly Dictionary<LogEventLevel, MessageSeverity> _logLevels = new Dictionary<LogEventLevel, MessageSeverity>
        {
            { LogEventLevel.Fatal, MessageSeverity.ErrorSevere },
            { LogEventLevel.Error, MessageSeverity.ErrorSevere },
            { LogEventLevel.Warning, MessageSeverity.WarnSevere },
            { LogEventLevel.Information, MessageSeverity.InfoNormal },
            { LogEventLevel.Verbose, MessageSeverity.InfoDetail },
            { LogEventLevel.Debug, MessageSeverity.InfoDetail }
        };


        public void Emit(LogEvent log_event)
        {
            // Any level missing from the table falls back to InfoDetail.
            if (!_logLevels.TryGetValue(log_event.Level, out MessageSeverity log_level))
                log_level = MessageSeverity.InfoDetail;


            // For a Fatal or Error event with an exception, only the exception reaches MireTo and
            // the rendered message text is dropped, because of the return.
            if (log_level == MessageSeverity.ErrorSevere && log_event.Exception != null)
            {
                MireTo.DebugError(log_event.Exception);
                return;
            }


            // _formatProvider may be null, since the extension method's default passes null
            // through.
            MireTo.DebugMessage(log_event.RenderMessage(_formatProvider), log_level);

        }
    }



    public static class MireToSinkExtensions
    {
        public static LoggerConfiguration MireToSink(
             this LoggerSinkConfiguration loggerConfiguration,
             IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new MireToSink(formatProvider));
        }
    }


}
