namespace GalmeVik.Logging
{
    /// <summary>
    /// A target that EventLogManager passes events to (screen, file, raw file). OnEnabled may
    /// cancel the enable, in which case no remembered events are replayed to it.
    /// </summary>
    internal interface IEventLogger
    {
        bool LogEvent(LogEventDetails event_details);
        void OnEnabled(EventLogManager log_manager, string logger_id, out bool cancel_enabling);
        void PostEnabled();
        void OnDisabled();
    }
}
